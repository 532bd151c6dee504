/*
 * Texture slot ids for the map material. MapRawImage accepts ids from 0 up to Count - 1 and binds
 * them as _MainTex1 to _MainTex7.
 */
namespace Map.RenderSystem
{
    public class MapTexture
    {
        public const sbyte BasicA = 0;
        public const sbyte BasicB = 1;
        public const sbyte BasicC = 2;
        public const sbyte BasicD = 3;
        public const sbyte BasicE = 4;
        public const sbyte OrganizationMain = 5;
        public const sbyte SwordTomb = 6;

        public const sbyte Count = 7;
    }
}
