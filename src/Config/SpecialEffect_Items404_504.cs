using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Config
{
    public partial class SpecialEffect : IEnumerable<SpecialEffectItem>, IEnumerable, Common.IConfigData
    {
        /// <summary>
        /// Builds each record from literal arguments and adds it to _dataArray, so the order of the
        /// calls below fixes the order these items take among themselves. Nothing here checks
        /// whether an id is already present.
        /// </summary>
        private void CreateItems4()
        {
            // Every call has the same positional layout: the id; two values that are 0 or 1 in
            // this method; a value that is -1 or a positive integer; a number from the rising
            // sequence; two int arrays; an empty int array; and the dotted path. This record takes
            // 1005, 1006 and 1007 from that sequence in turn.
            this._dataArray.Add(new SpecialEffectItem(404, 0, 1, -1, 1005, new int[]
            {
                1006
            }, new int[]
            {
                1007
            }, new int[0], "CombatSkill.Kongsangpai.Finger.ChaiShanQinDieShou"));
            // The sequence skips values that are reused. Record 405 takes 1008, reuses 898 in its
            // first array, then takes 1009, so record 406 starts at 1010. Its fourth argument is
            // 10 rather than the -1 most records carry.
            this._dataArray.Add(new SpecialEffectItem(405, 0, 1, 10, 1008, new int[]
            {
                898
            }, new int[]
            {
                1009
            }, new int[0], "CombatSkill.Kongsangpai.Finger.GouWenZhua"));
            // The value 808 in the first array also appears in records 408, 462 and 487. The value
            // paired with it in the second array differs per record: 1011 here, then 809, 893 and
            // 830.
            this._dataArray.Add(new SpecialEffectItem(406, 0, 1, -1, 1010, new int[]
            {
                808
            }, new int[]
            {
                1011
            }, new int[0], "CombatSkill.Kongsangpai.Finger.TieHuaFuGuZhua"));
            // When the first array has two values, the second array repeats one value for both
            // positions (1014, 1014), so the two arrays keep the same length. 1013 appears again
            // in 463, and 329 appears in many later records.
            this._dataArray.Add(new SpecialEffectItem(407, 0, 1, -1, 1012, new int[]
            {
                1013,
                329
            }, new int[]
            {
                1014,
                1014
            }, new int[0], "CombatSkill.Kongsangpai.Finger.YuChanZhi"));
            // This record uses the same 808 as 406, but pairs it with 809, a reused value rather
            // than a newly taken one. It therefore takes only 1015 from the sequence, and record
            // 409 starts at 1016.
            this._dataArray.Add(new SpecialEffectItem(408, 0, 1, -1, 1015, new int[]
            {
                808
            }, new int[]
            {
                809
            }, new int[0], "CombatSkill.Kongsangpai.Finger.QingJiaoTieXuZhi"));
            this._dataArray.Add(new SpecialEffectItem(409, 0, 1, -1, 1016, new int[]
            {
                1017
            }, new int[]
            {
                1018
            }, new int[0], "CombatSkill.Kongsangpai.Finger.WuHuanShou"));
            // First Leg record of the Kongsangpai group. The third path segment changes from
            // Finger to Leg, but the argument layout stays the same.
            this._dataArray.Add(new SpecialEffectItem(410, 0, 1, -1, 1019, new int[]
            {
                1020
            }, new int[]
            {
                1021
            }, new int[0], "CombatSkill.Kongsangpai.Leg.DaoDaChongTianZi"));
            // The second argument is 1 here, the first Kongsangpai record where it is not 0. 1023
            // is shared with records 420, 427 and 438; 652 is a reused value.
            this._dataArray.Add(new SpecialEffectItem(411, 1, 1, -1, 1022, new int[]
            {
                1023,
                652
            }, new int[]
            {
                1024,
                1024
            }, new int[0], "CombatSkill.Kongsangpai.Leg.ChaiShanYiBuZhuan"));
            this._dataArray.Add(new SpecialEffectItem(412, 0, 1, -1, 1025, new int[]
            {
                1026
            }, new int[]
            {
                1027
            }, new int[0], "CombatSkill.Kongsangpai.Leg.DuJuanZhuoZhuShi"));
            // Both first-array values, 1029 and 1030, are new. This record therefore takes four
            // numbers from the sequence (1028 to 1031), and record 414 starts at 1032.
            this._dataArray.Add(new SpecialEffectItem(413, 0, 1, -1, 1028, new int[]
            {
                1029,
                1030
            }, new int[]
            {
                1031,
                1031
            }, new int[0], "CombatSkill.Kongsangpai.Leg.KeJinZhenYuXiaoBaShi"));
            // Only records 414 and 492 pass 0 as the third argument; every other record in this
            // method passes 1. This record also passes 1 as both its second and fourth arguments.
            this._dataArray.Add(new SpecialEffectItem(414, 1, 0, 1, 1032, new int[]
            {
                872
            }, new int[]
            {
                1033
            }, new int[0], "CombatSkill.Kongsangpai.Leg.QingJiaoBaiWeiGong"));
            // The reused value 532 comes before the new value 1035 in the first array. The
            // position of a value in the array is therefore not tied to whether it was newly taken
            // from the sequence.
            this._dataArray.Add(new SpecialEffectItem(415, 0, 1, -1, 1034, new int[]
            {
                532,
                1035
            }, new int[]
            {
                1036,
                1036
            }, new int[0], "CombatSkill.Kongsangpai.Leg.QingJiaoFanTengTui"));
            this._dataArray.Add(new SpecialEffectItem(416, 0, 1, -1, 1037, new int[]
            {
                1038,
                997
            }, new int[]
            {
                1039,
                1039
            }, new int[0], "CombatSkill.Kongsangpai.Leg.FeiShanDuanHaiDaBaShi"));
            // The fourth argument is 6 here. Across this method the positive values in that
            // position are 1, 2, 3, 4, 6, 8, 9, 10 and 30, and every other record passes -1.
            this._dataArray.Add(new SpecialEffectItem(417, 0, 1, 6, 1040, new int[]
            {
                579,
                47
            }, new int[]
            {
                1041,
                1041
            }, new int[0], "CombatSkill.Kongsangpai.Leg.XuanDingBaiBu"));
            // First Throw record. It reuses 329, which also appears in the first arrays of records
            // 407, 421, 434, 442, 450, 453, 460, 463, 464, 481, 489 and 500.
            this._dataArray.Add(new SpecialEffectItem(418, 0, 1, -1, 1042, new int[]
            {
                329
            }, new int[]
            {
                1043
            }, new int[0], "CombatSkill.Kongsangpai.Throw.ZhenYuXiang"));
            // The fourth argument is 4, a value also used by records 421, 453 and 503. The
            // single-element arrays each take one new number (1045 and 1046).
            this._dataArray.Add(new SpecialEffectItem(419, 0, 1, 4, 1044, new int[]
            {
                1045
            }, new int[]
            {
                1046
            }, new int[0], "CombatSkill.Kongsangpai.Throw.BiAnBaXianZi"));
            this._dataArray.Add(new SpecialEffectItem(420, 0, 1, -1, 1047, new int[]
            {
                1023,
                1048
            }, new int[]
            {
                1049,
                1049
            }, new int[0], "CombatSkill.Kongsangpai.Throw.JingMengXiang"));
            this._dataArray.Add(new SpecialEffectItem(421, 0, 1, 4, 1050, new int[]
            {
                329
            }, new int[]
            {
                1051
            }, new int[0], "CombatSkill.Kongsangpai.Throw.BiXueShuiXian"));
            // The fourth argument is 9, matched only by record 492. The reused value 978 is paired
            // with the new value 1053.
            this._dataArray.Add(new SpecialEffectItem(422, 0, 1, 9, 1052, new int[]
            {
                978
            }, new int[]
            {
                1053
            }, new int[0], "CombatSkill.Kongsangpai.Throw.JiuChiXiang"));
            this._dataArray.Add(new SpecialEffectItem(423, 0, 1, -1, 1054, new int[]
            {
                1055
            }, new int[]
            {
                1056
            }, new int[0], "CombatSkill.Kongsangpai.Throw.HeiShuiDuanChangSan"));
            this._dataArray.Add(new SpecialEffectItem(424, 0, 1, -1, 1057, new int[]
            {
                903
            }, new int[]
            {
                1058
            }, new int[0], "CombatSkill.Kongsangpai.Throw.BaiXieXiaoGuXiang"));
            this._dataArray.Add(new SpecialEffectItem(425, 0, 1, -1, 1059, new int[]
            {
                772
            }, new int[]
            {
                1060
            }, new int[0], "CombatSkill.Kongsangpai.Throw.QingJiaoXue"));
            // Last Kongsangpai record. Record 427 starts the Zhujianshanzhuang group, with the
            // next sequence value, 1064.
            this._dataArray.Add(new SpecialEffectItem(426, 0, 1, 6, 1061, new int[]
            {
                1062
            }, new int[]
            {
                1063
            }, new int[0], "CombatSkill.Kongsangpai.Throw.GuiGuXueHaiTang"));
            // Start of the Zhujianshanzhuang weapon records, 427 to 450. Each of them passes 1 as
            // the second argument, and each first array begins with 1065, which is first taken
            // from the sequence here. In records 427 to 449 the second array has three elements:
            // the first two are equal and the third is the next new value. This record therefore
            // takes 1064 to 1067 from the sequence.
            this._dataArray.Add(new SpecialEffectItem(427, 1, 1, -1, 1064, new int[]
            {
                1065,
                1023
            }, new int[]
            {
                1066,
                1066,
                1067
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ShiErLuYuChangCiJian"));
            // A typical record of the group. It takes 1068 as the fifth argument and a new 1069
            // after the shared 1065, then 1070 (repeated) and 1071, so record 429 starts at 1072.
            this._dataArray.Add(new SpecialEffectItem(428, 1, 1, -1, 1068, new int[]
            {
                1065,
                1069
            }, new int[]
            {
                1070,
                1070,
                1071
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.GongBuDuYiJian"));
            this._dataArray.Add(new SpecialEffectItem(429, 1, 1, -1, 1072, new int[]
            {
                1065,
                1073
            }, new int[]
            {
                1074,
                1074,
                1075
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ShengXieCanJian"));
            this._dataArray.Add(new SpecialEffectItem(430, 1, 1, -1, 1076, new int[]
            {
                1065,
                1077
            }, new int[]
            {
                1078,
                1078,
                1079
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.JuQueQianJunJian"));
            // 1081 is reused by records 440 and 448 after 1065. Each of those records still takes
            // its own new second-array values.
            this._dataArray.Add(new SpecialEffectItem(431, 1, 1, -1, 1080, new int[]
            {
                1065,
                1081
            }, new int[]
            {
                1082,
                1082,
                1083
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.LongYuanQiXingJianFa"));
            // Here the second first-array value is the reused 743, which also appears in record
            // 441. The record takes only three numbers from the sequence (1084, 1085 and 1086).
            this._dataArray.Add(new SpecialEffectItem(432, 1, 1, -1, 1084, new int[]
            {
                1065,
                743
            }, new int[]
            {
                1085,
                1085,
                1086
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.TaiEWuLiangJian"));
            this._dataArray.Add(new SpecialEffectItem(433, 1, 1, -1, 1087, new int[]
            {
                1065,
                1088
            }, new int[]
            {
                1089,
                1089,
                1090
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ChunJunJianQi"));
            // 329 takes the second first-array slot. The second array still has three elements:
            // 1092 repeated, then 1093.
            this._dataArray.Add(new SpecialEffectItem(434, 1, 1, -1, 1091, new int[]
            {
                1065,
                329
            }, new int[]
            {
                1092,
                1092,
                1093
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Sword.ZhanLuJianFa"));
            // First Blade record of the group. It keeps the 1065-led, three-element layout of the
            // Sword records above.
            this._dataArray.Add(new SpecialEffectItem(435, 1, 1, -1, 1094, new int[]
            {
                1065,
                1095
            }, new int[]
            {
                1096,
                1096,
                1097
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.XinTingHouDaoFa"));
            this._dataArray.Add(new SpecialEffectItem(436, 1, 1, -1, 1098, new int[]
            {
                1065,
                1099
            }, new int[]
            {
                1100,
                1100,
                1101
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.RuanShiDaoFa"));
            this._dataArray.Add(new SpecialEffectItem(437, 1, 1, -1, 1102, new int[]
            {
                1065,
                1103
            }, new int[]
            {
                1104,
                1104,
                1105
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.DaXiaLongQueBaiZhanDao"));
            // 1023 appears again after 1065. The same pair 1065 and 1023 was used by record 427 in
            // the reverse order from 411 and 420.
            this._dataArray.Add(new SpecialEffectItem(438, 1, 1, -1, 1106, new int[]
            {
                1065,
                1023
            }, new int[]
            {
                1107,
                1107,
                1108
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.KunWuDaoFa"));
            this._dataArray.Add(new SpecialEffectItem(439, 1, 1, -1, 1109, new int[]
            {
                1065,
                772
            }, new int[]
            {
                1110,
                1110,
                1111
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.GuiPaoDingDaoFa"));
            this._dataArray.Add(new SpecialEffectItem(440, 1, 1, -1, 1112, new int[]
            {
                1065,
                1081
            }, new int[]
            {
                1113,
                1113,
                1114
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.ChiDaoQiJue"));
            this._dataArray.Add(new SpecialEffectItem(441, 1, 1, -1, 1115, new int[]
            {
                1065,
                743
            }, new int[]
            {
                1116,
                1116,
                1117
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.CanDaoShi"));
            this._dataArray.Add(new SpecialEffectItem(442, 1, 1, -1, 1118, new int[]
            {
                1065,
                329
            }, new int[]
            {
                1119,
                1119,
                1120
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Blade.MingHongJueDao"));
            // First Polearm record. 334 is reused; 1122 (repeated) and 1123 are new.
            this._dataArray.Add(new SpecialEffectItem(443, 1, 1, -1, 1121, new int[]
            {
                1065,
                334
            }, new int[]
            {
                1122,
                1122,
                1123
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.XiangLongGunFa"));
            this._dataArray.Add(new SpecialEffectItem(444, 1, 1, -1, 1124, new int[]
            {
                1065,
                245
            }, new int[]
            {
                1125,
                1125,
                1126
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.SaoXiaGunFa"));
            this._dataArray.Add(new SpecialEffectItem(445, 1, 1, -1, 1127, new int[]
            {
                1065,
                1048
            }, new int[]
            {
                1128,
                1128,
                1129
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.ShiFangShanHeZhang"));
            this._dataArray.Add(new SpecialEffectItem(446, 1, 1, -1, 1130, new int[]
            {
                1065,
                1131
            }, new int[]
            {
                1132,
                1132,
                1133
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.GuiTouBangFa"));
            this._dataArray.Add(new SpecialEffectItem(447, 1, 1, -1, 1134, new int[]
            {
                1065,
                1135
            }, new int[]
            {
                1136,
                1136,
                1137
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.JinJingXuanHuBangFa"));
            this._dataArray.Add(new SpecialEffectItem(448, 1, 1, -1, 1138, new int[]
            {
                1065,
                1081
            }, new int[]
            {
                1139,
                1139,
                1140
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.PengLaiXianChi"));
            this._dataArray.Add(new SpecialEffectItem(449, 1, 1, -1, 1141, new int[]
            {
                1065,
                1142
            }, new int[]
            {
                1143,
                1143,
                1144
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.JiaHaiShenZhang"));
            // Record 450 ends the 1065 run but breaks the three-element pattern. Its second array
            // holds two different values, 1146 and 1147, matching the length of its two-element
            // first array.
            this._dataArray.Add(new SpecialEffectItem(450, 1, 1, -1, 1145, new int[]
            {
                1065,
                329
            }, new int[]
            {
                1146,
                1147
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Polearm.HunYuanTieBangFa"));
            // The Shot records return to second argument 0 and no leading 1065. This one passes 6
            // as the fourth argument.
            this._dataArray.Add(new SpecialEffectItem(451, 0, 1, 6, 1148, new int[]
            {
                258
            }, new int[]
            {
                1149
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.XiuLiFeiYan"));
            this._dataArray.Add(new SpecialEffectItem(452, 0, 1, -1, 1150, new int[]
            {
                266
            }, new int[]
            {
                1151
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.CuoGuGou"));
            this._dataArray.Add(new SpecialEffectItem(453, 0, 1, 4, 1152, new int[]
            {
                329
            }, new int[]
            {
                1153
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.WuZiLianHuanKou"));
            // Record 454 passes 1 as the second argument. 1155 is new here and is reused by
            // records 478 and 488.
            this._dataArray.Add(new SpecialEffectItem(454, 1, 1, -1, 1154, new int[]
            {
                1155,
                354
            }, new int[]
            {
                1156,
                1156
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.QiXingLongZhuaSuo"));
            // The fourth argument is 30, the largest positive value in that position in this
            // method.
            this._dataArray.Add(new SpecialEffectItem(455, 0, 1, 30, 1157, new int[]
            {
                1158
            }, new int[]
            {
                1159
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.TianLuoDiWang"));
            this._dataArray.Add(new SpecialEffectItem(456, 0, 1, -1, 1160, new int[]
            {
                1026
            }, new int[]
            {
                1161
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.TaiShanSuo"));
            this._dataArray.Add(new SpecialEffectItem(457, 0, 1, 6, 1162, new int[]
            {
                886
            }, new int[]
            {
                1163
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.HuangLongMuYuan"));
            // The fourth argument is 1, as in record 414. This is the last Zhujianshanzhuang
            // record.
            this._dataArray.Add(new SpecialEffectItem(458, 0, 1, 1, 1164, new int[]
            {
                1165
            }, new int[]
            {
                1166
            }, new int[0], "CombatSkill.Zhujianshanzhuang.Shot.TianShuXuanJi"));
            this._dataArray.Add(new SpecialEffectItem(459, 0, 1, -1, 1167, new int[]
            {
                1168
            }, new int[]
            {
                1169
            }, new int[0], "CombatSkill.NoSect.FistAndPalm.TaiZuChangQuan"));
            // First Wuxianjiao record. It reuses 329 and takes 1170 and 1171 from the sequence.
            this._dataArray.Add(new SpecialEffectItem(460, 0, 1, -1, 1170, new int[]
            {
                329
            }, new int[]
            {
                1171
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.YinFengXieZiShou"));
            this._dataArray.Add(new SpecialEffectItem(461, 0, 1, -1, 1172, new int[]
            {
                1173
            }, new int[]
            {
                1174
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.FuSheQianZhenShou"));
            this._dataArray.Add(new SpecialEffectItem(462, 0, 1, -1, 1175, new int[]
            {
                808
            }, new int[]
            {
                893
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.XueZhiZhang"));
            this._dataArray.Add(new SpecialEffectItem(463, 0, 1, -1, 1176, new int[]
            {
                1013,
                329
            }, new int[]
            {
                1177,
                1177
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.SanShiDuanHunZhang"));
            // The only record here with three first-array values. The second array repeats 1181
            // three times, so both arrays keep the same length.
            this._dataArray.Add(new SpecialEffectItem(464, 0, 1, -1, 1178, new int[]
            {
                1179,
                1180,
                329
            }, new int[]
            {
                1181,
                1181,
                1181
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.QingZhuChanHunShou"));
            this._dataArray.Add(new SpecialEffectItem(465, 0, 1, -1, 1182, new int[]
            {
                886
            }, new int[]
            {
                1183
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.ZhuChanDuZhang"));
            this._dataArray.Add(new SpecialEffectItem(466, 0, 1, -1, 1184, new int[]
            {
                903
            }, new int[]
            {
                1185
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.QingHuangChiHeiShenZhang"));
            this._dataArray.Add(new SpecialEffectItem(467, 0, 1, -1, 1186, new int[]
            {
                772
            }, new int[]
            {
                1187
            }, new int[0], "CombatSkill.Wuxianjiao.FistAndPalm.JiuSiLiHunShou"));
            this._dataArray.Add(new SpecialEffectItem(468, 0, 1, -1, 1188, new int[]
            {
                464
            }, new int[]
            {
                1189
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.SheGuShou"));
            // Records 469 to 476 all lead their first array with 1191, which is taken from the
            // sequence here. Each follows it with one more value and a second-array value repeated
            // twice.
            this._dataArray.Add(new SpecialEffectItem(469, 0, 1, -1, 1190, new int[]
            {
                1191,
                1192
            }, new int[]
            {
                1193,
                1193
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.ChiMuGuJiang"));
            this._dataArray.Add(new SpecialEffectItem(470, 0, 1, -1, 1194, new int[]
            {
                1191,
                1195
            }, new int[]
            {
                1196,
                1196
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.ChiMeiGuJiang"));
            this._dataArray.Add(new SpecialEffectItem(471, 0, 1, -1, 1197, new int[]
            {
                1191,
                1198
            }, new int[]
            {
                1199,
                1199
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.HeiXueGuJiang"));
            this._dataArray.Add(new SpecialEffectItem(472, 0, 1, -1, 1200, new int[]
            {
                1191,
                1201
            }, new int[]
            {
                1202,
                1202
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.XinMoGuJiang"));
            this._dataArray.Add(new SpecialEffectItem(473, 0, 1, -1, 1203, new int[]
            {
                1191,
                1204
            }, new int[]
            {
                1205,
                1205
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.JiuYinShiChiGu"));
            // 772 is reused in place of a new second value, so this record takes only 1206 and
            // 1207 from the sequence.
            this._dataArray.Add(new SpecialEffectItem(474, 0, 1, -1, 1206, new int[]
            {
                1191,
                772
            }, new int[]
            {
                1207,
                1207
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.BiYuBingCanGu"));
            this._dataArray.Add(new SpecialEffectItem(475, 0, 1, -1, 1208, new int[]
            {
                1191,
                1209
            }, new int[]
            {
                1210,
                1210
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.WangGuJinCanJiang"));
            this._dataArray.Add(new SpecialEffectItem(476, 0, 1, -1, 1211, new int[]
            {
                1191,
                876
            }, new int[]
            {
                1212,
                1212
            }, new int[0], "CombatSkill.Wuxianjiao.Finger.BaiCaiQingSuiGu"));
            this._dataArray.Add(new SpecialEffectItem(477, 0, 1, -1, 1213, new int[]
            {
                491
            }, new int[]
            {
                1214
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.LvRanJianFa"));
            this._dataArray.Add(new SpecialEffectItem(478, 0, 1, -1, 1215, new int[]
            {
                1216,
                1155
            }, new int[]
            {
                1217,
                1217
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.GouLianJianFa"));
            this._dataArray.Add(new SpecialEffectItem(479, 0, 1, -1, 1218, new int[]
            {
                769
            }, new int[]
            {
                1219
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.GuiPoPoJian"));
            // Record 480 passes 1 as the second argument. 1221 is new here and is reused by record
            // 497.
            this._dataArray.Add(new SpecialEffectItem(480, 1, 1, -1, 1220, new int[]
            {
                1221
            }, new int[]
            {
                1222
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.ShenMuBiXieJian"));
            this._dataArray.Add(new SpecialEffectItem(481, 0, 1, -1, 1223, new int[]
            {
                610,
                329
            }, new int[]
            {
                1224,
                1224
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.GuiMianZhuiHunJian"));
            this._dataArray.Add(new SpecialEffectItem(482, 0, 1, -1, 1225, new int[]
            {
                1226
            }, new int[]
            {
                1227
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.ShenChiZhanYaoJian"));
            this._dataArray.Add(new SpecialEffectItem(483, 0, 1, -1, 1228, new int[]
            {
                1229
            }, new int[]
            {
                1230
            }, new int[0], "CombatSkill.Wuxianjiao.Sword.QingZhuJianFa"));
            // First Whip record. Its fourth argument is 3, a value also used by records 495 and
            // 501.
            this._dataArray.Add(new SpecialEffectItem(484, 0, 1, 3, 1231, new int[]
            {
                1232
            }, new int[]
            {
                1233
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.HuangLinBianFa"));
            this._dataArray.Add(new SpecialEffectItem(485, 0, 1, -1, 1234, new int[]
            {
                1235
            }, new int[]
            {
                1236
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.WuGongSuo"));
            // The fourth argument is 2, used by no other record in this method. 974 is reused.
            this._dataArray.Add(new SpecialEffectItem(486, 0, 1, 2, 1237, new int[]
            {
                974
            }, new int[]
            {
                1238
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.WuShengBianFa"));
            this._dataArray.Add(new SpecialEffectItem(487, 0, 1, -1, 1239, new int[]
            {
                808
            }, new int[]
            {
                830
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.GouHunSuiGuBian"));
            this._dataArray.Add(new SpecialEffectItem(488, 0, 1, -1, 1240, new int[]
            {
                805,
                1155
            }, new int[]
            {
                1241,
                1241
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.ChiYouTieBian"));
            this._dataArray.Add(new SpecialEffectItem(489, 1, 1, -1, 1242, new int[]
            {
                1243,
                329
            }, new int[]
            {
                1244,
                1244
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.PoYuSuo"));
            this._dataArray.Add(new SpecialEffectItem(490, 0, 1, -1, 1245, new int[]
            {
                1246,
                988
            }, new int[]
            {
                1247,
                1247
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.XianZhuQinMangGong"));
            this._dataArray.Add(new SpecialEffectItem(491, 0, 1, -1, 1248, new int[]
            {
                772
            }, new int[]
            {
                1249
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.BaLongShenBian"));
            // Like record 414, this record passes 1 then 0 as its second and third arguments. Its
            // fourth argument, 9, matches record 422.
            this._dataArray.Add(new SpecialEffectItem(492, 1, 0, 9, 1250, new int[]
            {
                1251,
                419
            }, new int[]
            {
                1252,
                1252
            }, new int[0], "CombatSkill.Wuxianjiao.Whip.TianSheSuo"));
            // First Fulongtan record. It passes 1 as the second argument with single-element
            // arrays.
            this._dataArray.Add(new SpecialEffectItem(493, 1, 1, -1, 1253, new int[]
            {
                1254
            }, new int[]
            {
                1255
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.DuanGuQuan"));
            // The fourth argument is 8, used by no other record in this method. 950 is reused.
            this._dataArray.Add(new SpecialEffectItem(494, 0, 1, 8, 1256, new int[]
            {
                950
            }, new int[]
            {
                1257
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.FuLongZuiBaXianQuan"));
            this._dataArray.Add(new SpecialEffectItem(495, 0, 1, 3, 1258, new int[]
            {
                1259,
                758
            }, new int[]
            {
                1260,
                1260
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.HuoLianZhang"));
            this._dataArray.Add(new SpecialEffectItem(496, 1, 1, -1, 1261, new int[]
            {
                819,
                955
            }, new int[]
            {
                1262,
                1262
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.FengMoZuiQuan"));
            this._dataArray.Add(new SpecialEffectItem(497, 0, 1, -1, 1263, new int[]
            {
                1221
            }, new int[]
            {
                1264
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.DaXuanJueZhang"));
            this._dataArray.Add(new SpecialEffectItem(498, 0, 1, -1, 1265, new int[]
            {
                1266
            }, new int[]
            {
                1267
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.XiaoYuYangShenQuan"));
            this._dataArray.Add(new SpecialEffectItem(499, 0, 1, -1, 1268, new int[]
            {
                939
            }, new int[]
            {
                1269
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.LiHuoLiuYangZhang"));
            this._dataArray.Add(new SpecialEffectItem(500, 0, 1, -1, 1270, new int[]
            {
                329
            }, new int[]
            {
                1271
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.DaYuYangShenQuan"));
            // Apart from records 414 and 492, this is the only record with second argument 1 and a
            // positive fourth argument (3). Its second array also holds two different values, 1274
            // and 1275.
            this._dataArray.Add(new SpecialEffectItem(501, 1, 1, 3, 1272, new int[]
            {
                1273,
                939
            }, new int[]
            {
                1274,
                1275
            }, new int[0], "CombatSkill.Fulongtan.FistAndPalm.HuaLongZhang"));
            this._dataArray.Add(new SpecialEffectItem(502, 0, 1, -1, 1276, new int[]
            {
                802
            }, new int[]
            {
                1277
            }, new int[0], "CombatSkill.Fulongtan.Throw.FeiShaZouShi"));
            this._dataArray.Add(new SpecialEffectItem(503, 0, 1, 4, 1278, new int[]
            {
                799
            }, new int[]
            {
                1279
            }, new int[0], "CombatSkill.Fulongtan.Throw.LeiHuoDa"));
            // Last record of this method. Its fifth argument, 1280, and its second-array value,
            // 1281, are the highest sequence values used here.
            this._dataArray.Add(new SpecialEffectItem(504, 0, 1, -1, 1280, new int[]
            {
                338
            }, new int[]
            {
                1281
            }, new int[0], "CombatSkill.Fulongtan.Throw.LongTuZhu"));
        }
    }
}
