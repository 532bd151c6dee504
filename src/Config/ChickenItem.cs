/*
 * Holds one chicken entry. Name and Desc are each read once, at construction, from the
 * Chicken_language table using the two int keys, while Display, Grade, PersonalityId and FeatureId
 * are stored as given.
 */
namespace Config
{
[System.Serializable]
public class ChickenItem
{    
    public readonly short TemplateId;
    public readonly string Name;
    public readonly string Desc;
    public readonly string Display;
    public readonly sbyte Grade;
    public readonly sbyte PersonalityId;
    public readonly short FeatureId;
   
    public ChickenItem(short arg0, int arg1, int arg2, string arg3, sbyte arg4, sbyte arg5, short arg6)
    {
        TemplateId = arg0;
        // arg1 and arg2 are keys into the same table, so passing one key for both gives Name and
        // Desc the same text.
        Name = LocalStringManager.GetConfig("Chicken_language", arg1);
        Desc = LocalStringManager.GetConfig("Chicken_language", arg2);
        Display = arg3;
        Grade = arg4;
        PersonalityId = arg5;
        FeatureId = arg6;
    } //constructor
}
}
