/*
 * Appends the SpecialEffectItem rows with ids 1313 through 1413 to the _dataArray list shared by
 * the partial SpecialEffect class, using literal values only. CreateItems13 reads no input and
 * computes nothing: each statement builds one item from an id, four integers, three int arrays and
 * a dotted string, then adds it directly after the previous one. The rows are grouped by the
 * second segment of the dotted string (Xuehoujiao, Shaolinpai, Emeipai, Baihuagu, Wudangpai), and
 * blank lines split off some of the smaller groups. The method only adds and never checks whether
 * an id is already present, so calling it twice on the same list would add every id twice.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using Newtonsoft.Json.Linq;
namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Adds 101 items with no gaps in the id run 1313 to 1413. Every call has the same shape:
        /// the id, four integers, a sixth argument holding one or two values, a seventh array, an
        /// eighth argument that is always an empty int[0], and a four-segment string that always
        /// starts with CombatSkill. Calling Add requires _dataArray to be non-null before this
        /// runs. If it is null, the first statement throws a NullReferenceException and no rows are
        /// added.
        /// </summary>
        private void CreateItems13()
        {
            // In the first row, the fifth argument is 3082 and the seventh array is {3083}, two
            // consecutive values. In most rows the fifth argument and each new seventh value take
            // the next steps of one running series. Here 1313 uses 3082 and 3083, so 1314 starts
            // at 3084. Any edit that inserts a row in the middle has to account for the values
            // that follow it.
            this._dataArray.Add(new SpecialEffectItem(1313, 0, 1, -1, 3082, new int[1]
            {
                886
            }, new int[1]{ 3083 }, new int[0], "CombatSkill.Xuehoujiao.Leg.DaYinFengTui"));
            // The sixth value 329 lies outside the running 3082–3300 series and recurs in many
            // rows, including 1314, 1323, 1340, 1359 and 1413. Values such as 329, 772, 1545 and
            // 1821 are shared across groups and do not move the series forward. Only the fifth
            // argument and the seventh array, plus the occasional sixth value inside the series,
            // consume new steps.
            this._dataArray.Add(new SpecialEffectItem(1314, 0, 1, -1, 3084, new int[1]
            {
                329
            }, new int[1]{ 3085 }, new int[0], "CombatSkill.Xuehoujiao.Leg.YanWangGuiJiao"));
            // The second argument is 1 here, while the neighbouring rows use 0. Across this method
            // the second argument is only ever 0, 1 or 3, and 3 appears in a single row (1384).
            // The third argument is 1 everywhere except 1323 and 1366.
            this._dataArray.Add(new SpecialEffectItem(1315, 1, 1, -1, 3086, new int[1]
            {
                958
            }, new int[1]{ 3087 }, new int[0], "CombatSkill.Xuehoujiao.Leg.XueYingTui"));
            // The sixth array holds 3089, a value inside the running series. The row therefore
            // uses three consecutive steps: fifth 3088, sixth 3089, seventh 3090. As a result,
            // 1317 begins at 3091 rather than 3090.
            this._dataArray.Add(new SpecialEffectItem(1316, 0, 1, -1, 3088, new int[1]
            {
                3089
            }, new int[1]{ 3090 }, new int[0], "CombatSkill.Xuehoujiao.Throw.YeGuiDuSha"));
            this._dataArray.Add(new SpecialEffectItem(1317, 0, 1, -1, 3091, new int[1]
            {
                2807
            }, new int[1]{ 3092 }, new int[0], "CombatSkill.Xuehoujiao.Throw.FuChongSha"));
            // The seventh value 2596 lies below the start of the series, so this row reuses an
            // existing value and takes only one new step. The fifth argument is 3093, and the next
            // row's fifth argument is 3094. Row 1363 follows the same pattern with 2646.
            this._dataArray.Add(new SpecialEffectItem(1318, 0, 1, -1, 3093, new int[1]
            {
                772
            }, new int[1]{ 2596 }, new int[0], "CombatSkill.Xuehoujiao.Throw.ShiGuLanChangSha"));
            // This is the first row in the method with a two-value sixth array. Its seventh array
            // has the same length and repeats one value, {3095, 3095}, which is the form most
            // two-value rows take. The fourth argument is 2 here. In most rows it is -1, and where
            // it is not, it ranges from 2 up to 36.
            this._dataArray.Add(new SpecialEffectItem(1319, 1, 1, 2, 3094, new int[2]
            {
                1491,
                872
            }, new int[2]{ 3095, 3095 }, new int[0], "CombatSkill.Xuehoujiao.Throw.HuangFenSha"));
            this._dataArray.Add(new SpecialEffectItem(1320, 0, 1, -1, 3096, new int[1]
            {
                2710
            }, new int[1]{ 3097 }, new int[0], "CombatSkill.Xuehoujiao.Throw.JinChanWuDuSha"));
            // The fourth argument is 6 while the other fields keep the common one-value form, so a
            // positive fourth argument does not change the array shapes. The series moves 3098 to
            // 3099 as usual.
            this._dataArray.Add(new SpecialEffectItem(1321, 0, 1, 6, 3098, new int[1]
            {
                1155
            }, new int[1]{ 3099 }, new int[0], "CombatSkill.Xuehoujiao.Throw.DuNiangZiSha"));
            this._dataArray.Add(new SpecialEffectItem(1322, 0, 1, -1, 3100, new int[1]
            {
                2606
            }, new int[1]{ 3101 }, new int[0], "CombatSkill.Xuehoujiao.Throw.XueHouSha"));

            // This row opens the Shaolinpai group after a blank line. It is one of only two rows
            // whose third argument is 0, and its fourth argument, 36, is the largest in the
            // method. The other such row, 1366, matches it in several ways: second argument 1, a
            // positive fourth argument and the sixth array {329}.
            this._dataArray.Add(new SpecialEffectItem(1323, 1, 0, 36, 3102, new int[1]
            {
                329
            }, new int[1]{ 3103 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.ShaoLinChangQuan"));
            // The sixth array places a series value first and a shared value second: {3105, 329}.
            // The row thus spans three steps, 3104, 3105 and 3106, and the seventh array repeats
            // 3106 once for each sixth value.
            this._dataArray.Add(new SpecialEffectItem(1324, 1, 1, -1, 3104, new int[2]
            {
                3105,
                329
            }, new int[2]{ 3106, 3106 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.ShaoLinJinGangZhang"));
            this._dataArray.Add(new SpecialEffectItem(1325, 1, 1, 10, 3107, new int[2]
            {
                743,
                329
            }, new int[2]{ 3108, 3108 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.DaTongBiQuan"));
            this._dataArray.Add(new SpecialEffectItem(1326, 1, 1, -1, 3109, new int[1]
            {
                737
            }, new int[1]{ 3110 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.LiuShiBaShiLuoHanQuan"));
            // The sixth array combines a series value with a shared one, {3112, 1511}. The steps
            // run fifth 3111, sixth 3112, seventh 3113, so 1328 resumes at 3114.
            this._dataArray.Add(new SpecialEffectItem(1327, 0, 1, -1, 3111, new int[2]
            {
                3112,
                1511
            }, new int[2]{ 3113, 3113 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.DaJinGangQuan"));
            // Row 1328 introduces 3115 in its sixth array, with fifth 3114 and seventh 3116. Row
            // 1336 later reuses 3115 without advancing the series. A sixth-array value taken from
            // the series can therefore be shared by a later row.
            this._dataArray.Add(new SpecialEffectItem(1328, 0, 1, -1, 3114, new int[2]
            {
                329,
                3115
            }, new int[4]{ 3116, 3116, 3116, 3116 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.DaMoShiBaShou"));
            this._dataArray.Add(new SpecialEffectItem(1329, 0, 1, -1, 3117, new int[1]
            {
                772
            }, new int[1]{ 3118 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.JinGangBoReZhang"));
            this._dataArray.Add(new SpecialEffectItem(1330, 0, 1, -1, 3119, new int[2]
            {
                329,
                1519
            }, new int[2]{ 3120, 3120 }, new int[0], "CombatSkill.Shaolinpai.FistAndPalm.XiangMoGuangMingQuan"));
            this._dataArray.Add(new SpecialEffectItem(1331, 0, 1, -1, 3121, new int[1]
            {
                1821
            }, new int[1]{ 3122 }, new int[0], "CombatSkill.Shaolinpai.Finger.ShaoLinFuHuZhua"));
            this._dataArray.Add(new SpecialEffectItem(1332, 0, 1, -1, 3123, new int[1]
            {
                1030
            }, new int[1]{ 3124 }, new int[0], "CombatSkill.Shaolinpai.Finger.ShaoLinYiZhiChan"));
            this._dataArray.Add(new SpecialEffectItem(1333, 0, 1, -1, 3125, new int[1]
            {
                2886
            }, new int[1]{ 3126 }, new int[0], "CombatSkill.Shaolinpai.Finger.NianHuaZhiGong"));
            this._dataArray.Add(new SpecialEffectItem(1334, 0, 1, -1, 3127, new int[2]
            {
                805,
                1055
            }, new int[2]{ 3128, 3128 }, new int[0], "CombatSkill.Shaolinpai.Finger.DaLiJinGangZhi"));
            this._dataArray.Add(new SpecialEffectItem(1335, 0, 1, 6, 3129, new int[2]
            {
                497,
                872
            }, new int[2]{ 3130, 3130 }, new int[0], "CombatSkill.Shaolinpai.Finger.NieZhuanJinGangQuan"));
            // The sixth array's 3115 was first introduced by 1328. Reusing it here does not move
            // the series, so the steps go straight from 3131 to 3132.
            this._dataArray.Add(new SpecialEffectItem(1336, 0, 1, -1, 3131, new int[2]
            {
                805,
                3115
            }, new int[2]{ 3132, 3132 }, new int[0], "CombatSkill.Shaolinpai.Finger.ShaoLinLongZhuaShou"));
            this._dataArray.Add(new SpecialEffectItem(1337, 1, 1, -1, 3133, new int[1]
            {
                2878
            }, new int[1]{ 3134 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShaoLinLiuHeGun"));
            this._dataArray.Add(new SpecialEffectItem(1338, 0, 1, -1, 3135, new int[1]
            {
                258
            }, new int[1]{ 3136 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShaoLinYinYangGun"));
            this._dataArray.Add(new SpecialEffectItem(1339, 0, 1, -1, 3137, new int[1]
            {
                1545
            }, new int[1]{ 3138 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShiBaDianQiMeiGun"));
            this._dataArray.Add(new SpecialEffectItem(1340, 1, 1, -1, 3139, new int[1]
            {
                329
            }, new int[1]{ 3140 }, new int[0], "CombatSkill.Shaolinpai.Polearm.DaXiaoYeChaGun"));
            this._dataArray.Add(new SpecialEffectItem(1341, 1, 1, -1, 3141, new int[1]
            {
                2059
            }, new int[1]{ 3142 }, new int[0], "CombatSkill.Shaolinpai.Polearm.WuHuQunYangGun"));
            this._dataArray.Add(new SpecialEffectItem(1342, 0, 1, -1, 3143, new int[1]
            {
                743
            }, new int[1]{ 3144 }, new int[0], "CombatSkill.Shaolinpai.Polearm.ShaoLinFengMoGun"));
            // The fourth argument is 18, and the sixth array holds a series value (3146). The row
            // therefore spans 3145, 3146 and 3147, and 1344 resumes at 3148.
            this._dataArray.Add(new SpecialEffectItem(1343, 0, 1, 18, 3145, new int[1]
            {
                3146
            }, new int[1]{ 3147 }, new int[0], "CombatSkill.Shaolinpai.Polearm.WeiTuoXiangMoZhang"));
            this._dataArray.Add(new SpecialEffectItem(1344, 1, 1, -1, 3148, new int[1]
            {
                329
            }, new int[1]{ 3149 }, new int[0], "CombatSkill.Shaolinpai.Polearm.DaZhiPuTiZhangFa"));
            this._dataArray.Add(new SpecialEffectItem(1345, 0, 1, -1, 3150, new int[2]
            {
                1550,
                329
            }, new int[2]{ 3151, 3151 }, new int[0], "CombatSkill.Shaolinpai.Polearm.DaMoZhangFa"));
            // The Emeipai rows start here and run through 1375. The fourth argument 6 and the
            // series value 3153 in the sixth array make this another three-step row: 3152, 3153,
            // 3154.
            this._dataArray.Add(new SpecialEffectItem(1346, 0, 1, 6, 3152, new int[1]
            {
                3153
            }, new int[1]{ 3154 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.SanShiLiuBiShou"));
            this._dataArray.Add(new SpecialEffectItem(1347, 0, 1, -1, 3155, new int[1]
            {
                3156
            }, new int[1]{ 3157 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.YaXingQuan"));
            this._dataArray.Add(new SpecialEffectItem(1348, 0, 1, -1, 3158, new int[1]
            {
                2886
            }, new int[1]{ 3159 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.ShiErShouLanChanSiQuan"));
            this._dataArray.Add(new SpecialEffectItem(1349, 0, 1, -1, 3160, new int[1]
            {
                2464
            }, new int[1]{ 3161 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.BaiYuanTongBiQuan"));
            this._dataArray.Add(new SpecialEffectItem(1350, 0, 1, -1, 3162, new int[2]
            {
                3163,
                1565
            }, new int[2]{ 3164, 3164 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.YiHuaJieMuShou"));
            // The second argument is 1 and the fourth is 3, with a shared sixth value 1575. Each
            // of the fields varies independently across rows, and no row here ties one of them to
            // another.
            this._dataArray.Add(new SpecialEffectItem(1351, 1, 1, 3, 3165, new int[1]
            {
                1575
            }, new int[1]{ 3166 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.TianGangLeiHongZhang"));
            this._dataArray.Add(new SpecialEffectItem(1352, 1, 1, -1, 3167, new int[1]
            {
                3168
            }, new int[1]{ 3169 }, new int[0], "CombatSkill.Emeipai.FistAndPalm.JinGangSanMeiZhang"));
            this._dataArray.Add(new SpecialEffectItem(1353, 0, 1, -1, 3170, new int[1]
            {
                1821
            }, new int[1]{ 3171 }, new int[0], "CombatSkill.Emeipai.Finger.EMeiYingZhuaGong"));
            this._dataArray.Add(new SpecialEffectItem(1354, 0, 1, -1, 3172, new int[1]
            {
                2710
            }, new int[1]{ 3173 }, new int[0], "CombatSkill.Emeipai.Finger.EMeiYiZhiChan"));
            this._dataArray.Add(new SpecialEffectItem(1355, 0, 1, -1, 3174, new int[1]
            {
                1545
            }, new int[1]{ 3175 }, new int[0], "CombatSkill.Emeipai.Finger.BoDaShiBaShi"));
            this._dataArray.Add(new SpecialEffectItem(1356, 0, 1, 4, 3176, new int[2]
            {
                1259,
                1580
            }, new int[2]{ 3177, 3177 }, new int[0], "CombatSkill.Emeipai.Finger.FenHuaFuLiuShi"));
            this._dataArray.Add(new SpecialEffectItem(1357, 1, 1, -1, 3178, new int[2]
            {
                652,
                1055
            }, new int[2]{ 3179, 3179 }, new int[0], "CombatSkill.Emeipai.Finger.GuangXiangZhi"));
            this._dataArray.Add(new SpecialEffectItem(1358, 1, 1, -1, 3180, new int[1]
            {
                1585
            }, new int[1]{ 3181 }, new int[0], "CombatSkill.Emeipai.Finger.TongShenQianShouFa"));
            this._dataArray.Add(new SpecialEffectItem(1359, 0, 1, -1, 3182, new int[1]
            {
                329
            }, new int[1]{ 3183 }, new int[0], "CombatSkill.Emeipai.Finger.DaGuangMingShanYiYuanZhi"));
            this._dataArray.Add(new SpecialEffectItem(1360, 0, 1, 7, 3184, new int[1]
            {
                3185
            }, new int[1]{ 3186 }, new int[0], "CombatSkill.Emeipai.Finger.TianGangZhiXueFa"));
            this._dataArray.Add(new SpecialEffectItem(1361, 0, 1, 8, 3187, new int[1]
            {
                3188
            }, new int[1]{ 3189 }, new int[0], "CombatSkill.Emeipai.Sword.FuHuaLveYingJian"));
            this._dataArray.Add(new SpecialEffectItem(1362, 0, 1, -1, 3190, new int[1]
            {
                258
            }, new int[1]{ 3191 }, new int[0], "CombatSkill.Emeipai.Sword.YuanGongJianFa"));
            // The seventh value 2646 lies below the series start, like 2596 in 1318. Only the
            // fifth argument 3192 takes a step, and 1364 continues at 3193.
            this._dataArray.Add(new SpecialEffectItem(1363, 0, 1, -1, 3192, new int[1]
            {
                772
            }, new int[1]{ 2646 }, new int[0], "CombatSkill.Emeipai.Sword.BaiMeiJianFa"));
            this._dataArray.Add(new SpecialEffectItem(1364, 0, 1, -1, 3193, new int[1]
            {
                1026
            }, new int[1]{ 3194 }, new int[0], "CombatSkill.Emeipai.Sword.LianHuaMiaoJian"));
            this._dataArray.Add(new SpecialEffectItem(1365, 0, 1, 7, 3195, new int[1]
            {
                3196
            }, new int[1]{ 3197 }, new int[0], "CombatSkill.Emeipai.Sword.YueNvJianFa"));
            // This is the second and last row with third argument 0. Like 1323, it also has second
            // argument 1, a positive fourth argument (12 here) and the sixth array {329}.
            this._dataArray.Add(new SpecialEffectItem(1366, 1, 0, 12, 3198, new int[1]
            {
                329
            }, new int[1]{ 3199 }, new int[0], "CombatSkill.Emeipai.Sword.CanHongJianShi"));
            this._dataArray.Add(new SpecialEffectItem(1367, 0, 1, -1, 3200, new int[1]
            {
                1606
            }, new int[1]{ 3201 }, new int[0], "CombatSkill.Emeipai.Sword.YuNvShenJian"));
            this._dataArray.Add(new SpecialEffectItem(1368, 1, 1, -1, 3202, new int[1]
            {
                2878
            }, new int[1]{ 3203 }, new int[0], "CombatSkill.Emeipai.Special.WuXingCi"));
            this._dataArray.Add(new SpecialEffectItem(1369, 0, 1, 2, 3204, new int[1]
            {
                3205
            }, new int[1]{ 3206 }, new int[0], "CombatSkill.Emeipai.Special.ShiHunCi"));
            this._dataArray.Add(new SpecialEffectItem(1370, 0, 1, -1, 3207, new int[1]
            {
                652
            }, new int[1]{ 3208 }, new int[0], "CombatSkill.Emeipai.Special.MeiRenCi"));
            this._dataArray.Add(new SpecialEffectItem(1371, 0, 1, -1, 3209, new int[1]
            {
                329
            }, new int[1]{ 3210 }, new int[0], "CombatSkill.Emeipai.Special.LingSheCi"));
            this._dataArray.Add(new SpecialEffectItem(1372, 0, 1, -1, 3211, new int[1]
            {
                494
            }, new int[1]{ 3212 }, new int[0], "CombatSkill.Emeipai.Special.HuaYingCi"));
            this._dataArray.Add(new SpecialEffectItem(1373, 0, 1, -1, 3213, new int[1]
            {
                1017
            }, new int[1]{ 3214 }, new int[0], "CombatSkill.Emeipai.Special.DingHuiShenZhen"));
            this._dataArray.Add(new SpecialEffectItem(1374, 0, 1, 3, 3215, new int[2]
            {
                263,
                872
            }, new int[2]{ 3216, 3216 }, new int[0], "CombatSkill.Emeipai.Special.YuNvCi"));
            this._dataArray.Add(new SpecialEffectItem(1375, 1, 1, -1, 3217, new int[1]
            {
                329
            }, new int[1]{ 3218 }, new int[0], "CombatSkill.Emeipai.Special.JinDingXianZhen"));
            // The Baihuagu group starts here and runs through 1400. The row uses the three-step
            // pattern: fifth 3219, sixth 3220, seventh 3221.
            this._dataArray.Add(new SpecialEffectItem(1376, 0, 1, 8, 3219, new int[1]
            {
                3220
            }, new int[1]{ 3221 }, new int[0], "CombatSkill.Baihuagu.Finger.ZhiZhenGong"));
            // This row and 1379 carry the same second, third and fourth arguments (0, 1, 10) and
            // the same sixth array {2601}. They differ only in id, their own series steps and the
            // name segment of the string.
            this._dataArray.Add(new SpecialEffectItem(1377, 0, 1, 10, 3222, new int[1]
            {
                2601
            }, new int[1]{ 3223 }, new int[0], "CombatSkill.Baihuagu.Finger.ChangChunZhi"));
            this._dataArray.Add(new SpecialEffectItem(1378, 0, 1, -1, 3224, new int[1]
            {
                1545
            }, new int[1]{ 3225 }, new int[0], "CombatSkill.Baihuagu.Finger.YiZhiYiPinHong"));
            this._dataArray.Add(new SpecialEffectItem(1379, 0, 1, 10, 3226, new int[1]
            {
                2601
            }, new int[1]{ 3227 }, new int[0], "CombatSkill.Baihuagu.Finger.QingHuaYuMeiRen"));
            this._dataArray.Add(new SpecialEffectItem(1380, 0, 1, -1, 3228, new int[1]
            {
                1545
            }, new int[1]{ 3229 }, new int[0], "CombatSkill.Baihuagu.Finger.ManTianHuaYuShi"));
            this._dataArray.Add(new SpecialEffectItem(1381, 0, 1, -1, 3230, new int[1]
            {
                329
            }, new int[1]{ 3231 }, new int[0], "CombatSkill.Baihuagu.Finger.DaHuaManTuoLuoZhi"));
            this._dataArray.Add(new SpecialEffectItem(1382, 0, 1, -1, 3232, new int[1]
            {
                772
            }, new int[1]{ 3233 }, new int[0], "CombatSkill.Baihuagu.Finger.WanHuaLingYueZhi"));
            this._dataArray.Add(new SpecialEffectItem(1383, 0, 1, -1, 3234, new int[1]
            {
                1055
            }, new int[1]{ 3235 }, new int[0], "CombatSkill.Baihuagu.Finger.BaiHuaSha"));
            // This is the only row in the method whose second argument is 3. Its fourth argument
            // is 20, and otherwise it keeps the common one-value array form.
            this._dataArray.Add(new SpecialEffectItem(1384, 3, 1, 20, 3236, new int[1]
            {
                1643
            }, new int[1]{ 3237 }, new int[0], "CombatSkill.Baihuagu.Finger.XueZhuHuaBaFa"));
            this._dataArray.Add(new SpecialEffectItem(1385, 0, 1, -1, 3238, new int[1]
            {
                1545
            }, new int[1]{ 3239 }, new int[0], "CombatSkill.Baihuagu.Shot.YuZhenShu"));
            this._dataArray.Add(new SpecialEffectItem(1386, 0, 1, -1, 3240, new int[1]
            {
                258
            }, new int[1]{ 3241 }, new int[0], "CombatSkill.Baihuagu.Shot.WuXingMeiHuaZhen"));
            this._dataArray.Add(new SpecialEffectItem(1387, 0, 1, -1, 3242, new int[1]
            {
                329
            }, new int[1]{ 3243 }, new int[0], "CombatSkill.Baihuagu.Shot.HanBingCiGuFa"));
            this._dataArray.Add(new SpecialEffectItem(1388, 0, 1, -1, 3244, new int[1]
            {
                423
            }, new int[1]{ 3245 }, new int[0], "CombatSkill.Baihuagu.Shot.BianQueShenZhen"));
            this._dataArray.Add(new SpecialEffectItem(1389, 0, 1, -1, 3246, new int[1]
            {
                494
            }, new int[1]{ 3247 }, new int[0], "CombatSkill.Baihuagu.Shot.PoYuanChangZhen"));
            this._dataArray.Add(new SpecialEffectItem(1390, 0, 1, -1, 3248, new int[1]
            {
                869
            }, new int[1]{ 3249 }, new int[0], "CombatSkill.Baihuagu.Shot.ZhenSiBuZhenHuoFa"));
            this._dataArray.Add(new SpecialEffectItem(1391, 0, 1, -1, 3250, new int[1]
            {
                2606
            }, new int[1]{ 3251 }, new int[0], "CombatSkill.Baihuagu.Shot.LiuXianJiuZhenShu"));
            this._dataArray.Add(new SpecialEffectItem(1392, 0, 1, -1, 3252, new int[1]
            {
                772
            }, new int[1]{ 3253 }, new int[0], "CombatSkill.Baihuagu.Shot.HuaMaiShenZhen"));
            this._dataArray.Add(new SpecialEffectItem(1393, 0, 1, -1, 3254, new int[2]
            {
                329,
                359
            }, new int[2]{ 3255, 3255 }, new int[0], "CombatSkill.Baihuagu.Shot.ShiErXianQiZhenGong"));

            // A blank line separates the Music rows (1394–1400) within the Baihuagu group. The
            // first of them is a three-step row: 3256, 3257, 3258.
            this._dataArray.Add(new SpecialEffectItem(1394, 0, 1, 2, 3256, new int[1]
            {
                3257
            }, new int[1]{ 3258 }, new int[0], "CombatSkill.Baihuagu.Music.YunShuiYin"));
            // These Music rows pair the shared value 329 with a new series value in the sixth
            // array. Here that gives fifth 3259, sixth {329, 3260} and seventh 3261 repeated
            // twice.
            this._dataArray.Add(new SpecialEffectItem(1395, 0, 1, -1, 3259, new int[2]
            {
                329,
                3260
            }, new int[2]{ 3261, 3261 }, new int[0], "CombatSkill.Baihuagu.Music.BuSiGui"));
            this._dataArray.Add(new SpecialEffectItem(1396, 0, 1, -1, 3262, new int[2]
            {
                329,
                3263
            }, new int[1]{ 3264 }, new int[0], "CombatSkill.Baihuagu.Music.FengLaiYi"));
            this._dataArray.Add(new SpecialEffectItem(1397, 0, 1, -1, 3265, new int[1]
            {
                359
            }, new int[1]{ 3266 }, new int[0], "CombatSkill.Baihuagu.Music.YuFeiYin"));
            this._dataArray.Add(new SpecialEffectItem(1398, 0, 1, -1, 3267, new int[1]
            {
                939
            }, new int[1]{ 3268 }, new int[0], "CombatSkill.Baihuagu.Music.QiongHuaTan"));
            this._dataArray.Add(new SpecialEffectItem(1399, 0, 1, -1, 3269, new int[2]
            {
                329,
                3270
            }, new int[2]{ 3271, 3271 }, new int[0], "CombatSkill.Baihuagu.Music.ZangLuLan"));
            this._dataArray.Add(new SpecialEffectItem(1400, 0, 1, -1, 3272, new int[1]
            {
                1821
            }, new int[1]{ 3273 }, new int[0], "CombatSkill.Baihuagu.Music.TianDiXiao"));

            // The Wudangpai rows start here after a blank line. This row matches 1337 and 1368 in
            // its second, third and fourth arguments and its sixth array: 1, 1, -1 and {2878}.
            this._dataArray.Add(new SpecialEffectItem(1401, 1, 1, -1, 3274, new int[1]
            {
                2878
            }, new int[1]{ 3275 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.WuDangChangQuan"));
            this._dataArray.Add(new SpecialEffectItem(1402, 0, 1, -1, 3276, new int[1]
            {
                258
            }, new int[1]{ 3277 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.ZhuiFengYunHuanZhang"));
            this._dataArray.Add(new SpecialEffectItem(1403, 0, 1, 3, 3278, new int[2]
            {
                1259,
                2883
            }, new int[2]{ 3279, 3279 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.WuDangMianZhang"));
            // The sixth value 47 is the smallest shared value in the method. The fourth argument
            // is 5, and the series continues 3280 to 3281.
            this._dataArray.Add(new SpecialEffectItem(1404, 1, 1, 5, 3280, new int[1]
            {
                47
            }, new int[1]{ 3281 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.YouShenBaGuaZhang"));
            this._dataArray.Add(new SpecialEffectItem(1405, 0, 1, -1, 3282, new int[2]
            {
                432,
                329
            }, new int[2]{ 3283, 3283 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.TaiYiXiaoYaoZhang"));
            this._dataArray.Add(new SpecialEffectItem(1406, 0, 1, -1, 3284, new int[1]
            {
                1821
            }, new int[1]{ 3285 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.XuanGongShenQuan"));
            this._dataArray.Add(new SpecialEffectItem(1407, 1, 1, -1, 3286, new int[1]
            {
                1378
            }, new int[1]{ 3287 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.WuDangChunYangQuan"));
            this._dataArray.Add(new SpecialEffectItem(1408, 0, 1, -1, 3288, new int[2]
            {
                329,
                2094
            }, new int[2]{ 3289, 3289 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.ZiYangZhengQiQuan"));
            // The sixth array's first value, 3291, is taken from the series. The row spans fifth
            // 3290, sixth 3291 and seventh 3292, and the seventh array repeats 3292 once for each
            // of the two sixth values.
            this._dataArray.Add(new SpecialEffectItem(1409, 1, 1, 2, 3290, new int[2]
            {
                3291,
                974
            }, new int[2]{ 3292, 3292 }, new int[0], "CombatSkill.Wudangpai.FistAndPalm.TaiJiQuan"));

            // A blank line separates the Sword rows (1410–1413) from the FistAndPalm rows above.
            // The string's third segment marks the same change.
            this._dataArray.Add(new SpecialEffectItem(1410, 0, 1, -1, 3293, new int[1]
            {
                1821
            }, new int[1]{ 3294 }, new int[0], "CombatSkill.Wudangpai.Sword.WuDangDanJian"));
            this._dataArray.Add(new SpecialEffectItem(1411, 0, 1, -1, 3295, new int[1]
            {
                1712
            }, new int[1]{ 3296 }, new int[0], "CombatSkill.Wudangpai.Sword.WuDangXiaoYaoJian"));
            this._dataArray.Add(new SpecialEffectItem(1412, 0, 1, 3, 3297, new int[2]
            {
                1705,
                872
            }, new int[2]{ 3298, 3298 }, new int[0], "CombatSkill.Wudangpai.Sword.BaiHongJianFa"));
            // This is the last row. Its id 1413 closes the consecutive run begun at 1313, and its
            // seventh value 3300 is the highest series value in the method. A row appended here
            // would take id 1414 to keep that run unbroken.
            this._dataArray.Add(new SpecialEffectItem(1413, 0, 1, -1, 3299, new int[1]
            {
                329
            }, new int[1]{ 3300 }, new int[0], "CombatSkill.Wudangpai.Sword.TaiYiXuanMenJian"));

        }

    }

}
