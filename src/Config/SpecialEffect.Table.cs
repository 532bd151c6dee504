/*
 * Builds and serves an in-memory table of special-effect records for the SpecialEffect config
 * class. Two row-building methods append fixed records in id order. Init creates a new list and
 * runs every row-building method from CreateItems0 through CreateItems16 in sequence. The
 * indexers, GetItem, GetAllKeys, Count, Iterate and the enumerator all read that one shared
 * _dataArray list. Lookups use an id directly as a list position, so rows must be appended in
 * strictly ascending id order with no gaps, starting at zero. Init must run before any reader is
 * used, because Init is where the shown code creates the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IConfigData
    {
        /// <summary>
        /// Appends rows 1515 through 1615, which is 101 rows, to the shared list. Init calls it
        /// right after CreateItems14 and before CreateItems16. It has no checks of its own: it
        /// relies on exactly 1515 rows already being in the list, so that each row's first argument
        /// lands at the matching position.
        /// </summary>
        private void CreateItems15()
        {
            // The first constructor argument is the row id, and every other argument is a literal
            // stored as written. For this[1515] to return this row, the earlier methods must
            // together have added 1515 rows, at positions 0 through 1514. If one row were dropped
            // there, every lookup from here on would return its neighbour.
            _dataArray.Add(new SpecialEffectItem(1515, 0, 1, -1, 3535, new int[]{ 2048 }, new int[]{ 3536 }, new int[]{  }, "CombatSkill.XiangShu.Agile.YiFeiYan"));
            _dataArray.Add(new SpecialEffectItem(1516, 0, 1, -1, 3537, new int[]{ 728 }, new int[]{ 3538 }, new int[]{  }, "CombatSkill.XiangShu.Agile.BaiLongQianYuan"));
            _dataArray.Add(new SpecialEffectItem(1517, 0, 1, -1, 3539, new int[]{ 3540 }, new int[]{ 3541 }, new int[]{  }, "CombatSkill.XiangShu.Agile.JingYingDunXiang"));
            _dataArray.Add(new SpecialEffectItem(1518, 1, 1, -1, 3542, new int[]{ 3543 }, new int[]{ 3544 }, new int[]{  }, "CombatSkill.XiangShu.Agile.XueLiuPiaoLu"));
            _dataArray.Add(new SpecialEffectItem(1519, 0, 1, -1, 3545, new int[]{  }, new int[]{ 3546 }, new int[]{  }, "CombatSkill.XiangShu.Agile.ChengGuangPiXia"));
            _dataArray.Add(new SpecialEffectItem(1520, 0, 1, -1, 3547, new int[]{ 3548 }, new int[]{ 3549 }, new int[]{  }, "CombatSkill.XiangShu.Agile.MoWoZiZai"));
            _dataArray.Add(new SpecialEffectItem(1521, 0, 1, -1, 3550, new int[]{ 1226 }, new int[]{ 3551 }, new int[]{  }, "CombatSkill.XiangShu.Agile.ChenRan"));
            _dataArray.Add(new SpecialEffectItem(1522, 0, 1, -1, 3552, new int[]{ 3553 }, new int[]{ 3554 }, new int[]{  }, "CombatSkill.XiangShu.Agile.HuaJian"));
            _dataArray.Add(new SpecialEffectItem(1523, 0, 1, -1, 3555, new int[]{ 563 }, new int[]{ 3556 }, new int[]{  }, "CombatSkill.XiangShu.Agile.YaoYin"));
            _dataArray.Add(new SpecialEffectItem(1524, 0, 1, -1, 3557, new int[]{ 569 }, new int[]{ 3558 }, new int[]{  }, "CombatSkill.XiangShu.Agile.ShenHuaJiuYao"));
            _dataArray.Add(new SpecialEffectItem(1525, 0, 1, -1, 3559, new int[]{ 393 }, new int[]{ 3560 }, new int[]{  }, "CombatSkill.XiangShu.Defense.YunShuiHuaLingYi"));
            _dataArray.Add(new SpecialEffectItem(1526, 0, 1, -1, 3561, new int[]{ 3562 }, new int[]{ 3563 }, new int[]{  }, "CombatSkill.XiangShu.Defense.BuBai"));
            _dataArray.Add(new SpecialEffectItem(1527, 0, 1, -1, 3564, new int[]{ 2032 }, new int[]{ 3565 }, new int[]{  }, "CombatSkill.XiangShu.Defense.ShuangTaiBingPo"));
            _dataArray.Add(new SpecialEffectItem(1528, 0, 1, -1, 3566, new int[]{ 3567 }, new int[]{ 3568 }, new int[]{  }, "CombatSkill.XiangShu.Defense.JiuBao"));
            _dataArray.Add(new SpecialEffectItem(1529, 0, 1, -1, 3569, new int[]{ 3570 }, new int[]{ 3571 }, new int[]{  }, "CombatSkill.XiangShu.Defense.XinHuaLiaoMeng"));
            // The sixth-argument value 3540 already appears in row 1517. Rows in this table often
            // share values in these arrays, so changing a value in one row does not change any
            // other row that happens to hold the same number.
            _dataArray.Add(new SpecialEffectItem(1530, 0, 1, -1, 3572, new int[]{ 3540 }, new int[]{ 3573 }, new int[]{  }, "CombatSkill.XiangShu.Defense.HaiLongJia"));
            _dataArray.Add(new SpecialEffectItem(1531, 0, 1, -1, 3574, new int[]{ 494 }, new int[]{ 3575 }, new int[]{  }, "CombatSkill.XiangShu.Defense.XiTuShiLing"));
            _dataArray.Add(new SpecialEffectItem(1532, 0, 1, -1, 3576, new int[]{ 3577 }, new int[]{ 3578 }, new int[]{  }, "CombatSkill.XiangShu.Defense.FengShenZhaoMing"));
            _dataArray.Add(new SpecialEffectItem(1533, 0, 1, -1, 3579, new int[]{ 3580 }, new int[]{ 3581 }, new int[]{  }, "CombatSkill.XiangShu.Defense.SanYuanJiuDunTianDiBian"));
            _dataArray.Add(new SpecialEffectItem(1534, 0, 1, -1, 3582, new int[]{ 3583 }, new int[]{ 3584 }, new int[]{  }, "CombatSkill.XiangShu.Defense.XuanYuJueShen"));
            _dataArray.Add(new SpecialEffectItem(1535, 0, 1, -1, 3585, new int[]{ 3586 }, new int[]{ 3587 }, new int[]{  }, "CombatSkill.XiangShu.Defense.WuMieShiXin"));
            _dataArray.Add(new SpecialEffectItem(1536, 0, 1, -1, 3588, new int[]{ 229 }, new int[]{ 3589 }, new int[]{  }, "CombatSkill.XiangShu.Defense.HuanXin"));
            _dataArray.Add(new SpecialEffectItem(1537, 0, 1, -1, 3590, new int[]{ 229, 3591 }, new int[]{ 3592, 3592 }, new int[]{  }, "CombatSkill.XiangShu.Defense.XuHuaSheYue"));
            _dataArray.Add(new SpecialEffectItem(1538, 0, 1, -1, 3593, new int[]{ 2252 }, new int[]{ 3594 }, new int[]{  }, "CombatSkill.XiangShu.Defense.DiZhaoXuanHuoYin"));
            // This group passes 1 as the second argument, where most earlier rows pass 0, and many
            // of its rows pass an empty sixth array. Nothing in this file branches on these
            // values; they are only handed to the record constructor.
            _dataArray.Add(new SpecialEffectItem(1539, 1, 1, -1, 3595, new int[]{  }, new int[]{ 3596 }, new int[]{  }, "CombatSkill.XiangShu.Assist.DongLaiYiQi"));
            _dataArray.Add(new SpecialEffectItem(1540, 1, 1, -1, 3597, new int[]{  }, new int[]{ 3598 }, new int[]{  }, "CombatSkill.XiangShu.Assist.JinGangDuanE"));
            _dataArray.Add(new SpecialEffectItem(1541, 1, 1, -1, 3599, new int[]{  }, new int[]{ 3600 }, new int[]{  }, "CombatSkill.XiangShu.Assist.JiuYinShiYou"));
            _dataArray.Add(new SpecialEffectItem(1542, 1, 1, -1, 3601, new int[]{  }, new int[]{ 3602 }, new int[]{  }, "CombatSkill.XiangShu.Assist.TianWaiZhenHuo"));
            _dataArray.Add(new SpecialEffectItem(1543, 1, 1, -1, 3603, new int[]{  }, new int[]{ 3604 }, new int[]{  }, "CombatSkill.XiangShu.Assist.XiangHuanMiZhen"));
            _dataArray.Add(new SpecialEffectItem(1544, 1, 1, -1, 3605, new int[]{  }, new int[]{ 3606 }, new int[]{  }, "CombatSkill.XiangShu.Assist.ShenWaiQiuFa"));
            _dataArray.Add(new SpecialEffectItem(1545, 1, 1, -1, 3607, new int[]{  }, new int[]{ 3608 }, new int[]{  }, "CombatSkill.XiangShu.Assist.XiGuiShouShen"));
            _dataArray.Add(new SpecialEffectItem(1546, 1, 1, -1, 3609, new int[]{  }, new int[]{ 3610 }, new int[]{  }, "CombatSkill.XiangShu.Assist.ShenTuFuSha"));
            _dataArray.Add(new SpecialEffectItem(1547, 1, 1, -1, 3611, new int[]{  }, new int[]{ 3612 }, new int[]{  }, "CombatSkill.XiangShu.Assist.FenShenJingJie"));
            _dataArray.Add(new SpecialEffectItem(1548, 1, 1, -1, 3613, new int[]{  }, new int[]{ 3614 }, new int[]{  }, "CombatSkill.XiangShu.Assist.JieWaiTunXin"));
            _dataArray.Add(new SpecialEffectItem(1549, 1, 1, -1, 3615, new int[]{ 3616 }, new int[]{ 3617 }, new int[]{  }, "CombatSkill.XiangShu.Assist.YinChen"));
            _dataArray.Add(new SpecialEffectItem(1550, 1, 1, -1, 3618, new int[]{ 3619 }, new int[]{ 3620 }, new int[]{  }, "CombatSkill.XiangShu.Assist.HuaShengLian"));
            _dataArray.Add(new SpecialEffectItem(1551, 1, 1, -1, 3621, new int[]{ 3622 }, new int[]{ 3623 }, new int[]{  }, "CombatSkill.XiangShu.Assist.LiDuanShenMo"));
            _dataArray.Add(new SpecialEffectItem(1552, 1, 1, -1, 3624, new int[]{ 3625 }, new int[]{ 3626 }, new int[]{  }, "CombatSkill.XiangShu.Assist.FuTianHuoZhao"));
            _dataArray.Add(new SpecialEffectItem(1553, 1, 1, -1, 3627, new int[]{ 3628 }, new int[]{ 3629 }, new int[]{  }, "CombatSkill.XiangShu.Assist.ChiEr"));
            _dataArray.Add(new SpecialEffectItem(1554, 1, 1, -1, 3630, new int[]{ 3631 }, new int[]{ 3632 }, new int[]{  }, "CombatSkill.XiangShu.Assist.ShiShiYiRen"));
            _dataArray.Add(new SpecialEffectItem(1555, 1, 1, -1, 3633, new int[]{  }, new int[]{ 3634 }, new int[]{  }, "CombatSkill.XiangShu.Assist.SiJie"));
            _dataArray.Add(new SpecialEffectItem(1556, 1, 1, -1, 3635, new int[]{  }, new int[]{ 3636 }, new int[]{  }, "CombatSkill.XiangShu.Assist.LiYouJinMeng"));
            _dataArray.Add(new SpecialEffectItem(1557, 1, 1, -1, 3637, new int[]{  }, new int[]{ 3638 }, new int[]{  }, "CombatSkill.XiangShu.Assist.PiXueGuaYan"));
            // From this row on, the fourth argument is no longer always -1 and takes positive
            // values such as 3, 6, 30 or 60. The eighth array, empty in the rows above, is often
            // filled. No code here validates these values, so a typo goes straight into the
            // record.
            _dataArray.Add(new SpecialEffectItem(1558, 0, 1, 3, 3639, new int[]{ 3640 }, new int[]{ 3641 }, new int[]{ 3642 }, "CombatSkill.XiangShu.Attack.MoNv.CunXinRuMeng"));
            _dataArray.Add(new SpecialEffectItem(1559, 0, 1, -1, 3643, new int[]{ 3644 }, new int[]{ 3645 }, new int[]{ 3646 }, "CombatSkill.XiangShu.Attack.MoNv.YouTanQiShui"));
            _dataArray.Add(new SpecialEffectItem(1560, 0, 1, 6, 3647, new int[]{ 569, 3543 }, new int[]{ 3648, 3648 }, new int[]{  }, "CombatSkill.XiangShu.Attack.MoNv.WuSeYing"));
            _dataArray.Add(new SpecialEffectItem(1561, 0, 1, 6, 3649, new int[]{ 3640 }, new int[]{ 3650 }, new int[]{ 3651 }, "CombatSkill.XiangShu.Attack.MoNv.CunXinDuanMeng"));
            _dataArray.Add(new SpecialEffectItem(1562, 0, 1, -1, 3652, new int[]{ 3644 }, new int[]{ 3653 }, new int[]{ 3654 }, "CombatSkill.XiangShu.Attack.MoNv.XuanTanGuiDu"));
            _dataArray.Add(new SpecialEffectItem(1563, 0, 1, 6, 3655, new int[]{ 569, 3543 }, new int[]{ 3656, 3656 }, new int[]{  }, "CombatSkill.XiangShu.Attack.MoNv.LuanCaiYing"));
            _dataArray.Add(new SpecialEffectItem(1564, 0, 1, -1, 3657, new int[]{ 3658 }, new int[]{ 3659 }, new int[]{ 3660 }, "CombatSkill.XiangShu.Attack.DaYueYaoChang.PoYaoHui"));
            // The sixth, seventh and eighth arrays each hold two entries here, and the seventh and
            // eighth each repeat one value. They are passed as separate array literals, so each
            // row gets its own arrays even when the contents match another row's.
            _dataArray.Add(new SpecialEffectItem(1565, 1, 1, -1, 3661, new int[]{ 3543, 3662 }, new int[]{ 3663, 3663 }, new int[]{ 3664, 3664 }, "CombatSkill.XiangShu.Attack.DaYueYaoChang.MieShaSanZhan"));
            _dataArray.Add(new SpecialEffectItem(1566, 0, 1, -1, 3665, new int[]{ 3543, 1396 }, new int[]{ 3666, 3666 }, new int[]{  }, "CombatSkill.XiangShu.Attack.DaYueYaoChang.TianMoXiangFu"));
            _dataArray.Add(new SpecialEffectItem(1567, 0, 1, -1, 3667, new int[]{ 3658 }, new int[]{ 3659 }, new int[]{ 3660 }, "CombatSkill.XiangShu.Attack.DaYueYaoChang.ZhanELong"));
            _dataArray.Add(new SpecialEffectItem(1568, 1, 1, -1, 3668, new int[]{ 3543, 3662 }, new int[]{ 3669, 3669 }, new int[]{ 3670, 3670 }, "CombatSkill.XiangShu.Attack.DaYueYaoChang.SheDuanSanZhan"));
            _dataArray.Add(new SpecialEffectItem(1569, 0, 1, -1, 3671, new int[]{ 3543, 1396 }, new int[]{ 3672, 3672 }, new int[]{  }, "CombatSkill.XiangShu.Attack.DaYueYaoChang.TianMoPoJin"));
            _dataArray.Add(new SpecialEffectItem(1570, 0, 1, 30, 3673, new int[]{ 3674 }, new int[]{ 3675 }, new int[]{ 3676 }, "CombatSkill.XiangShu.Attack.JiuHan.SuXue"));
            _dataArray.Add(new SpecialEffectItem(1571, 0, 1, 9, 3677, new int[]{ 3678 }, new int[]{ 3679 }, new int[]{  }, "CombatSkill.XiangShu.Attack.JiuHan.QingShenYouWu"));
            _dataArray.Add(new SpecialEffectItem(1572, 0, 1, -1, 3680, new int[]{ 3681 }, new int[]{ 3682 }, new int[]{ 3682 }, "CombatSkill.XiangShu.Attack.JiuHan.QiBeiQu"));
            _dataArray.Add(new SpecialEffectItem(1573, 0, 1, 60, 3683, new int[]{ 3674 }, new int[]{ 3684 }, new int[]{ 3685 }, "CombatSkill.XiangShu.Attack.JiuHan.NingHong"));
            _dataArray.Add(new SpecialEffectItem(1574, 0, 1, 9, 3686, new int[]{ 3678 }, new int[]{ 3687 }, new int[]{  }, "CombatSkill.XiangShu.Attack.JiuHan.QingShenSiWu"));
            _dataArray.Add(new SpecialEffectItem(1575, 0, 1, -1, 3688, new int[]{ 3681 }, new int[]{ 3689 }, new int[]{ 3689 }, "CombatSkill.XiangShu.Attack.JiuHan.SuSiGe"));
            _dataArray.Add(new SpecialEffectItem(1576, 0, 1, 6, 3690, new int[]{ 3691 }, new int[]{ 3692 }, new int[]{ 3693 }, "CombatSkill.XiangShu.Attack.JinHuangEr.GuiXiTiFu"));
            _dataArray.Add(new SpecialEffectItem(1577, 0, 1, 18, 3694, new int[]{ 3695 }, new int[]{ 3696 }, new int[]{  }, "CombatSkill.XiangShu.Attack.JinHuangEr.HuoZhiBaFeng"));
            _dataArray.Add(new SpecialEffectItem(1578, 0, 1, -1, 3697, new int[]{ 3698 }, new int[]{ 3699 }, new int[]{ 3700 }, "CombatSkill.XiangShu.Attack.JinHuangEr.ChiYuPoKong"));
            _dataArray.Add(new SpecialEffectItem(1579, 0, 1, 6, 3701, new int[]{ 3691 }, new int[]{ 3702 }, new int[]{ 3703 }, "CombatSkill.XiangShu.Attack.JinHuangEr.ShanZaiHeShi"));
            _dataArray.Add(new SpecialEffectItem(1580, 0, 1, 18, 3704, new int[]{ 3695 }, new int[]{ 3705 }, new int[]{  }, "CombatSkill.XiangShu.Attack.JinHuangEr.FengYinJiuChu"));
            _dataArray.Add(new SpecialEffectItem(1581, 0, 1, -1, 3706, new int[]{ 3698 }, new int[]{ 3707 }, new int[]{ 3708 }, "CombatSkill.XiangShu.Attack.JinHuangEr.JinLingPoKong"));
            _dataArray.Add(new SpecialEffectItem(1582, 0, 1, -1, 3709, new int[]{ 384 }, new int[]{ 3710 }, new int[]{ 3711 }, "CombatSkill.XiangShu.Attack.YiYiHou.XunHu"));
            _dataArray.Add(new SpecialEffectItem(1583, 0, 1, -1, 3712, new int[]{ 1195, 671 }, new int[]{ 3713, 3713 }, new int[]{ 3714, 3714 }, "CombatSkill.XiangShu.Attack.YiYiHou.CanHuTi"));
            _dataArray.Add(new SpecialEffectItem(1584, 0, 1, -1, 3715, new int[]{ 2861 }, new int[]{ 3716 }, new int[]{  }, "CombatSkill.XiangShu.Attack.YiYiHou.SiXiangXueHuoShu"));
            _dataArray.Add(new SpecialEffectItem(1585, 0, 1, -1, 3717, new int[]{ 384 }, new int[]{ 3718 }, new int[]{ 3719 }, "CombatSkill.XiangShu.Attack.YiYiHou.GuiHu"));
            _dataArray.Add(new SpecialEffectItem(1586, 0, 1, -1, 3720, new int[]{ 1195, 671 }, new int[]{ 3713, 3713 }, new int[]{ 3714, 3714 }, "CombatSkill.XiangShu.Attack.YiYiHou.CanHuTong"));
            _dataArray.Add(new SpecialEffectItem(1587, 0, 1, -1, 3721, new int[]{ 2861 }, new int[]{ 3722 }, new int[]{  }, "CombatSkill.XiangShu.Attack.YiYiHou.FenShenXueHuoShu"));
            _dataArray.Add(new SpecialEffectItem(1588, 0, 1, 1, 3723, new int[]{ 3724 }, new int[]{ 3725 }, new int[]{ 3726 }, "CombatSkill.XiangShu.Attack.WeiQi.LongTunShi"));
            _dataArray.Add(new SpecialEffectItem(1589, 0, 1, 6, 3727, new int[]{ 3728 }, new int[]{ 3729 }, new int[]{ 3730 }, "CombatSkill.XiangShu.Attack.WeiQi.LongXianShi"));
            _dataArray.Add(new SpecialEffectItem(1590, 1, 1, 3, 3731, new int[]{ 1821 }, new int[]{ 3732 }, new int[]{  }, "CombatSkill.XiangShu.Attack.WeiQi.LongZhuShi"));
            _dataArray.Add(new SpecialEffectItem(1591, 0, 1, 1, 3733, new int[]{ 539 }, new int[]{ 3734 }, new int[]{ 3735 }, "CombatSkill.XiangShu.Attack.WeiQi.SheShenShi"));
            _dataArray.Add(new SpecialEffectItem(1592, 0, 1, 6, 3736, new int[]{ 3737 }, new int[]{ 3738 }, new int[]{ 3739 }, "CombatSkill.XiangShu.Attack.WeiQi.SheMingShi"));
            _dataArray.Add(new SpecialEffectItem(1593, 1, 1, 3, 3740, new int[]{ 3543 }, new int[]{ 3741 }, new int[]{  }, "CombatSkill.XiangShu.Attack.WeiQi.SheXinShi"));
            _dataArray.Add(new SpecialEffectItem(1594, 0, 1, -1, 3742, new int[]{ 3146 }, new int[]{ 3743 }, new int[]{ 3744 }, "CombatSkill.XiangShu.Attack.YiXiang.WuXinHuaXin"));
            _dataArray.Add(new SpecialEffectItem(1595, 0, 1, -1, 3745, new int[]{ 326, 3543 }, new int[]{ 3746, 3746 }, new int[]{ 3747, 3747 }, "CombatSkill.XiangShu.Attack.YiXiang.WuJianHuaJian"));
            _dataArray.Add(new SpecialEffectItem(1596, 0, 1, -1, 3748, new int[]{ 3749 }, new int[]{ 3750 }, new int[]{  }, "CombatSkill.XiangShu.Attack.YiXiang.WuHunHuaHun"));
            _dataArray.Add(new SpecialEffectItem(1597, 0, 1, -1, 3751, new int[]{ 3146 }, new int[]{ 3752 }, new int[]{ 3753 }, "CombatSkill.XiangShu.Attack.YiXiang.XinHuaWuXin"));
            _dataArray.Add(new SpecialEffectItem(1598, 0, 1, -1, 3754, new int[]{ 326, 3543 }, new int[]{ 3746, 3746 }, new int[]{ 3747, 3747 }, "CombatSkill.XiangShu.Attack.YiXiang.JianHuaWuJian"));
            _dataArray.Add(new SpecialEffectItem(1599, 0, 1, -1, 3755, new int[]{ 3749 }, new int[]{ 3750 }, new int[]{  }, "CombatSkill.XiangShu.Attack.YiXiang.HunHuaWuHun"));
            _dataArray.Add(new SpecialEffectItem(1600, 0, 1, -1, 3756, new int[]{ 808 }, new int[]{ 3757 }, new int[]{ 3758 }, "CombatSkill.XiangShu.Attack.XueFeng.ZhanWuShu"));
            _dataArray.Add(new SpecialEffectItem(1601, 0, 1, -1, 3759, new int[]{ 3760 }, new int[]{ 3761 }, new int[]{ 3762 }, "CombatSkill.XiangShu.Attack.XueFeng.XiongBingChuangSanZhen"));
            _dataArray.Add(new SpecialEffectItem(1602, 0, 1, -1, 3763, new int[]{ 3543 }, new int[]{ 3764 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XueFeng.XingFengSaoSiYe"));
            _dataArray.Add(new SpecialEffectItem(1603, 1, 1, -1, 3765, new int[]{ 808, 3662 }, new int[]{ 3766, 3766 }, new int[]{ 3767, 3767 }, "CombatSkill.XiangShu.Attack.XueFeng.ShaWuShe"));
            _dataArray.Add(new SpecialEffectItem(1604, 0, 1, -1, 3768, new int[]{ 3760 }, new int[]{ 3769 }, new int[]{ 3770 }, "CombatSkill.XiangShu.Attack.XueFeng.BingZhuZhanLiuHe"));
            _dataArray.Add(new SpecialEffectItem(1605, 0, 1, -1, 3771, new int[]{ 3543, 3772 }, new int[]{ 3773, 3773 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XueFeng.XueYuYuBaHuang"));
            _dataArray.Add(new SpecialEffectItem(1606, 0, 1, 12, 3774, new int[]{ 3775 }, new int[]{ 3776 }, new int[]{ 3777 }, "CombatSkill.XiangShu.Attack.ShuFang.KunLunShiErJinXianLing"));
            _dataArray.Add(new SpecialEffectItem(1607, 0, 1, -1, 3778, new int[]{ 3543 }, new int[]{ 3779 }, new int[]{ 3780 }, "CombatSkill.XiangShu.Attack.ShuFang.TianYanShu"));
            _dataArray.Add(new SpecialEffectItem(1608, 0, 1, -1, 3781, new int[]{ 3782 }, new int[]{ 3783 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ShuFang.TianDiXuanYiLing"));
            _dataArray.Add(new SpecialEffectItem(1609, 0, 1, 12, 3784, new int[]{ 3785 }, new int[]{ 3786 }, new int[]{ 3787 }, "CombatSkill.XiangShu.Attack.ShuFang.KunLunShiErXieXianLing"));
            _dataArray.Add(new SpecialEffectItem(1610, 0, 1, -1, 3788, new int[]{ 1821 }, new int[]{ 3789 }, new int[]{ 3790 }, "CombatSkill.XiangShu.Attack.ShuFang.MoTongShu"));
            _dataArray.Add(new SpecialEffectItem(1611, 0, 1, -1, 3791, new int[]{ 3792 }, new int[]{ 3793 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ShuFang.GuiShenXuanYiLing"));
            _dataArray.Add(new SpecialEffectItem(1612, 0, 1, 3, 3794, new int[]{ 988 }, new int[]{ 3795 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XiangShu.RuXinYuanXiang"));
            _dataArray.Add(new SpecialEffectItem(1613, 0, 1, 3, 3796, new int[]{ 3797 }, new int[]{ 3798 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XiangShu.RuXuYanXiang"));
            _dataArray.Add(new SpecialEffectItem(1614, 0, 1, -1, 3799, new int[]{ 3800 }, new int[]{ 3801 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XiangShu.RuWangMingXiang"));
            // Row 1615 ends this method. CreateItems16 must start at 1616 so the id sequence
            // continues without a gap across the method boundary.
            _dataArray.Add(new SpecialEffectItem(1615, 0, 1, 3, 3802, new int[]{ 988, 1226 }, new int[]{ 3803, 3803 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XiangShu.XinMiWuJue"));
        }

        /// <summary>
        /// Appends the final 26 rows, ids 1616 through 1641, and is the last method Init runs.
        /// After it returns, Count is 1642 if the earlier methods added exactly 1616 rows, and the
        /// highest valid id for the indexers is 1641.
        /// </summary>
        private void CreateItems16()
        {
            // This row continues directly from 1615 in CreateItems15. Its position in the list is
            // 1616 only because CreateItems15 ran immediately before it in Init.
            _dataArray.Add(new SpecialEffectItem(1616, 0, 1, 3, 3804, new int[]{ 3797 }, new int[]{ 3798 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XiangShu.XieWangWuZheng"));
            _dataArray.Add(new SpecialEffectItem(1617, 0, 1, -1, 3805, new int[]{ 3800, 3806 }, new int[]{ 3807, 3807 }, new int[]{  }, "CombatSkill.XiangShu.Attack.XiangShu.BianRanWuJing"));
            _dataArray.Add(new SpecialEffectItem(1618, 0, 1, -1, 3808, new int[]{ 3809 }, new int[]{ 3810 }, new int[]{  }, "CombatSkill.XiangShu.Attack.HuanXin.JieFeng"));
            _dataArray.Add(new SpecialEffectItem(1619, 0, 1, -1, 3811, new int[]{ 291 }, new int[]{ 3812 }, new int[]{  }, "CombatSkill.XiangShu.Attack.HuanXin.ChuQiao"));
            _dataArray.Add(new SpecialEffectItem(1620, 0, 1, -1, 3813, new int[]{ 758 }, new int[]{ 3814 }, new int[]{  }, "CombatSkill.XiangShu.Attack.HuanXin.ShiFeng"));
            _dataArray.Add(new SpecialEffectItem(1621, 0, 1, -1, 3815, new int[]{ 3816, 966 }, new int[]{ 3817, 3817 }, new int[]{  }, "CombatSkill.XiangShu.Attack.HuanXin.ChaiRen"));
            _dataArray.Add(new SpecialEffectItem(1622, 0, 1, -1, 3818, new int[]{ 3816, 981 }, new int[]{ 3819, 3819 }, new int[]{  }, "CombatSkill.XiangShu.Attack.HuanXin.BiGuang"));
            _dataArray.Add(new SpecialEffectItem(1623, 0, 1, -1, 3820, new int[]{ 3816, 3821 }, new int[]{ 3822, 3822 }, new int[]{  }, "CombatSkill.XiangShu.Attack.HuanXin.DuoShen"));
            _dataArray.Add(new SpecialEffectItem(1624, 0, 1, 3, 3823, new int[]{ 3824 }, new int[]{ 3825 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ZiWuXiao.SanSanHuaLing"));
            _dataArray.Add(new SpecialEffectItem(1625, 0, 1, 7, 3826, new int[]{ 3827 }, new int[]{ 3828 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ZiWuXiao.QiQiShengHui"));
            _dataArray.Add(new SpecialEffectItem(1626, 0, 1, 9, 3829, new int[]{ 3830 }, new int[]{ 3831 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ZiWuXiao.JiuJiuZaoMing"));
            _dataArray.Add(new SpecialEffectItem(1627, 0, 1, -1, 3832, new int[]{ 3543, 3662, 359 }, new int[]{ 3833, 3833, 3833 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ZiWuXiao.LingSanTianDiRen"));
            _dataArray.Add(new SpecialEffectItem(1628, 0, 1, -1, 3834, new int[]{ 3543, 3662, 671 }, new int[]{ 3835, 3835, 3835 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ZiWuXiao.HuiWangQiJueZhi"));
            _dataArray.Add(new SpecialEffectItem(1629, 0, 1, -1, 3836, new int[]{ 3543, 3662, 869 }, new int[]{ 3837, 3837, 3837 }, new int[]{  }, "CombatSkill.XiangShu.Attack.ZiWuXiao.MingYunWuJianYu"));
            _dataArray.Add(new SpecialEffectItem(1630, 1, 1, -1, 3838, new int[]{ 3839 }, new int[]{ 3840 }, new int[]{  }, "CombatSkill.XiangShu.Attack.LongYuFu.DanFengZhuoRui"));
            _dataArray.Add(new SpecialEffectItem(1631, 0, 1, -1, 3841, new int[]{ 3842 }, new int[]{ 3843 }, new int[]{  }, "CombatSkill.XiangShu.Attack.LongYuFu.ChiNiZhengYi"));
            _dataArray.Add(new SpecialEffectItem(1632, 0, 1, -1, 3844, new int[]{ 3845 }, new int[]{ 3846 }, new int[]{  }, "CombatSkill.XiangShu.Attack.LongYuFu.HuoLongFenXin"));
            _dataArray.Add(new SpecialEffectItem(1633, 1, 1, -1, 3847, new int[]{ 3839 }, new int[]{ 3848 }, new int[]{  }, "CombatSkill.XiangShu.Attack.LongYuFu.HuoRuiShaJiaoFeng"));
            _dataArray.Add(new SpecialEffectItem(1634, 1, 1, -1, 3849, new int[]{ 3842 }, new int[]{ 3850 }, new int[]{  }, "CombatSkill.XiangShu.Attack.LongYuFu.ChiYiXiangENi"));
            _dataArray.Add(new SpecialEffectItem(1635, 1, 1, -1, 3851, new int[]{ 3845 }, new int[]{ 3852 }, new int[]{  }, "CombatSkill.XiangShu.Attack.LongYuFu.DanXinSheYaoLong"));
            // Rows here pass three or four entries in the sixth and seventh arrays, where most
            // earlier rows pass one or two. The record takes the arrays at whatever length they
            // are written.
            _dataArray.Add(new SpecialEffectItem(1636, 0, 1, 9, 3853, new int[]{ 3854, 3855, 3856 }, new int[]{ 3857, 3858, 3859 }, new int[]{  }, "CombatSkill.XiangShu.Attack.RanChenZi.YiJianRongChenYin"));
            _dataArray.Add(new SpecialEffectItem(1637, 0, 1, 9, 3860, new int[]{ 276, 3861, 3862 }, new int[]{ 3863, 3864, 3865 }, new int[]{  }, "CombatSkill.XiangShu.Attack.RanChenZi.ErJianMoNvYi"));
            _dataArray.Add(new SpecialEffectItem(1638, 0, 1, -1, 3866, new int[]{ 3867, 3868, 3869 }, new int[]{ 3870, 3871, 3872 }, new int[]{  }, "CombatSkill.XiangShu.Attack.RanChenZi.SanJianFuXieTie"));
            _dataArray.Add(new SpecialEffectItem(1639, 1, 1, -1, 3873, new int[]{ 3543, 1023, 3874, 3875 }, new int[]{ 3876, 3876, 3877, 3878 }, new int[]{  }, "CombatSkill.XiangShu.Attack.RanChenZi.SiWuJian"));
            _dataArray.Add(new SpecialEffectItem(1640, 0, 1, -1, 3879, new int[]{ 3543, 3880, 3881, 3882 }, new int[]{ 3883, 3883, 3884, 3885 }, new int[]{  }, "CombatSkill.XiangShu.Attack.RanChenZi.LiuQiBaJian"));
            // This row's sixth array begins with -1, which is stored as written like every other
            // literal here. As the last row, it takes position 1641. Any row added after it needs
            // id 1642, and should come with a matching rise in the list capacity in Init.
            _dataArray.Add(new SpecialEffectItem(1641, 0, 1, -1, 3886, new int[]{ -1, 3887, 3888 }, new int[]{ 3889, 3890, 3891 }, new int[]{  }, "CombatSkill.XiangShu.Attack.RanChenZi.JiuJianGuiShenXia"));
        }

        /// <summary>
        /// Rebuilds the whole table from scratch. Calling it again replaces the list with a new one
        /// and runs every row-building method again, rather than appending a second copy of the
        /// rows. The calls must stay in ascending order, from CreateItems0 to CreateItems16,
        /// because each method's ids continue from the previous method's last row.
        /// </summary>
        public void Init()
        {
            // The capacity of 1642 equals the number of ids from 0 to 1641, so the list is sized
            // once and the Add calls never have to grow it. It only saves reallocation: if more
            // rows were added, the list would grow past it automatically.
            _dataArray = new List<SpecialEffectItem>(1642);
            CreateItems0();
            CreateItems1();
            CreateItems2();
            CreateItems3();
            CreateItems4();
            CreateItems5();
            CreateItems6();
            CreateItems7();
            CreateItems8();
            CreateItems9();
            CreateItems10();
            CreateItems11();
            CreateItems12();
            CreateItems13();
            CreateItems14();
            // Runs after CreateItems14 and appends ids 1515 to 1615. Moving this call earlier
            // would shift every id it adds to the wrong position.
            CreateItems15();
            // Must stay last: its rows take positions 1616 to 1641, the end of the range the
            // capacity above was sized for.
            CreateItems16();
        }

        /// <summary>
        /// Lets callers that hold a short id index the table without casting. It returns the entry
        /// at that list position, which is the record with that id as long as rows were added in
        /// order.
        /// </summary>
        public SpecialEffectItem this[short id]
        {
            get
            {
                // Goes straight to the List indexer with no bounds check. A negative id, or one at
                // or beyond Count, throws ArgumentOutOfRangeException instead of returning null.
                // GetItem is the lookup that tolerates bad ids.
                return _dataArray[id];
            }
        }

        /// <summary>
        /// Same lookup as the short overload for callers holding an int. For example, this[1641]
        /// returns the last row added by CreateItems16. Like the short version, it throws when the
        /// id is out of range.
        /// </summary>
        public SpecialEffectItem this[int id]
        {
            get
            {
                return _dataArray[id];
            }
        }

        /// <summary>
        /// A non-throwing lookup. It returns null for any id outside 0 to Count - 1, so callers can
        /// probe ids that may not exist and test the result.
        /// </summary>
        public SpecialEffectItem GetItem(short id)
        {
            // Both bounds are checked, because a short can be negative. With 1642 rows,
            // GetItem(-1) and GetItem(1642) both return null, while GetItem(1641) returns the
            // final row.
            if (id >= 0 && id < _dataArray.Count)
                return _dataArray[id];
            else
                return null;
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change the result without touching the
        /// table. Keys come back in list order, which is ascending id order when the rows were
        /// added in sequence.
        /// </summary>
        public List<short> GetAllKeys()
        {
            // Null entries are dropped before TemplateId is read, so a null slot leaves out its
            // key instead of throwing. The key list can therefore be shorter than Count whenever
            // the table holds null entries.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// Counts every list entry, including any null ones. It gives the size of the id range that
        /// the indexers accept, not the number of keys GetAllKeys returns.
        /// </summary>
        public int Count
        {
            get
            {
                return _dataArray.Count;
            }
        }

        /// <summary>
        /// Walks the records in list order and hands each one to the callback. The callback's
        /// return value controls the loop: true continues, false stops at once. This lets a caller
        /// search for one record without visiting the rest.
        /// </summary>
        public void Iterate(Func<SpecialEffectItem, bool> iterateFunc)
        {
            // A null callback is treated as nothing to do, and the method returns without touching
            // the list or throwing.
            if (iterateFunc == null)
                return;
            // A foreach over a List throws InvalidOperationException if the list is modified while
            // the loop runs. The callback must therefore not lead to Init or any Add on _dataArray
            // during iteration.
            foreach (SpecialEffectItem item in _dataArray)
            {
                // Null slots are skipped, so the callback only ever receives non-null records and
                // need not test for null.
                if (item == null)
                    continue;
                // Stopping on false means that for a search matching id 1520, the callback runs
                // six times, from 1515 to 1520, within this method's rows rather than across the
                // whole table, provided the scan starts at 1515.
                if (!iterateFunc(item))
                    break;
            }
        }
        /// <summary>
        /// Implemented explicitly, so foreach over a SpecialEffect value uses this enumerator. It
        /// yields every list entry in order, including any null ones, without the null skipping
        /// that Iterate applies. The same rule applies: the list must not change while the
        /// enumeration is in progress.
        /// </summary>
        IEnumerator<SpecialEffectItem> IEnumerable<SpecialEffectItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

    }
}
