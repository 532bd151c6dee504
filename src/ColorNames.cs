/*
 * Groups fixed string names as public constants and holds nothing else: no methods, no instance
 * data and no color values, only strings. The first block uses lowercase single-word values, and
 * the families after it use values in a Prefix_Value pattern, such as grade, attraction,
 * happiness, fame, favorability, behavior, personality, poison and five-element types. Each value
 * is const, so the compiler copies it into every calling assembly, and changing a value means
 * those callers must be rebuilt as well.
 */
using UnityEngine;

public class ColorNames
{
    /// <summary>
    /// Each value here is the constant's name in lowercase. Ordinary string equality is
    /// case-sensitive, so "Black" would not match BLACK.
    /// </summary>
    public const string BLACK = "black";
    public const string DARKGREY = "darkgrey";
    public const string DARKBROWN = "darkbrown";
    public const string LIGHTBROWN = "lightbrown";
    public const string DARKRED = "darkred";
    public const string LIGHTYELLOW = "lightyellow";
    public const string PINK = "pink";
    public const string LIGHTWHITE = "lightwhite";
    public const string LIGHTGREY = "lightgrey";
    public const string WHITE = "white";
    public const string LIGHTGREEN = "lightgreen";
    public const string LIGHTBLUE = "lightblue";
    public const string DARKCYAN = "darkcyan";
    public const string DARKPURPLE = "darkpurple";
    public const string YELLOW = "yellow";
    public const string ORANGE = "orange";
    public const string RED = "red";
    public const string GOLDYELLOW = "goldyellow";
    public const string BRIGHTRED = "brightred";
    public const string BRIGHTBLUE = "brightblue";
    public const string SUPPORTYELLOW = "supportyellow";
    public const string GREY = "grey";
    public const string PINKYELLOW = "pinkyellow";
    /// <summary>
    /// The same lowercase scheme continues with names that are not color words, such as TITLE, MALE
    /// and POISONED.
    /// </summary>
    public const string SAMSARA = "samsara";
    public const string TITLE = "title";
    public const string ORGANIZATION = "organization";
    public const string FAMALE = "famale";
    public const string MALE = "male";
    public const string PURPLISHRED = "purplishred";
    public const string ATTACK = "attack";
    public const string AGILE = "agile";
    public const string DEFENSE = "defense";
    public const string ASSIST = "assist";
    public const string FAVORITE = "favorite";
    public const string HATE = "hate";
    public const string OUTTERINJURY = "outterinjury";
    public const string INNERINJURY = "innerinjury";
    public const string POISONED = "poisoned";
    /// <summary>
    /// There are nine grade entries numbered 0 to 8, and the number is part of the string. A key
    /// can be built as "GradeColor_" plus a grade, but a grade of 9 gives "GradeColor_9", which
    /// matches none of these.
    /// </summary>
    public const string GRADECOLOR_0 = "GradeColor_0";
    public const string GRADECOLOR_1 = "GradeColor_1";
    public const string GRADECOLOR_2 = "GradeColor_2";
    public const string GRADECOLOR_3 = "GradeColor_3";
    public const string GRADECOLOR_4 = "GradeColor_4";
    public const string GRADECOLOR_5 = "GradeColor_5";
    public const string GRADECOLOR_6 = "GradeColor_6";
    public const string GRADECOLOR_7 = "GradeColor_7";
    public const string GRADECOLOR_8 = "GradeColor_8";
    /// <summary>
    /// There are eleven attraction values, each the "AttractionType_" prefix plus a PascalCase
    /// suffix. Unlike the lowercase names above, these values keep their mixed case.
    /// </summary>
    public const string ATTRACTIONTYPE_NONHUMAN = "AttractionType_NonHuman";
    public const string ATTRACTIONTYPE_ODIOUS = "AttractionType_Odious";
    public const string ATTRACTIONTYPE_UGLY = "AttractionType_Ugly";
    public const string ATTRACTIONTYPE_NORMAL = "AttractionType_Normal";
    public const string ATTRACTIONTYPE_OUTSTANDING = "AttractionType_Outstanding";
    public const string ATTRACTIONTYPE_BEAUTIFUL = "AttractionType_Beautiful";
    public const string ATTRACTIONTYPE_BRILLIANT = "AttractionType_Brilliant";
    public const string ATTRACTIONTYPE_STUNNING = "AttractionType_Stunning";
    public const string ATTRACTIONTYPE_GODLIKE = "AttractionType_Godlike";
    public const string ATTRACTIONTYPE_NAKED = "AttractionType_Naked";
    public const string ATTRACTIONTYPE_CHILDISH = "AttractionType_Childish";
    /// <summary>
    /// Seven happiness values, declared from Saddest to Happiest, with Normal fourth of the seven.
    /// </summary>
    public const string HAPPINESSTYPE_SADDEST = "HappinessType_Saddest";
    public const string HAPPINESSTYPE_PAINFUL = "HappinessType_Painful";
    public const string HAPPINESSTYPE_DEPRESSED = "HappinessType_Depressed";
    public const string HAPPINESSTYPE_NORMAL = "HappinessType_Normal";
    public const string HAPPINESSTYPE_PLEASED = "HappinessType_Pleased";
    public const string HAPPINESSTYPE_DELIGHTED = "HappinessType_Delighted";
    public const string HAPPINESSTYPE_HAPPIEST = "HappinessType_Happiest";
    /// <summary>
    /// Eight fame values: BothGoodAndBad comes first, then Worst through Best, with Normal fourth
    /// of those seven.
    /// </summary>
    public const string FAMETYPE_BOTHGOODANDBAD = "FameType_BothGoodAndBad";
    public const string FAMETYPE_WORST = "FameType_Worst";
    public const string FAMETYPE_WORSE = "FameType_Worse";
    public const string FAMETYPE_BAD = "FameType_Bad";
    public const string FAMETYPE_NORMAL = "FameType_Normal";
    public const string FAMETYPE_GOOD = "FameType_Good";
    public const string FAMETYPE_BETTER = "FameType_Better";
    public const string FAMETYPE_BEST = "FameType_Best";
    /// <summary>
    /// There are fifteen favorability values: Unknown, Hateful6 down to Hateful1, Unfamiliar,
    /// Favorite1 up to Favorite6, then Loveself. The numbered ones let a key be formed from a
    /// prefix plus a digit from 1 to 6, for example "FavorabilityType_Hateful" plus 3 gives
    /// FAVORABILITYTYPE_HATEFUL3.
    /// </summary>
    public const string FAVORABILITYTYPE_UNKNOWN = "FavorabilityType_Unknown";
    public const string FAVORABILITYTYPE_HATEFUL6 = "FavorabilityType_Hateful6";
    public const string FAVORABILITYTYPE_HATEFUL5 = "FavorabilityType_Hateful5";
    public const string FAVORABILITYTYPE_HATEFUL4 = "FavorabilityType_Hateful4";
    public const string FAVORABILITYTYPE_HATEFUL3 = "FavorabilityType_Hateful3";
    public const string FAVORABILITYTYPE_HATEFUL2 = "FavorabilityType_Hateful2";
    public const string FAVORABILITYTYPE_HATEFUL1 = "FavorabilityType_Hateful1";
    public const string FAVORABILITYTYPE_UNFAMILIAR = "FavorabilityType_Unfamiliar";
    public const string FAVORABILITYTYPE_FAVORITE1 = "FavorabilityType_Favorite1";
    public const string FAVORABILITYTYPE_FAVORITE2 = "FavorabilityType_Favorite2";
    public const string FAVORABILITYTYPE_FAVORITE3 = "FavorabilityType_Favorite3";
    public const string FAVORABILITYTYPE_FAVORITE4 = "FavorabilityType_Favorite4";
    public const string FAVORABILITYTYPE_FAVORITE5 = "FavorabilityType_Favorite5";
    public const string FAVORABILITYTYPE_FAVORITE6 = "FavorabilityType_Favorite6";
    public const string FAVORABILITYTYPE_LOVESELF = "FavorabilityType_Loveself";
    /// <summary>
    /// Five behavior values in the same Prefix_Value form.
    /// </summary>
    public const string BEHAVIORTYPE_JUST = "BehaviorType_Just";
    public const string BEHAVIORTYPE_KIND = "BehaviorType_Kind";
    public const string BEHAVIORTYPE_EVEN = "BehaviorType_Even";
    public const string BEHAVIORTYPE_REBEL = "BehaviorType_Rebel";
    public const string BEHAVIORTYPE_EGOISTIC = "BehaviorType_Egoistic";
    /// <summary>
    /// Seven personality values, with PascalCase suffixes after the underscore.
    /// </summary>
    public const string PERSONALITYTYPE_CALM = "PersonalityType_Calm";
    public const string PERSONALITYTYPE_CLEVER = "PersonalityType_Clever";
    public const string PERSONALITYTYPE_ENTHUSIASTIC = "PersonalityType_Enthusiastic";
    public const string PERSONALITYTYPE_BRAVE = "PersonalityType_Brave";
    public const string PERSONALITYTYPE_FIRM = "PersonalityType_Firm";
    public const string PERSONALITYTYPE_LUCKY = "PersonalityType_Lucky";
    public const string PERSONALITYTYPE_PERCEPTIVE = "PersonalityType_Perceptive";
    /// <summary>
    /// Six poison values, followed below by six five-element values whose suffixes are kept exactly
    /// as spelled, for example "FiveElementType_Jingang".
    /// </summary>
    public const string POISONTYPE_HOT = "PoisonType_Hot";
    public const string POISONTYPE_GLOOMY = "PoisonType_Gloomy";
    public const string POISONTYPE_COLD = "PoisonType_Cold";
    public const string POISONTYPE_RED = "PoisonType_Red";
    public const string POISONTYPE_ROTTEN = "PoisonType_Rotten";
    public const string POISONTYPE_ILLUSORY = "PoisonType_Illusory";
    public const string FIVEELEMENTTYPE_JINGANG = "FiveElementType_Jingang";
    public const string FIVEELEMENTTYPE_ZIXIA = "FiveElementType_Zixia";
    public const string FIVEELEMENTTYPE_XUANYIN = "FiveElementType_Xuanyin";
    public const string FIVEELEMENTTYPE_CHUNYANG = "FiveElementType_Chunyang";
    public const string FIVEELEMENTTYPE_GUIYUAN = "FiveElementType_Guiyuan";
    public const string FIVEELEMENTTYPE_HUNYUAN = "FiveElementType_Hunyuan";
}
