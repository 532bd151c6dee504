/*
 * Builds 101 AvatarElementsItem rows, ids 1616 through 1716, and hands each one to the class's
 * _dataArray through Add, in the order written. Every row is one constructor call with literal
 * arguments, so the method reads no input and never branches; the only state it touches is that
 * shared collection. The rows form two runs. The first is Eye rows, each followed by an EyeBall
 * row that repeats its fourth argument and name suffix. The second is EyeBrow rows numbered 0 to
 * 37. Rows whose names end in _style_1 point back to an earlier Eye row through their twelfth
 * argument.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;

namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
	{
		/// <summary>
		/// Private and parameterless, so it depends on _dataArray already holding a collection
		/// instance when it runs. It checks nothing already present and simply issues all 101 Add
		/// calls each time it is called.
		/// </summary>
		private void CreateItems16()
		{
			// Row 1616 opens the Eye run. Its fourth argument, 17, is repeated by the EyeBall row
			// 1617 that follows, which is what lines the two rows up. Across every row here, the
			// sixth to eighth arguments (1f, a fresh float[2] of two zeros, true) and the
			// thirteenth to seventeenth (false, null, -1, false, false) never change, and the last
			// argument is always null.
			this._dataArray.Add(new AvatarElementsItem(1616U, 3, EAvatarElementsType.Eye, 17, 600, 1f, new float[2], true, 0, "avatar_3_eye_61", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// An EyeBall row differs from the Eye row before it in only four places: type, fifth
			// argument (always 0 on EyeBall rows), ninth argument (5 instead of 0) and name
			// prefix. The short pair {23, 13} and all trailing arguments match, so editing one row
			// of a pair without the other leaves them out of step.
			this._dataArray.Add(new AvatarElementsItem(1617U, 3, EAvatarElementsType.EyeBall, 17, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_61", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// Each row constructs its own short array instead of sharing one instance, so no two
			// rows built by this code refer to the same array object.
			this._dataArray.Add(new AvatarElementsItem(1618U, 3, EAvatarElementsType.Eye, 18, 600, 1f, new float[2], true, 0, "avatar_3_eye_62", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1619U, 3, EAvatarElementsType.EyeBall, 18, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_62", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// A _style_1 row. Its fourth argument is 1, not the next number in sequence. Its
			// twelfth argument, 18, equals the fourth argument of avatar_3_eye_62 (id 1618), the
			// name it extends. Its fifth argument, 550, matches the Eye rows after it rather than
			// the 600 of id 1618. With id 1627, it is one of only two rows here whose
			// second-to-last argument is true.
			this._dataArray.Add(new AvatarElementsItem(1620U, 3, EAvatarElementsType.Eye, 1, 550, 1f, new float[2], true, 0, "avatar_3_eye_62_style_1", new short[]
			{
				23,
				13
			}, 18, false, null, -1, false, false, true, null));
			// Numbering resumes at 19 straight after the style row. Among Eye rows the fourth
			// argument counts up through the non-style rows only (17, 18, 19, …), while every
			// style row reuses 1.
			this._dataArray.Add(new AvatarElementsItem(1621U, 3, EAvatarElementsType.Eye, 19, 550, 1f, new float[2], true, 0, "avatar_3_eye_63", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1622U, 3, EAvatarElementsType.EyeBall, 19, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_63", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1623U, 3, EAvatarElementsType.Eye, 20, 550, 1f, new float[2], true, 0, "avatar_3_eye_64", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1624U, 3, EAvatarElementsType.EyeBall, 20, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_64", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// The name suffix jumps from 64 to 80 while the fourth argument only steps from 20 to
			// 21, so the fourth argument cannot be read off the name. The same jump recurs at
			// suffixes 100, 120, 140 and 160, which carry numbers 26, 31, 36 and 41.
			this._dataArray.Add(new AvatarElementsItem(1625U, 3, EAvatarElementsType.Eye, 21, 500, 1f, new float[2], true, 0, "avatar_3_eye_80", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1626U, 3, EAvatarElementsType.EyeBall, 21, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_80", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// Second style row. It links through its twelfth argument, 21, to avatar_3_eye_80 (id
			// 1625) and shares that row's fifth argument, 500. Like id 1620, it has no EyeBall row
			// after it and passes true as its second-to-last argument.
			this._dataArray.Add(new AvatarElementsItem(1627U, 3, EAvatarElementsType.Eye, 1, 500, 1f, new float[2], true, 0, "avatar_3_eye_80_style_1", new short[]
			{
				23,
				13
			}, 21, false, null, -1, false, false, true, null));
			this._dataArray.Add(new AvatarElementsItem(1628U, 3, EAvatarElementsType.Eye, 22, 500, 1f, new float[2], true, 0, "avatar_3_eye_81", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1629U, 3, EAvatarElementsType.EyeBall, 22, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_81", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// The Eye fifth argument falls in tiers by number: 600 for 17–18, 550 for 19–20, 500
			// for 21–22, 450 for 23–25, 400 for 26–28, 350 for 29–31, 300 for 32–33, 200 for
			// 34–36, 100 for 37–40, and 0 for 41–45. Style rows take the tier of the rows around
			// them, except id 1659.
			this._dataArray.Add(new AvatarElementsItem(1630U, 3, EAvatarElementsType.Eye, 23, 450, 1f, new float[2], true, 0, "avatar_3_eye_82", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1631U, 3, EAvatarElementsType.EyeBall, 23, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_82", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1632U, 3, EAvatarElementsType.Eye, 24, 450, 1f, new float[2], true, 0, "avatar_3_eye_83", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1633U, 3, EAvatarElementsType.EyeBall, 24, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_83", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1634U, 3, EAvatarElementsType.Eye, 25, 450, 1f, new float[2], true, 0, "avatar_3_eye_84", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1635U, 3, EAvatarElementsType.EyeBall, 25, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_84", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1636U, 3, EAvatarElementsType.Eye, 26, 400, 1f, new float[2], true, 0, "avatar_3_eye_100", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1637U, 3, EAvatarElementsType.EyeBall, 26, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_100", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1638U, 3, EAvatarElementsType.Eye, 27, 400, 1f, new float[2], true, 0, "avatar_3_eye_101", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1639U, 3, EAvatarElementsType.EyeBall, 27, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_101", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1640U, 3, EAvatarElementsType.Eye, 28, 400, 1f, new float[2], true, 0, "avatar_3_eye_102", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1641U, 3, EAvatarElementsType.EyeBall, 28, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_102", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1642U, 3, EAvatarElementsType.Eye, 29, 350, 1f, new float[2], true, 0, "avatar_3_eye_103", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1643U, 3, EAvatarElementsType.EyeBall, 29, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_103", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1644U, 3, EAvatarElementsType.Eye, 30, 350, 1f, new float[2], true, 0, "avatar_3_eye_104", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1645U, 3, EAvatarElementsType.EyeBall, 30, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_104", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1646U, 3, EAvatarElementsType.Eye, 31, 350, 1f, new float[2], true, 0, "avatar_3_eye_120", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1647U, 3, EAvatarElementsType.EyeBall, 31, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_120", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1648U, 3, EAvatarElementsType.Eye, 32, 300, 1f, new float[2], true, 0, "avatar_3_eye_121", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1649U, 3, EAvatarElementsType.EyeBall, 32, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_121", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// Third style row. It points through its twelfth argument, 32, at avatar_3_eye_121 (id
			// 1648) and shares that row's 300. Unlike ids 1620 and 1627, it passes false as its
			// second-to-last argument, so that flag is not common to all style rows.
			this._dataArray.Add(new AvatarElementsItem(1650U, 3, EAvatarElementsType.Eye, 1, 300, 1f, new float[2], true, 0, "avatar_3_eye_121_style_1", new short[]
			{
				23,
				13
			}, 32, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1651U, 3, EAvatarElementsType.Eye, 33, 300, 1f, new float[2], true, 0, "avatar_3_eye_122", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1652U, 3, EAvatarElementsType.EyeBall, 33, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_122", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// The Eye fifth argument drops straight from 300 to 200 here. There is no 250 tier in
			// the Eye run, although the EyeBrow run below has one.
			this._dataArray.Add(new AvatarElementsItem(1653U, 3, EAvatarElementsType.Eye, 34, 200, 1f, new float[2], true, 0, "avatar_3_eye_123", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1654U, 3, EAvatarElementsType.EyeBall, 34, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_123", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1655U, 3, EAvatarElementsType.Eye, 35, 200, 1f, new float[2], true, 0, "avatar_3_eye_124", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1656U, 3, EAvatarElementsType.EyeBall, 35, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_124", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1657U, 3, EAvatarElementsType.Eye, 36, 200, 1f, new float[2], true, 0, "avatar_3_eye_140", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1658U, 3, EAvatarElementsType.EyeBall, 36, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_140", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// This style row breaks two patterns. Its fifth argument is 100, while its base,
			// avatar_3_eye_140 (id 1657, fourth argument 36), has 200. It is also the only style
			// row followed by an EyeBall style row.
			this._dataArray.Add(new AvatarElementsItem(1659U, 3, EAvatarElementsType.Eye, 1, 100, 1f, new float[2], true, 0, "avatar_3_eye_140_style_1", new short[]
			{
				23,
				13
			}, 36, false, null, -1, false, false, false, null));
			// The only EyeBall row with fourth argument 1 and a nonzero twelfth argument. It
			// points at 36, as id 1659 does, and like every EyeBall row it passes 0 as the fifth
			// argument and 5 as the ninth.
			this._dataArray.Add(new AvatarElementsItem(1660U, 3, EAvatarElementsType.EyeBall, 1, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_140_style_1", new short[]
			{
				23,
				13
			}, 36, false, null, -1, false, false, false, null));
			// The 100 tier goes on with numbers 37 to 40 after the style pair, so the fourth
			// argument again steps over both style rows: 36, then 37.
			this._dataArray.Add(new AvatarElementsItem(1661U, 3, EAvatarElementsType.Eye, 37, 100, 1f, new float[2], true, 0, "avatar_3_eye_141", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1662U, 3, EAvatarElementsType.EyeBall, 37, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_141", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1663U, 3, EAvatarElementsType.Eye, 38, 100, 1f, new float[2], true, 0, "avatar_3_eye_142", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1664U, 3, EAvatarElementsType.EyeBall, 38, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_142", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1665U, 3, EAvatarElementsType.Eye, 39, 100, 1f, new float[2], true, 0, "avatar_3_eye_143", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1666U, 3, EAvatarElementsType.EyeBall, 39, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_143", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1667U, 3, EAvatarElementsType.Eye, 40, 100, 1f, new float[2], true, 0, "avatar_3_eye_144", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1668U, 3, EAvatarElementsType.EyeBall, 40, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_144", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// From number 41 the Eye row's fifth argument is also 0. In these last five pairs the
			// Eye and EyeBall rows therefore differ only in type, ninth argument and name.
			this._dataArray.Add(new AvatarElementsItem(1669U, 3, EAvatarElementsType.Eye, 41, 0, 1f, new float[2], true, 0, "avatar_3_eye_160", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1670U, 3, EAvatarElementsType.EyeBall, 41, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_160", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1671U, 3, EAvatarElementsType.Eye, 42, 0, 1f, new float[2], true, 0, "avatar_3_eye_161", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1672U, 3, EAvatarElementsType.EyeBall, 42, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_161", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1673U, 3, EAvatarElementsType.Eye, 43, 0, 1f, new float[2], true, 0, "avatar_3_eye_162", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1674U, 3, EAvatarElementsType.EyeBall, 43, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_162", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1675U, 3, EAvatarElementsType.Eye, 44, 0, 1f, new float[2], true, 0, "avatar_3_eye_163", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1676U, 3, EAvatarElementsType.EyeBall, 44, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_163", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// Last Eye/EyeBall pair. The Eye run stops at number 45, and the next row starts the
			// EyeBrow run with a different short pair.
			this._dataArray.Add(new AvatarElementsItem(1677U, 3, EAvatarElementsType.Eye, 45, 0, 1f, new float[2], true, 0, "avatar_3_eye_164", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1678U, 3, EAvatarElementsType.EyeBall, 45, 0, 1f, new float[2], true, 5, "avatar_3_eyeball_164", new short[]
			{
				23,
				13
			}, 0, false, null, -1, false, false, false, null));
			// EyeBrow rows restart the fourth argument at 0, use {27, 14} in place of {23, 13},
			// pass 0 as the ninth argument and have no following partner row. Id 1679, number 0,
			// is the only EyeBrow row whose fifth argument is 0; every other EyeBrow row has 100
			// or more.
			this._dataArray.Add(new AvatarElementsItem(1679U, 3, EAvatarElementsType.EyeBrow, 0, 0, 1f, new float[2], true, 0, "avatar_3_eyebrow_0", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// Numbers 1 to 5 are the only EyeBrow rows whose name suffix equals the fourth
			// argument. They share 900, the largest fifth argument anywhere in the method.
			this._dataArray.Add(new AvatarElementsItem(1680U, 3, EAvatarElementsType.EyeBrow, 1, 900, 1f, new float[2], true, 0, "avatar_3_eyebrow_1", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1681U, 3, EAvatarElementsType.EyeBrow, 2, 900, 1f, new float[2], true, 0, "avatar_3_eyebrow_2", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1682U, 3, EAvatarElementsType.EyeBrow, 3, 900, 1f, new float[2], true, 0, "avatar_3_eyebrow_3", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1683U, 3, EAvatarElementsType.EyeBrow, 4, 900, 1f, new float[2], true, 0, "avatar_3_eyebrow_4", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1684U, 3, EAvatarElementsType.EyeBrow, 5, 900, 1f, new float[2], true, 0, "avatar_3_eyebrow_5", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// From number 6 the name suffix jumps to 20: number 6 is eyebrow_20 and number 11 is
			// eyebrow_40. From here on, suffix and fourth argument no longer match, while the
			// fourth argument stays gap-free from 0 to 37.
			this._dataArray.Add(new AvatarElementsItem(1685U, 3, EAvatarElementsType.EyeBrow, 6, 800, 1f, new float[2], true, 0, "avatar_3_eyebrow_20", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1686U, 3, EAvatarElementsType.EyeBrow, 7, 800, 1f, new float[2], true, 0, "avatar_3_eyebrow_21", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1687U, 3, EAvatarElementsType.EyeBrow, 8, 800, 1f, new float[2], true, 0, "avatar_3_eyebrow_22", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1688U, 3, EAvatarElementsType.EyeBrow, 9, 800, 1f, new float[2], true, 0, "avatar_3_eyebrow_23", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1689U, 3, EAvatarElementsType.EyeBrow, 10, 800, 1f, new float[2], true, 0, "avatar_3_eyebrow_24", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// The EyeBrow fifth argument steps down in blocks of five numbers first: 900 for 1–5,
			// 800 for 6–10, 700 for 11–15. It then moves to blocks of three: 600, 500, 400, 350,
			// 300, 250 and 200. A single 100 comes last.
			this._dataArray.Add(new AvatarElementsItem(1690U, 3, EAvatarElementsType.EyeBrow, 11, 700, 1f, new float[2], true, 0, "avatar_3_eyebrow_40", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1691U, 3, EAvatarElementsType.EyeBrow, 12, 700, 1f, new float[2], true, 0, "avatar_3_eyebrow_41", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1692U, 3, EAvatarElementsType.EyeBrow, 13, 700, 1f, new float[2], true, 0, "avatar_3_eyebrow_42", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1693U, 3, EAvatarElementsType.EyeBrow, 14, 700, 1f, new float[2], true, 0, "avatar_3_eyebrow_43", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1694U, 3, EAvatarElementsType.EyeBrow, 15, 700, 1f, new float[2], true, 0, "avatar_3_eyebrow_44", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// The 600 block covers numbers 16–18. The EyeBrow and Eye tiers do not line up by
			// number: number 17 has 600 in both runs, but number 19 has 500 here and 550 in the
			// Eye run.
			this._dataArray.Add(new AvatarElementsItem(1695U, 3, EAvatarElementsType.EyeBrow, 16, 600, 1f, new float[2], true, 0, "avatar_3_eyebrow_60", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1696U, 3, EAvatarElementsType.EyeBrow, 17, 600, 1f, new float[2], true, 0, "avatar_3_eyebrow_61", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1697U, 3, EAvatarElementsType.EyeBrow, 18, 600, 1f, new float[2], true, 0, "avatar_3_eyebrow_62", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1698U, 3, EAvatarElementsType.EyeBrow, 19, 500, 1f, new float[2], true, 0, "avatar_3_eyebrow_63", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1699U, 3, EAvatarElementsType.EyeBrow, 20, 500, 1f, new float[2], true, 0, "avatar_3_eyebrow_64", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// Number 21 (eyebrow_80) still takes 500 although its name starts a new suffix group.
			// The value follows the three-number block, not the name.
			this._dataArray.Add(new AvatarElementsItem(1700U, 3, EAvatarElementsType.EyeBrow, 21, 500, 1f, new float[2], true, 0, "avatar_3_eyebrow_80", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1701U, 3, EAvatarElementsType.EyeBrow, 22, 400, 1f, new float[2], true, 0, "avatar_3_eyebrow_81", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1702U, 3, EAvatarElementsType.EyeBrow, 23, 400, 1f, new float[2], true, 0, "avatar_3_eyebrow_82", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1703U, 3, EAvatarElementsType.EyeBrow, 24, 400, 1f, new float[2], true, 0, "avatar_3_eyebrow_83", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1704U, 3, EAvatarElementsType.EyeBrow, 25, 350, 1f, new float[2], true, 0, "avatar_3_eyebrow_84", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1705U, 3, EAvatarElementsType.EyeBrow, 26, 350, 1f, new float[2], true, 0, "avatar_3_eyebrow_100", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1706U, 3, EAvatarElementsType.EyeBrow, 27, 350, 1f, new float[2], true, 0, "avatar_3_eyebrow_101", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1707U, 3, EAvatarElementsType.EyeBrow, 28, 300, 1f, new float[2], true, 0, "avatar_3_eyebrow_102", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1708U, 3, EAvatarElementsType.EyeBrow, 29, 300, 1f, new float[2], true, 0, "avatar_3_eyebrow_103", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1709U, 3, EAvatarElementsType.EyeBrow, 30, 300, 1f, new float[2], true, 0, "avatar_3_eyebrow_104", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// The 250 block, numbers 31–33, appears only among EyeBrow rows in this method.
			this._dataArray.Add(new AvatarElementsItem(1710U, 3, EAvatarElementsType.EyeBrow, 31, 250, 1f, new float[2], true, 0, "avatar_3_eyebrow_120", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1711U, 3, EAvatarElementsType.EyeBrow, 32, 250, 1f, new float[2], true, 0, "avatar_3_eyebrow_121", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1712U, 3, EAvatarElementsType.EyeBrow, 33, 250, 1f, new float[2], true, 0, "avatar_3_eyebrow_122", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1713U, 3, EAvatarElementsType.EyeBrow, 34, 200, 1f, new float[2], true, 0, "avatar_3_eyebrow_123", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1714U, 3, EAvatarElementsType.EyeBrow, 35, 200, 1f, new float[2], true, 0, "avatar_3_eyebrow_124", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			this._dataArray.Add(new AvatarElementsItem(1715U, 3, EAvatarElementsType.EyeBrow, 36, 200, 1f, new float[2], true, 0, "avatar_3_eyebrow_140", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
			// Last row: id 1716, EyeBrow number 37, the only EyeBrow row with fifth argument 100.
			// Ids run from 1616 up to here with no gap or repeat, one per Add call, so the order
			// of the Add calls is also id order.
			this._dataArray.Add(new AvatarElementsItem(1716U, 3, EAvatarElementsType.EyeBrow, 37, 100, 1f, new float[2], true, 0, "avatar_3_eyebrow_141", new short[]
			{
				27,
				14
			}, 0, false, null, -1, false, false, false, null));
		}
	}
}
