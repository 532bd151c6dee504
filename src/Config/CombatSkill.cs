/*
 * Keeps the combat skill table as a list in which a list position is read as a skill's template
 * id, reached through the shared Instance. Init must run before any other member, because
 * _dataArray stays null until then and each accessor reads it directly. The two indexers fail on
 * an id outside the list, while GetItem returns null instead. Iterate and GetAllKeys skip null
 * slots, but the enumerators hand them out. DefKey names fixed ids so callers can look up
 * particular skills without bare numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config.Common;
namespace Config
{
    /// <summary>
    /// 战斗技能
    /// </summary>
    public partial class CombatSkill: IEnumerable<CombatSkillItem>, IConfigData
    {
		//*********************************************************
		//********************    字段                 ************
		//*********************************************************
       /// <summary>
       /// 战斗技能定义的键，对应到id
       /// </summary>
       public static class DefKey
       {
        /// <summary>
        /// Each constant is used as a list position, e.g. Instance[DefKey.XiaoLuoHanGunZhen] reads
        /// _dataArray[206], which is only the intended skill if its item sits at position 206.
        /// </summary>
        public const short XiaoLuoHanGunZhen = 206;
        public const short SiXiangLianHuaZhen = 215;
        public const short SanCaiJianZhen = 229;
        public const short ZhenWuDangMoZhen = 233;
        public const short YuanShanQiShaZhen = 238;
        public const short LiuDingLiuJiaZhen = 253;
        public const short TianNvSanHuaZhen = 260;
        public const short ShenJiZhen = 267;
        public const short NanDouLiuXingZhen = 301;
        public const short LongChuangZhen = 307;
        public const short ShiErXueTongDaZhen = 318;
        public const short WuDangChunYangQuan = 342;
        /// <summary>
        /// Numbered families such as this one use consecutive ids, so the n-th member is the 0
        /// constant plus n, e.g. KongsangFistAndPalm0 + 3 = 364 = KongsangFistAndPalm3.
        /// </summary>
        public const short KongsangFistAndPalm0 = 361;
        public const short KongsangFistAndPalm1 = 362;
        public const short KongsangFistAndPalm2 = 363;
        public const short KongsangFistAndPalm3 = 364;
        public const short KongsangFistAndPalm4 = 365;
        public const short KongsangFistAndPalm5 = 366;
        public const short XuannvFinger0 = 430;
        public const short XuannvFinger1 = 431;
        public const short XuannvFinger2 = 432;
        public const short XuannvFinger3 = 433;
        public const short XuannvFinger4 = 434;
        public const short XuannvFinger5 = 435;
        public const short XuannvFinger6 = 436;
        public const short XuannvFinger7 = 437;
        /// <summary>
        /// These eight ids run without gaps from 445 to 452, so a loop from WugRedEye to
        /// WugAzureMarrow visits each of them.
        /// </summary>
        public const short WugRedEye = 445;
        public const short WugForestSpirit = 446;
        public const short WugBlackBlood = 447;
        public const short WugDevilInside = 448;
        public const short WugCorpseWorm = 449;
        public const short WugIceSilkworm = 450;
        public const short WugGoldenSilkworm = 451;
        public const short WugAzureMarrow = 452;
        public const short TaiSuJueShou = 459;
        public const short JieqingThrow0 = 503;
        public const short JieqingThrow1 = 504;
        public const short JieqingThrow2 = 505;
        public const short JieqingThrow3 = 506;
        public const short JieqingThrow4 = 507;
        public const short JieqingThrow5 = 508;
        public const short JieqingThrow6 = 509;
        public const short JieqingThrow7 = 510;
        public const short JieqingThrow8 = 511;
        public const short WudangSword0 = 532;
        public const short WudangSword1 = 533;
        public const short WudangSword2 = 534;
        public const short WudangSword3 = 535;
        public const short WudangSword4 = 536;
        public const short WudangSword5 = 537;
        public const short WudangSword6 = 538;
        public const short WudangSword7 = 539;
        public const short WudangSword8 = 540;
        public const short YuanshanBlade0 = 581;
        public const short YuanshanBlade1 = 582;
        public const short YuanshanBlade2 = 583;
        public const short YuanshanBlade3 = 584;
        public const short YuanshanBlade4 = 585;
        public const short YuanshanBlade5 = 586;
        public const short YuanshanBlade6 = 587;
        public const short YuanshanBlade7 = 588;
        public const short JinNiZhenMoDao = 595;
        public const short ShaolinPolearm0 = 623;
        public const short ShaolinPolearm1 = 624;
        public const short ShaolinPolearm2 = 625;
        public const short ShaolinPolearm3 = 626;
        public const short ShaolinPolearm4 = 627;
        public const short ShaolinPolearm5 = 628;
        public const short ShaolinPolearm6 = 629;
        public const short ShaolinPolearm7 = 630;
        public const short ShaolinPolearm8 = 631;
        public const short EmeiSpecial0 = 648;
        public const short EmeiSpecial1 = 649;
        public const short EmeiSpecial2 = 650;
        public const short EmeiSpecial3 = 651;
        public const short EmeiSpecial4 = 652;
        public const short EmeiSpecial5 = 653;
        public const short EmeiSpecial6 = 654;
        public const short EmeiSpecial7 = 655;
        public const short WuxianWhip0 = 681;
        public const short WuxianWhip1 = 682;
        public const short WuxianWhip2 = 683;
        public const short WuxianWhip3 = 684;
        public const short WuxianWhip4 = 685;
        public const short WuxianWhip5 = 686;
        public const short WuxianWhip6 = 687;
        public const short WuxianWhip7 = 688;
        public const short WuxianWhip8 = 689;
        public const short BaihuaControllableShot0 = 690;
        public const short BaihuaControllableShot1 = 691;
        public const short BaihuaControllableShot2 = 692;
        public const short BaihuaControllableShot3 = 693;
        public const short BaihuaControllableShot4 = 694;
        public const short BaihuaControllableShot5 = 695;
        public const short BaihuaControllableShot6 = 696;
        public const short BaihuaControllableShot7 = 697;
        public const short BaihuaControllableShot8 = 698;
        public const short TianshuXuanji = 706;
        public const short TaizuChangquan = 723;
        public const short PeiranJue = 724;
        public const short SmallLeapSkill = 725;
        public const short ChengGuangPiXia = 757;
        public const short SanSanHuaLing = 874;
        public const short QiQiShengHui = 875;
        public const short JiuJiuZaoMing = 876;
        public const short LingSanTianDiRen = 877;
        public const short HuiWangQiJueZhi = 878;
        public const short MingYunWuJianYu = 879;
        }
        /// <summary>
        /// 数据列表
        /// </summary>
        List<CombatSkillItem> _dataArray = null;

        /// <summary>
        /// 一次性加载方法
        /// </summary>
        public void Init()
        {
			// The capacity of 880 covers positions 0 to 879, which includes the largest DefKey id
			// of 879. It only reserves space and leaves Count at 0, so each position becomes
			// readable only once an item has been added there. A second call to Init discards the
			// earlier list.
			_dataArray = new List<CombatSkillItem>(880);
			// The CreateItems calls run in a fixed order. Since lookups treat a list position as
			// the id, the order in which items are added decides which id each item answers to.
			CreateItems0();
			CreateItems1();
			CreateItems2();
			CreateItems3();
			CreateItems4();
			CreateItems5();
			CreateItems6();
			CreateItems7();
			CreateItems8();
		}

        /// <summary>
        /// 使用下标索引器访问数据列表
        /// </summary>
        public CombatSkillItem this[short id]{ get {return _dataArray[id]; }}
        /// <summary>
        /// 使用下标索引器访问数据列表
        /// </summary>
        public CombatSkillItem this[int id]{ get {return _dataArray[id]; }}

        /// <summary>
        /// 获取行数据
        /// </summary>
        public CombatSkillItem GetItem (short id)
        {            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            // Both a negative id and an id at or past Count give null here, and so does an
            // in-range empty slot. Callers must check for null, whereas the indexers would throw
            // for an out-of-range id.
            return null;
        }
        /// <summary>
        /// 获取全部键
        /// </summary>
       public List<short> GetAllKeys()
       {
           // Keys come from each item's TemplateId rather than from its list position, in list
           // order. Null slots are left out, so the result can have fewer entries than Count.
           return _dataArray.Where(item=>item!=null).Select(item=>item.TemplateId).ToList();
       }
        /// <summary>
        /// 数据总数
        /// </summary>
        public int Count {get {return _dataArray.Count;}}

        /// <summary>
        /// 遍历对象
        /// </summary>
        /// <param name="iterateFunc">函数</param>
        public void Iterate(Func<CombatSkillItem, bool> iterateFunc)
        {
            // A null callback makes the call do nothing rather than fail.
            if (iterateFunc == null)
                return;
            foreach(var item in _dataArray)
            {
                // Null slots never reach the callback, so gaps between ids are invisible to it.
                if (item == null)
                    continue;
                // The callback returns true to go on and false to stop the walk right after the
                // current item.
                if (!iterateFunc(item))
                    break;
            }
        }

        /// <summary>
        /// 获得枚举器 覆盖接口方法
        /// </summary>
		IEnumerator<CombatSkillItem> IEnumerable<CombatSkillItem>.GetEnumerator()
		{
			// Unlike Iterate and GetAllKeys, this enumerator yields null slots too, so foreach
			// users must check each item for null.
			return _dataArray.GetEnumerator();
		}

        /// <summary>
        /// 获得枚举器 覆盖接口方法
        /// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			// This enumerator walks the same list as the generic one, null slots included.
			return _dataArray.GetEnumerator();
		}
        /// <summary>
        /// 管理器单例
        /// </summary>
        public static CombatSkill Instance=new CombatSkill();

    }
}
