/*
 * Declares part of the SpecialEffect config table: a shared Instance, the backing list that
 * non-generic enumeration reads, and DefKey, a set of named short constants for specific effect
 * template ids. Callers can use a DefKey name in place of a raw number, and the Direct and Reverse
 * variants of one name are separate ids.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
namespace Config
{
    public partial class SpecialEffect :IEnumerable<SpecialEffectItem>, IConfigData
    {
        /// <summary>
        /// Hands out the backing list's own enumerator, so enumeration sees the list as it is at
        /// call time and throws a NullReferenceException while _dataArray is still null.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        
        private List<SpecialEffectItem> _dataArray = null;

        public SpecialEffect()
        {
        }

        /// <summary>
        /// Created eagerly when the type initializes, so every caller shares this one object.
        /// </summary>
        public static SpecialEffect Instance = new SpecialEffect();

        /// <summary>
        /// Each Direct id pairs with a Reverse id exactly 726 higher, for example WugRedEyeDirect
        /// 469 and WugRedEyeReverse 1195, or ChuoYanXiaoErGong 575 and 1301.
        /// </summary>
        public static class DefKey
        {
            public const short WugRedEyeDirect = 469;
            public const short WugForestSpiritDirect = 470;
            public const short WugBlackBloodDirect = 471;
            public const short WugDevilInsideDirect = 472;
            public const short WugCorpseWormDirect = 473;
            public const short WugIceSilkwormDirect = 474;
            public const short WugGoldenSilkwormDirect = 475;
            public const short WugAzureMarrowDirect = 476;
            public const short ChuoYanXiaoErGongDirect = 575;
            public const short WugRedEyeReverse = 1195;
            public const short WugForestSpiritReverse = 1196;
            public const short WugBlackBloodReverse = 1197;
            public const short WugDevilInsideReverse = 1198;
            public const short WugCorpseWormReverse = 1199;
            public const short WugIceSilkwormReverse = 1200;
            public const short WugGoldenSilkwormReverse = 1201;
            public const short WugAzureMarrowReverse = 1202;
            public const short ChuoYanXiaoErGongReverse = 1301;
            public const short InterruptFlee = 1456;
            public const short HealInjury = 1457;
            public const short HealInjuryLackHerb = 1458;
            public const short HealPoison = 1459;
            public const short HealPoisonLackHerb = 1460;
            public const short NeiliCounter = 1462;
            public const short QiDisorderInjury = 1487;
        }
    }
}
