/*
 * Holds one character title: the TemplateId as given, and the Name fetched once at construction
 * from CharacterTitle_language by arg1.
 */
namespace Config
{
[System.Serializable]
public class CharacterTitleItem
{    
    public readonly short TemplateId;
    public readonly string Name;
   
    public CharacterTitleItem(short arg0, int arg1)
    {
        TemplateId = arg0;
        Name = LocalStringManager.GetConfig("CharacterTitle_language", arg1);
    } //constructor
}
}
