/*
 * Appends one run of special-effect records, ids 1414 through 1514, to the SpecialEffect table's
 * _dataArray from CreateItems14. Every row is built from literal values passed straight to the
 * SpecialEffectItem constructor, so nothing is computed or looked up here. Rows go in ascending id
 * order, each id one more than the row before, so a row's place in this run follows its id. Many
 * numbers recur across rows in the fifth, sixth and seventh arguments, so only the first argument
 * is unique per row.
 */
using System.Collections.Generic;
using Config.Common;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, Config.Common.IConfigData
    {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is the 101 Add calls below, run top
        /// to bottom in id order.
        /// </summary>
        private void CreateItems14()
        {
            // Each row passes, by position: an id, two small ints, a fourth int that is -1 in most
            // rows, a fifth int, two int arrays, a third int array, and a dotted name string or
            // null. The third array is empty in every row of this run. Here the fifth value 3301
            // and the seventh 3302 are adjacent numbers, a pairing that repeats down the block.
            _dataArray.Add(new SpecialEffectItem(1414, 0, 1, -1, 3301, new []{329}, new []{3302}, new int[]{}, "CombatSkill.Wudangpai.Sword.ChunYangJianYi"));
            // The fourth argument is 4 here. Among the named rows only a few pass something other
            // than -1, and in this run those values are 2, 3, 4, 5, 6, 8 and 200.
            _dataArray.Add(new SpecialEffectItem(1415, 1, 1, 4, 3303, new []{1702}, new []{3304}, new int[]{}, "CombatSkill.Wudangpai.Sword.ZhenWuYouLongJian"));
            // The fifth, sixth and seventh values 3305, 3306 and 3307 are three consecutive
            // numbers. So the sixth array does not only hold values shared with other rows;
            // compare 329, which rows 1414, 1417 and 1418 all pass.
            _dataArray.Add(new SpecialEffectItem(1416, 0, 1, 5, 3305, new []{3306}, new []{3307}, new int[]{}, "CombatSkill.Wudangpai.Sword.TaiJiJianFa"));
            _dataArray.Add(new SpecialEffectItem(1417, 1, 1, -1, 3308, new []{329}, new []{3309}, new int[]{}, "CombatSkill.Wudangpai.Sword.XianTianShaoYangJianQi"));
            _dataArray.Add(new SpecialEffectItem(1418, 1, 1, -1, 3310, new []{329}, new []{3311}, new int[]{}, "CombatSkill.Wudangpai.Sword.WuJiJianShi"));
            _dataArray.Add(new SpecialEffectItem(1419, 0, 1, -1, 3312, new []{2094}, new []{3313}, new int[]{}, "CombatSkill.Wudangpai.Whip.FuChenGong"));
            _dataArray.Add(new SpecialEffectItem(1420, 0, 1, -1, 3314, new []{2861}, new []{3315}, new int[]{}, "CombatSkill.Wudangpai.Whip.WuDangTieFuChen"));
            _dataArray.Add(new SpecialEffectItem(1421, 0, 1, 2, 3316, new []{1471}, new []{3317}, new int[]{}, "CombatSkill.Wudangpai.Whip.LiangYiFuChenGong"));
            _dataArray.Add(new SpecialEffectItem(1422, 1, 1, 3, 3318, new []{276}, new []{3319}, new int[]{}, "CombatSkill.Wudangpai.Whip.LaoJunFuChenGong"));
            _dataArray.Add(new SpecialEffectItem(1423, 0, 1, -1, 3320, new []{3321}, new []{3322}, new int[]{}, "CombatSkill.Wudangpai.Whip.CuoDaoYinYangFuChen"));
            _dataArray.Add(new SpecialEffectItem(1424, 0, 1, -1, 3323, new []{1026}, new []{3324}, new int[]{}, "CombatSkill.Wudangpai.Whip.TaiYiYunFuGong"));
            // The two-element sixth array {329,772} is paired with a seventh array that repeats
            // 3326 twice. In every row here with a non-empty sixth array, the seventh array has
            // the same length, and where there are several entries the seventh repeats one value.
            _dataArray.Add(new SpecialEffectItem(1425, 0, 1, -1, 3325, new []{329,772}, new []{3326,3326}, new int[]{}, "CombatSkill.Wudangpai.Whip.WuLiangSaoChenGong"));
            _dataArray.Add(new SpecialEffectItem(1426, 0, 1, -1, 3327, new []{939}, new []{3328}, new int[]{}, "CombatSkill.Wudangpai.Whip.XuanKongShenFu"));
            // The name group changes to Yuanshanpai at id 1427. Only the name string shows that
            // grouping; the numeric arguments follow the same pattern as before.
            _dataArray.Add(new SpecialEffectItem(1427, 1, 1, -1, 3329, new []{872,974}, new []{3330,3330}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.YuanShanTanTui"));
            _dataArray.Add(new SpecialEffectItem(1428, 1, 1, -1, 3331, new []{3332}, new []{3333}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.YuanYangLianHuanJiao"));
            // The third argument is 0 here and in row 1435; every other row in the run passes 1.
            _dataArray.Add(new SpecialEffectItem(1429, 1, 0, 3, 3334, new []{872}, new []{3335}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.HuWeiGong"));
            _dataArray.Add(new SpecialEffectItem(1430, 0, 1, -1, 3336, new []{1747}, new []{3337}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.JiuGongLuanBaBu"));
            _dataArray.Add(new SpecialEffectItem(1431, 0, 1, -1, 3338, new []{805,1396}, new []{3339,3339}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.DaLiJinGangTui"));
            _dataArray.Add(new SpecialEffectItem(1432, 0, 1, -1, 3340, new []{1821}, new []{3341}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.WuDingKaiShanTui"));
            _dataArray.Add(new SpecialEffectItem(1433, 1, 1, 8, 3342, new []{819}, new []{3343}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.YunLongJiuXianTui"));
            _dataArray.Add(new SpecialEffectItem(1434, 0, 1, -1, 3344, new []{1756}, new []{3345}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.AoWangShenTui"));
            // This row combines third argument 0 with fourth argument 6 and a two-value sixth
            // array in which 329 appears again. The seventh array doubles 3348 so its length
            // matches the sixth.
            _dataArray.Add(new SpecialEffectItem(1435, 1, 0, 6, 3346, new []{329,3347}, new []{3348,3348}, new int[]{}, "CombatSkill.Yuanshanpai.Leg.LiuYaSiShenZu"));
            _dataArray.Add(new SpecialEffectItem(1436, 0, 1, -1, 3349, new []{1762}, new []{3350}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.LuoHanJianFa"));
            _dataArray.Add(new SpecialEffectItem(1437, 0, 1, -1, 3351, new []{1765}, new []{3352}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.PuDuJianFa"));
            _dataArray.Add(new SpecialEffectItem(1438, 1, 1, -1, 3353, new []{329}, new []{3354}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.QiShiErChenJian"));
            // The seventh value 2524 breaks the consecutive numbering. Row 1438 ends at 3354, this
            // row's fifth value takes 3355, and row 1440 goes on at 3356. So this seventh value
            // reuses a lower number and does not take the next one in the run; row 1447 does the
            // same with 2543.
            _dataArray.Add(new SpecialEffectItem(1439, 0, 1, -1, 3355, new []{772}, new []{2524}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.DaCiBeiJian"));
            _dataArray.Add(new SpecialEffectItem(1440, 0, 1, -1, 3356, new []{3357}, new []{3358}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.WenShuDaZhiHuiJian"));
            _dataArray.Add(new SpecialEffectItem(1441, 0, 1, -1, 3359, new []{872}, new []{3360}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.WeiTuoFuMoJian"));
            _dataArray.Add(new SpecialEffectItem(1442, 0, 1, 2, 3361, new []{3362}, new []{3363}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.WuShangPuTiJian"));
            // Rows 1443 and 1451 are the only ones with fourth argument 200, and both pass 2521 as
            // their single sixth value.
            _dataArray.Add(new SpecialEffectItem(1443, 0, 1, 200, 3364, new []{2521}, new []{3365}, new int[]{}, "CombatSkill.Yuanshanpai.Sword.DaMoJianFa"));
            _dataArray.Add(new SpecialEffectItem(1444, 0, 1, -1, 3366, new []{1762}, new []{3367}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.BaGuaWuXingDao"));
            _dataArray.Add(new SpecialEffectItem(1445, 0, 1, -1, 3368, new []{3369}, new []{3370}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.LiuHeDaoFa"));
            _dataArray.Add(new SpecialEffectItem(1446, 1, 1, -1, 3371, new []{329}, new []{3372}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.HuBuBaJiDao"));
            _dataArray.Add(new SpecialEffectItem(1447, 0, 1, -1, 3373, new []{772}, new []{2543}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.TaiYiJinDao"));
            _dataArray.Add(new SpecialEffectItem(1448, 0, 1, -1, 3374, new []{3357}, new []{3375}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.QiXingDaoFa"));
            _dataArray.Add(new SpecialEffectItem(1449, 0, 1, -1, 3376, new []{872}, new []{3377}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.WuJiDaoFa"));
            _dataArray.Add(new SpecialEffectItem(1450, 0, 1, -1, 3378, new []{772}, new []{3379}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.TianGangDaoFa"));
            _dataArray.Add(new SpecialEffectItem(1451, 0, 1, 200, 3380, new []{2521}, new []{3381}, new int[]{}, "CombatSkill.Yuanshanpai.Blade.TaiXuanShenDao"));
            // Rows 1452 to 1487 each pass -1 as the second argument and null as the name. They are
            // the only rows in the run with either value; every named row passes 0 or 1. The first
            // four of them also share the seventh value {3384} while their fifth and sixth values
            // differ.
            _dataArray.Add(new SpecialEffectItem(1452, -1, 1, -1, 3382, new []{3383}, new []{3384}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1453, -1, 1, -1, 3385, new []{3386}, new []{3384}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1454, -1, 1, -1, 3387, new []{3388}, new []{3384}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1455, -1, 1, -1, 3389, new []{3390}, new []{3384}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1456, -1, 1, -1, 3391, new []{3392}, new []{3393}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1457, -1, 1, -1, 3394, new []{3395}, new []{3396}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1458, -1, 1, -1, 3397, new []{3398}, new []{3399}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1459, -1, 1, -1, 3400, new []{3401}, new []{3402}, new int[]{}, null));
            // The fifth value 3397 repeats the one from row 1458, so the fifth argument is not
            // unique per row, while the sixth and seventh values here (3403, 3404) are new.
            _dataArray.Add(new SpecialEffectItem(1460, -1, 1, -1, 3397, new []{3403}, new []{3404}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1461, -1, 1, -1, 3405, new []{3406}, new []{3407}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1462, -1, 1, -1, 3408, new []{3409}, new []{3410}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1463, -1, 1, -1, 3411, new []{3412}, new []{3413}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1464, -1, 1, -1, 3414, new []{1069}, new []{3415}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1465, -1, 1, -1, 3416, new []{3417}, new []{3418}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1466, -1, 1, -1, 3419, new []{3420}, new []{3421}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1467, -1, 1, -1, 3422, new []{3423}, new []{3424}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1468, -1, 1, -1, 3425, new []{3426}, new []{3427}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1469, -1, 1, -1, 3428, new []{3429}, new []{3430}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1470, -1, 1, -1, 3431, new []{3432}, new []{3433}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1471, -1, 1, -1, 3434, new []{3435}, new []{3436}, new int[]{}, null));
            // Rows 1472 to 1481 share the fifth value 3437 and the seventh {3439}. They differ
            // only in id and in the sixth value, which runs 3438, then 3440 to 3448, skipping
            // 3439, the shared seventh value.
            _dataArray.Add(new SpecialEffectItem(1472, -1, 1, -1, 3437, new []{3438}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1473, -1, 1, -1, 3437, new []{3440}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1474, -1, 1, -1, 3437, new []{3441}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1475, -1, 1, -1, 3437, new []{3442}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1476, -1, 1, -1, 3437, new []{3443}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1477, -1, 1, -1, 3437, new []{3444}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1478, -1, 1, -1, 3437, new []{3445}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1479, -1, 1, -1, 3437, new []{3446}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1480, -1, 1, -1, 3437, new []{3447}, new []{3439}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1481, -1, 1, -1, 3437, new []{3448}, new []{3439}, new int[]{}, null));
            // After that shared block the consecutive numbering picks up again: the fifth, sixth
            // and seventh arguments take 3449, 3450 and 3451.
            _dataArray.Add(new SpecialEffectItem(1482, -1, 1, -1, 3449, new []{3450}, new []{3451}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1483, -1, 1, -1, 3452, new []{3453}, new []{3454}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1484, -1, 1, -1, 3455, new []{3456}, new []{3457}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1485, -1, 1, -1, 3458, new []{3459}, new []{3460}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1486, -1, 1, -1, 3461, new []{3462}, new []{3463}, new int[]{}, null));
            _dataArray.Add(new SpecialEffectItem(1487, -1, 1, -1, 3464, new []{3465}, new []{3466}, new int[]{}, null));
            // From here several rows pass an empty sixth array while the seventh still holds one
            // value, so the lengths differ only when the sixth array is empty. The name string
            // returns and the second argument is 1 again.
            _dataArray.Add(new SpecialEffectItem(1488, 1, 1, -1, 3467, new int[]{}, new []{3468}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.WenESheng"));
            _dataArray.Add(new SpecialEffectItem(1489, 1, 1, -1, 3469, new int[]{}, new []{3470}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.QuShan"));
            _dataArray.Add(new SpecialEffectItem(1490, 1, 1, -1, 3471, new int[]{}, new []{3472}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.HuanMu"));
            _dataArray.Add(new SpecialEffectItem(1491, 1, 1, -1, 3473, new int[]{}, new []{3474}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.YaoXinShiXian"));
            // Row 1492 breaks the run of empty sixth arrays with two values, 869 and 3476, and
            // doubles its seventh value 3477 to match.
            _dataArray.Add(new SpecialEffectItem(1492, 1, 1, -1, 3475, new []{869,3476}, new []{3477,3477}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.BaiXie"));
            _dataArray.Add(new SpecialEffectItem(1493, 1, 1, -1, 3478, new int[]{}, new []{3479}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.DuoXinJiuBuZhong"));
            _dataArray.Add(new SpecialEffectItem(1494, 1, 1, -1, 3480, new int[]{}, new []{3481}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.ZhongXiangSheng"));
            _dataArray.Add(new SpecialEffectItem(1495, 1, 1, -1, 3482, new int[]{}, new []{3483}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.ShenDuanHuFa"));
            _dataArray.Add(new SpecialEffectItem(1496, 1, 1, -1, 3484, new []{494}, new []{3485}, new int[]{}, "CombatSkill.XiangShu.Neigong.RandomEnemy.XuanYuJiuLao"));
            // The names switch from the RandomEnemy group to the Boss group at id 1497. All of
            // these rows keep second argument 1, third 1 and fourth -1.
            _dataArray.Add(new SpecialEffectItem(1497, 1, 1, -1, 3486, new []{3487}, new []{3488}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.ShenNvHuanJian"));
            _dataArray.Add(new SpecialEffectItem(1498, 1, 1, -1, 3489, new []{3490,978}, new []{3491,3491}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.ZhenYuFuXie"));
            _dataArray.Add(new SpecialEffectItem(1499, 1, 1, -1, 3492, new []{3493}, new []{3494}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.QiHanLingQi"));
            _dataArray.Add(new SpecialEffectItem(1500, 1, 1, -1, 3495, new []{3496}, new []{3497}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.QiWenWuCai"));
            _dataArray.Add(new SpecialEffectItem(1501, 1, 1, -1, 3498, new []{3499}, new []{3500}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.QingGuoJueShi"));
            _dataArray.Add(new SpecialEffectItem(1502, 1, 1, -1, 3501, new []{3502}, new []{3503}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.ZhuYinHuaMing"));
            _dataArray.Add(new SpecialEffectItem(1503, 1, 1, -1, 3504, new []{3505}, new []{3506}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.RongChenHuaYu"));
            _dataArray.Add(new SpecialEffectItem(1504, 1, 1, -1, 3507, new []{3508}, new []{3509}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.BaHongBaZhi"));
            _dataArray.Add(new SpecialEffectItem(1505, 1, 1, -1, 3510, new []{3511}, new []{3512}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.FangTianChiLing"));
            _dataArray.Add(new SpecialEffectItem(1506, 1, 1, -1, 3513, new []{3514,772}, new []{3515,3515}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.WanXiangHeShu"));
            _dataArray.Add(new SpecialEffectItem(1507, 1, 1, -1, 3516, new []{539}, new []{3517}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.ShiZhuanChenXin"));
            // This is the largest sixth array in the run, three values {3514,662,2397}, with 3519
            // repeated three times. 3514 also appears in row 1506, so one sixth value can be
            // shared by rows with different names.
            _dataArray.Add(new SpecialEffectItem(1508, 1, 1, -1, 3518, new []{3514,662,2397}, new []{3519,3519,3519}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.FuJunYouYu"));
            _dataArray.Add(new SpecialEffectItem(1509, 1, 1, -1, 3520, new []{3521,1062}, new []{3522,3522}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.SuXinWuRan"));
            _dataArray.Add(new SpecialEffectItem(1510, 1, 1, -1, 3523, new []{3524}, new []{3525}, new int[]{}, "CombatSkill.XiangShu.Neigong.Boss.ChiXinWuGai"));
            // The last four rows pass second argument 0 and switch between empty and single-value
            // sixth arrays. The 1821 in row 1512 is the same value row 1432 uses.
            _dataArray.Add(new SpecialEffectItem(1511, 0, 1, -1, 3526, new int[]{}, new []{3527}, new int[]{}, "CombatSkill.XiangShu.Agile.JiangXian"));
            _dataArray.Add(new SpecialEffectItem(1512, 0, 1, -1, 3528, new []{1821}, new []{3529}, new int[]{}, "CombatSkill.XiangShu.Agile.XieNiWuSheng"));
            _dataArray.Add(new SpecialEffectItem(1513, 0, 1, -1, 3530, new int[]{}, new []{3531}, new int[]{}, "CombatSkill.XiangShu.Agile.CheDiBingTian"));
            // Id 1514 closes the run; its fifth, sixth and seventh values 3532, 3533 and 3534 are
            // again consecutive.
            _dataArray.Add(new SpecialEffectItem(1514, 0, 1, -1, 3532, new []{3533}, new []{3534}, new int[]{}, "CombatSkill.XiangShu.Agile.LiuXiang"));
		}
    }
}
