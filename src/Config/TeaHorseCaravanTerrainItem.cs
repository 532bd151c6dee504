/*
 * Holds one immutable terrain row; Name and Desc are fetched by index from the
 * TeaHorseCaravanTerrain_language table at construction, and Weighted is stored as given.
 */
using System;


namespace Config
{
    [Serializable]
    public class TeaHorseCaravanTerrainItem
    {
        public readonly short TemplateId;
        public readonly string Name;
        public readonly string Desc;
        public readonly sbyte Weighted;

        public TeaHorseCaravanTerrainItem(short arg0, int arg1, int arg2, sbyte arg3)
        {
            TemplateId = arg0;
            Name = LocalStringManager.GetConfig("TeaHorseCaravanTerrain_language", arg1);
            Desc = LocalStringManager.GetConfig("TeaHorseCaravanTerrain_language", arg2);
            Weighted = arg3;
        }
    }
}
