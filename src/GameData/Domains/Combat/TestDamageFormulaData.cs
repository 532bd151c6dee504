/*
 * Holds 61 public bool, int and long arrays, copies them between instances, and packs them into a
 * raw byte buffer and back. The copy constructor and Assign give the target fresh arrays with the
 * source's lengths. GetSerializedSize, Serialize and Deserialize walk the fields in the same
 * declared order. Each array is stored as a 16-bit count followed by its packed elements, and a
 * null or empty array is stored as a zero count. Serialize writes without checking the buffer
 * length, so callers size the buffer from GetSerializedSize first, and Deserialize expects bytes
 * laid out by Serialize.
 */
using GameData.Serializer;
using GameData.Utilities;

namespace GameData.Domains.Combat
{
	/// <summary>
	/// Every array field carries SerializableGameDataField and is created by its initializer,
	/// zero-filled, with length 4 or 2. A default instance therefore writes 842 bytes and reports
	/// 844. Field order matters: the size, write and read methods all hard-code this declaration
	/// order. Adding, removing or moving a field means changing all three methods and both copy
	/// paths together, or stored bytes are read into the wrong arrays.
	/// </summary>
	public class TestDamageFormulaData : ISerializableGameData
	{
		/// <summary>
		/// Takes one serialized byte per element, written from the bool and read back as true for
		/// any nonzero byte. Its default length of 4 matches the Hit arrays, the Avoid arrays and
		/// MarkRange. Nothing in this class ties these lengths together or checks them against each
		/// other.
		/// </summary>
		[SerializableGameDataField]
		public bool[] ShowHitType = new bool[4];

		/// <summary>
		/// Default length 2, the same as the Penetrate, PenetrateResist, Damage and other Mark
		/// arrays. With its 2-byte count it takes 4 bytes in the stream, starting at offset 6 when
		/// ShowHitType has its default 4 entries.
		/// </summary>
		[SerializableGameDataField]
		public bool[] ShowPenetrateType = new bool[2];

		/// <summary>
		/// Last of the three bool arrays. At defaults it spans offsets 10 to 13, so the first int
		/// array's count lands at offset 14 and that array's elements start at 16.
		/// </summary>
		[SerializableGameDataField]
		public bool[] ShowInjuryType = new bool[2];

		/// <summary>
		/// First of 14 int arrays with default length 4, ending with HitAfterFlaw. At defaults each
		/// costs 2 bytes of count plus 16 bytes of elements, 18 in all, so the 14 arrays together
		/// take 252 bytes of the stream.
		/// </summary>
		[SerializableGameDataField]
		public int[] HitBase = new int[4];

		[SerializableGameDataField]
		public int[] HitAgileAdd = new int[4];

		[SerializableGameDataField]
		public int[] HitTeammateAdd = new int[4];

		[SerializableGameDataField]
		public int[] HitEffectA = new int[4];

		[SerializableGameDataField]
		public int[] HitAfterA = new int[4];

		[SerializableGameDataField]
		public int[] HitFormulaAdd = new int[4];

		[SerializableGameDataField]
		public int[] HitWeaponAdd = new int[4];

		[SerializableGameDataField]
		public int[] HitSkillAdd = new int[4];

		[SerializableGameDataField]
		public int[] HitEffectB = new int[4];

		[SerializableGameDataField]
		public int[] HitAfterB = new int[4];

		[SerializableGameDataField]
		public int[] HitEffectC = new int[4];

		[SerializableGameDataField]
		public int[] HitAfterC = new int[4];

		/// <summary>
		/// HitAfterChangeTrick and HitAfterFlaw follow the same rules as the other Hit arrays. At
		/// defaults their counts sit at offsets 230 and 248, and the Hit group ends at offset 265.
		/// </summary>
		[SerializableGameDataField]
		public int[] HitAfterChangeTrick = new int[4];

		[SerializableGameDataField]
		public int[] HitAfterFlaw = new int[4];

		/// <summary>
		/// First of 11 int arrays with default length 4, ending with AvoidAfterC. Together they
		/// take 11 times 18, or 198 bytes. At defaults AvoidBase's count is at offset 266.
		/// </summary>
		[SerializableGameDataField]
		public int[] AvoidBase = new int[4];

		[SerializableGameDataField]
		public int[] AvoidDefendAdd = new int[4];

		[SerializableGameDataField]
		public int[] AvoidTeammateAdd = new int[4];

		[SerializableGameDataField]
		public int[] AvoidEffectA = new int[4];

		[SerializableGameDataField]
		public int[] AvoidAfterA = new int[4];

		[SerializableGameDataField]
		public int[] AvoidFormulaAdd = new int[4];

		[SerializableGameDataField]
		public int[] AvoidArmorAdd = new int[4];

		[SerializableGameDataField]
		public int[] AvoidEffectB = new int[4];

		[SerializableGameDataField]
		public int[] AvoidAfterB = new int[4];

		[SerializableGameDataField]
		public int[] AvoidEffectC = new int[4];

		[SerializableGameDataField]
		public int[] AvoidAfterC = new int[4];

		/// <summary>
		/// First of 9 int arrays with default length 2. Each costs 2 plus 8, or 10 bytes, so at
		/// defaults the group takes 90 bytes, from offset 464 to 553.
		/// </summary>
		[SerializableGameDataField]
		public int[] PenetrateBase = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateWeaponAdd = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateAfterA = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateFormulaAdd = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateSkillAdd = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateEffectB = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateAfterB = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateEffectC = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateAfterC = new int[2];

		/// <summary>
		/// First of 10 int arrays with default length 2 in the PenetrateResist group. They take 100
		/// bytes in all, spanning offsets 554 to 653 at defaults.
		/// </summary>
		[SerializableGameDataField]
		public int[] PenetrateResistBase = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistArmorAdd = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistDefendAdd = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistAfterA = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistFormulaAdd = new int[2];

		/// <summary>
		/// Stored like its neighbours as plain int values. Its count sits at offset 604 at
		/// defaults.
		/// </summary>
		[SerializableGameDataField]
		public int[] PenetrateResistPoisonReduce = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistEffectB = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistAfterB = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistEffectC = new int[2];

		[SerializableGameDataField]
		public int[] PenetrateResistAfterC = new int[2];

		/// <summary>
		/// First long field. Each element takes 8 bytes, so the default 2 entries plus the count
		/// take 18 bytes. Five fields hold long: DamageBase, DamageAfterB, DamageAfterPenetrate,
		/// DamageAfterC and DamageFinal. The other Damage fields hold int, and each method picks
		/// the element size per field to match.
		/// </summary>
		[SerializableGameDataField]
		public long[] DamageBase = new long[2];

		/// <summary>
		/// An int field among long neighbours, so it is sized, written and read with 4-byte
		/// elements. Changing its element type would need the multiplier and pointer cast changed
		/// in GetSerializedSize, Serialize and Deserialize together.
		/// </summary>
		[SerializableGameDataField]
		public int[] DamageEffectB = new int[2];

		[SerializableGameDataField]
		public long[] DamageAfterB = new long[2];

		[SerializableGameDataField]
		public long[] DamageAfterPenetrate = new long[2];

		[SerializableGameDataField]
		public int[] DamageEffectC = new int[2];

		[SerializableGameDataField]
		public long[] DamageAfterC = new long[2];

		/// <summary>
		/// DamageMinPercent and DamageMaxPercent are plain int arrays like the rest. Nothing in
		/// this class relates their values to each other or to the damage arrays.
		/// </summary>
		[SerializableGameDataField]
		public int[] DamageMinPercent = new int[2];

		[SerializableGameDataField]
		public int[] DamageMaxPercent = new int[2];

		[SerializableGameDataField]
		public long[] DamageFinal = new long[2];

		/// <summary>
		/// Start of the Mark group, at offset 784 at defaults. All five Mark arrays hold int.
		/// </summary>
		[SerializableGameDataField]
		public int[] MarkBase = new int[2];

		[SerializableGameDataField]
		public int[] MarkEffectA = new int[2];

		[SerializableGameDataField]
		public int[] MarkAfterEffect = new int[2];

		/// <summary>
		/// The only array outside the bool, Hit and Avoid groups with default length 4. At defaults
		/// it takes 18 bytes, where its Mark neighbours take 10.
		/// </summary>
		[SerializableGameDataField]
		public int[] MarkRange = new int[4];

		/// <summary>
		/// Last field in every walk. At defaults its count is at offset 832 and its elements end at
		/// 841, giving the 842 bytes that Serialize and Deserialize then round up to 844.
		/// </summary>
		[SerializableGameDataField]
		public int[] MarkFinal = new int[2];

		/// <summary>
		/// Leaves every array as the field initializers created it: non-null, zero-filled and at
		/// the default length. Deserialize can then reuse these arrays in place whenever the stored
		/// counts match them.
		/// </summary>
		public TestDamageFormulaData()
		{
		}

		/// <summary>
		/// Makes a deep copy. Each of the 61 arrays gets a new array of the source's length, and
		/// its elements are copied one by one, so later writes to either instance leave the other
		/// untouched. Both other and each of its arrays must be non-null, since Length is read on
		/// them with no check. Field initializers run before this body, so the default arrays are
		/// built first and then replaced.
		/// </summary>
		public TestDamageFormulaData(TestDamageFormulaData other)
		{
			// The length comes from the source, not from the default. An array that Deserialize or
			// a caller resized, say to 6 entries, is copied with 6 entries.
			bool[] showHitType = other.ShowHitType;
			int showHitTypeLength = showHitType.Length;
			ShowHitType = new bool[showHitTypeLength];
			for (int num = 0; num < showHitTypeLength; num++)
			{
				ShowHitType[num] = showHitType[num];
			}
			// Each field reads the source reference and its length once, so the loop bound is
			// fixed before allocation. A source of length 0 gives a new empty array here, not
			// null.
			bool[] showPenetrateType = other.ShowPenetrateType;
			int showPenetrateTypeLength = showPenetrateType.Length;
			ShowPenetrateType = new bool[showPenetrateTypeLength];
			for (int num2 = 0; num2 < showPenetrateTypeLength; num2++)
			{
				ShowPenetrateType[num2] = showPenetrateType[num2];
			}
			bool[] showInjuryType = other.ShowInjuryType;
			int showInjuryTypeLength = showInjuryType.Length;
			ShowInjuryType = new bool[showInjuryTypeLength];
			for (int num3 = 0; num3 < showInjuryTypeLength; num3++)
			{
				ShowInjuryType[num3] = showInjuryType[num3];
			}
			// Int arrays are copied the same way. Their elements are values, so copying element by
			// element leaves no state shared between the two instances.
			int[] hitBase = other.HitBase;
			int hitBaseLength = hitBase.Length;
			HitBase = new int[hitBaseLength];
			for (int num4 = 0; num4 < hitBaseLength; num4++)
			{
				HitBase[num4] = hitBase[num4];
			}
			int[] hitAgileAdd = other.HitAgileAdd;
			int hitAgileAddLength = hitAgileAdd.Length;
			HitAgileAdd = new int[hitAgileAddLength];
			for (int num5 = 0; num5 < hitAgileAddLength; num5++)
			{
				HitAgileAdd[num5] = hitAgileAdd[num5];
			}
			int[] hitTeammateAdd = other.HitTeammateAdd;
			int hitTeammateAddLength = hitTeammateAdd.Length;
			HitTeammateAdd = new int[hitTeammateAddLength];
			for (int num6 = 0; num6 < hitTeammateAddLength; num6++)
			{
				HitTeammateAdd[num6] = hitTeammateAdd[num6];
			}
			int[] hitEffectA = other.HitEffectA;
			int hitEffectALength = hitEffectA.Length;
			HitEffectA = new int[hitEffectALength];
			for (int num7 = 0; num7 < hitEffectALength; num7++)
			{
				HitEffectA[num7] = hitEffectA[num7];
			}
			int[] hitAfterA = other.HitAfterA;
			int hitAfterALength = hitAfterA.Length;
			HitAfterA = new int[hitAfterALength];
			for (int num8 = 0; num8 < hitAfterALength; num8++)
			{
				HitAfterA[num8] = hitAfterA[num8];
			}
			int[] hitFormulaAdd = other.HitFormulaAdd;
			int hitFormulaAddLength = hitFormulaAdd.Length;
			HitFormulaAdd = new int[hitFormulaAddLength];
			for (int num9 = 0; num9 < hitFormulaAddLength; num9++)
			{
				HitFormulaAdd[num9] = hitFormulaAdd[num9];
			}
			int[] hitWeaponAdd = other.HitWeaponAdd;
			int hitWeaponAddLength = hitWeaponAdd.Length;
			HitWeaponAdd = new int[hitWeaponAddLength];
			for (int num10 = 0; num10 < hitWeaponAddLength; num10++)
			{
				HitWeaponAdd[num10] = hitWeaponAdd[num10];
			}
			int[] hitSkillAdd = other.HitSkillAdd;
			int hitSkillAddLength = hitSkillAdd.Length;
			HitSkillAdd = new int[hitSkillAddLength];
			for (int num11 = 0; num11 < hitSkillAddLength; num11++)
			{
				HitSkillAdd[num11] = hitSkillAdd[num11];
			}
			int[] hitEffectB = other.HitEffectB;
			int hitEffectBLength = hitEffectB.Length;
			HitEffectB = new int[hitEffectBLength];
			for (int num12 = 0; num12 < hitEffectBLength; num12++)
			{
				HitEffectB[num12] = hitEffectB[num12];
			}
			int[] hitAfterB = other.HitAfterB;
			int hitAfterBLength = hitAfterB.Length;
			HitAfterB = new int[hitAfterBLength];
			for (int num13 = 0; num13 < hitAfterBLength; num13++)
			{
				HitAfterB[num13] = hitAfterB[num13];
			}
			int[] hitEffectC = other.HitEffectC;
			int hitEffectCLength = hitEffectC.Length;
			HitEffectC = new int[hitEffectCLength];
			for (int num14 = 0; num14 < hitEffectCLength; num14++)
			{
				HitEffectC[num14] = hitEffectC[num14];
			}
			int[] hitAfterC = other.HitAfterC;
			int hitAfterCLength = hitAfterC.Length;
			HitAfterC = new int[hitAfterCLength];
			for (int num15 = 0; num15 < hitAfterCLength; num15++)
			{
				HitAfterC[num15] = hitAfterC[num15];
			}
			int[] hitAfterChangeTrick = other.HitAfterChangeTrick;
			int hitAfterChangeTrickLength = hitAfterChangeTrick.Length;
			HitAfterChangeTrick = new int[hitAfterChangeTrickLength];
			for (int num16 = 0; num16 < hitAfterChangeTrickLength; num16++)
			{
				HitAfterChangeTrick[num16] = hitAfterChangeTrick[num16];
			}
			int[] hitAfterFlaw = other.HitAfterFlaw;
			int hitAfterFlawLength = hitAfterFlaw.Length;
			HitAfterFlaw = new int[hitAfterFlawLength];
			for (int num17 = 0; num17 < hitAfterFlawLength; num17++)
			{
				HitAfterFlaw[num17] = hitAfterFlaw[num17];
			}
			// Avoid arrays are copied at the source length. For example, a source resized to 5
			// entries gives a 5-entry copy, which then costs 2 + 20 = 22 bytes when serialized.
			int[] avoidBase = other.AvoidBase;
			int avoidBaseLength = avoidBase.Length;
			AvoidBase = new int[avoidBaseLength];
			for (int num18 = 0; num18 < avoidBaseLength; num18++)
			{
				AvoidBase[num18] = avoidBase[num18];
			}
			int[] avoidDefendAdd = other.AvoidDefendAdd;
			int avoidDefendAddLength = avoidDefendAdd.Length;
			AvoidDefendAdd = new int[avoidDefendAddLength];
			for (int num19 = 0; num19 < avoidDefendAddLength; num19++)
			{
				AvoidDefendAdd[num19] = avoidDefendAdd[num19];
			}
			int[] avoidTeammateAdd = other.AvoidTeammateAdd;
			int avoidTeammateAddLength = avoidTeammateAdd.Length;
			AvoidTeammateAdd = new int[avoidTeammateAddLength];
			for (int num20 = 0; num20 < avoidTeammateAddLength; num20++)
			{
				AvoidTeammateAdd[num20] = avoidTeammateAdd[num20];
			}
			int[] avoidEffectA = other.AvoidEffectA;
			int avoidEffectALength = avoidEffectA.Length;
			AvoidEffectA = new int[avoidEffectALength];
			for (int num21 = 0; num21 < avoidEffectALength; num21++)
			{
				AvoidEffectA[num21] = avoidEffectA[num21];
			}
			int[] avoidAfterA = other.AvoidAfterA;
			int avoidAfterALength = avoidAfterA.Length;
			AvoidAfterA = new int[avoidAfterALength];
			for (int num22 = 0; num22 < avoidAfterALength; num22++)
			{
				AvoidAfterA[num22] = avoidAfterA[num22];
			}
			int[] avoidFormulaAdd = other.AvoidFormulaAdd;
			int avoidFormulaAddLength = avoidFormulaAdd.Length;
			AvoidFormulaAdd = new int[avoidFormulaAddLength];
			for (int num23 = 0; num23 < avoidFormulaAddLength; num23++)
			{
				AvoidFormulaAdd[num23] = avoidFormulaAdd[num23];
			}
			int[] avoidArmorAdd = other.AvoidArmorAdd;
			int avoidArmorAddLength = avoidArmorAdd.Length;
			AvoidArmorAdd = new int[avoidArmorAddLength];
			for (int num24 = 0; num24 < avoidArmorAddLength; num24++)
			{
				AvoidArmorAdd[num24] = avoidArmorAdd[num24];
			}
			int[] avoidEffectB = other.AvoidEffectB;
			int avoidEffectBLength = avoidEffectB.Length;
			AvoidEffectB = new int[avoidEffectBLength];
			for (int num25 = 0; num25 < avoidEffectBLength; num25++)
			{
				AvoidEffectB[num25] = avoidEffectB[num25];
			}
			int[] avoidAfterB = other.AvoidAfterB;
			int avoidAfterBLength = avoidAfterB.Length;
			AvoidAfterB = new int[avoidAfterBLength];
			for (int num26 = 0; num26 < avoidAfterBLength; num26++)
			{
				AvoidAfterB[num26] = avoidAfterB[num26];
			}
			int[] avoidEffectC = other.AvoidEffectC;
			int avoidEffectCLength = avoidEffectC.Length;
			AvoidEffectC = new int[avoidEffectCLength];
			for (int num27 = 0; num27 < avoidEffectCLength; num27++)
			{
				AvoidEffectC[num27] = avoidEffectC[num27];
			}
			int[] avoidAfterC = other.AvoidAfterC;
			int avoidAfterCLength = avoidAfterC.Length;
			AvoidAfterC = new int[avoidAfterCLength];
			for (int num28 = 0; num28 < avoidAfterCLength; num28++)
			{
				AvoidAfterC[num28] = avoidAfterC[num28];
			}
			// The Penetrate and PenetrateResist int arrays, 2 entries each by default, use the
			// same element-wise copy.
			int[] penetrateBase = other.PenetrateBase;
			int penetrateBaseLength = penetrateBase.Length;
			PenetrateBase = new int[penetrateBaseLength];
			for (int num29 = 0; num29 < penetrateBaseLength; num29++)
			{
				PenetrateBase[num29] = penetrateBase[num29];
			}
			int[] penetrateWeaponAdd = other.PenetrateWeaponAdd;
			int penetrateWeaponAddLength = penetrateWeaponAdd.Length;
			PenetrateWeaponAdd = new int[penetrateWeaponAddLength];
			for (int num30 = 0; num30 < penetrateWeaponAddLength; num30++)
			{
				PenetrateWeaponAdd[num30] = penetrateWeaponAdd[num30];
			}
			int[] penetrateAfterA = other.PenetrateAfterA;
			int penetrateAfterALength = penetrateAfterA.Length;
			PenetrateAfterA = new int[penetrateAfterALength];
			for (int num31 = 0; num31 < penetrateAfterALength; num31++)
			{
				PenetrateAfterA[num31] = penetrateAfterA[num31];
			}
			int[] penetrateFormulaAdd = other.PenetrateFormulaAdd;
			int penetrateFormulaAddLength = penetrateFormulaAdd.Length;
			PenetrateFormulaAdd = new int[penetrateFormulaAddLength];
			for (int num32 = 0; num32 < penetrateFormulaAddLength; num32++)
			{
				PenetrateFormulaAdd[num32] = penetrateFormulaAdd[num32];
			}
			int[] penetrateSkillAdd = other.PenetrateSkillAdd;
			int penetrateSkillAddLength = penetrateSkillAdd.Length;
			PenetrateSkillAdd = new int[penetrateSkillAddLength];
			for (int num33 = 0; num33 < penetrateSkillAddLength; num33++)
			{
				PenetrateSkillAdd[num33] = penetrateSkillAdd[num33];
			}
			int[] penetrateEffectB = other.PenetrateEffectB;
			int penetrateEffectBLength = penetrateEffectB.Length;
			PenetrateEffectB = new int[penetrateEffectBLength];
			for (int num34 = 0; num34 < penetrateEffectBLength; num34++)
			{
				PenetrateEffectB[num34] = penetrateEffectB[num34];
			}
			int[] penetrateAfterB = other.PenetrateAfterB;
			int penetrateAfterBLength = penetrateAfterB.Length;
			PenetrateAfterB = new int[penetrateAfterBLength];
			for (int num35 = 0; num35 < penetrateAfterBLength; num35++)
			{
				PenetrateAfterB[num35] = penetrateAfterB[num35];
			}
			int[] penetrateEffectC = other.PenetrateEffectC;
			int penetrateEffectCLength = penetrateEffectC.Length;
			PenetrateEffectC = new int[penetrateEffectCLength];
			for (int num36 = 0; num36 < penetrateEffectCLength; num36++)
			{
				PenetrateEffectC[num36] = penetrateEffectC[num36];
			}
			int[] penetrateAfterC = other.PenetrateAfterC;
			int penetrateAfterCLength = penetrateAfterC.Length;
			PenetrateAfterC = new int[penetrateAfterCLength];
			for (int num37 = 0; num37 < penetrateAfterCLength; num37++)
			{
				PenetrateAfterC[num37] = penetrateAfterC[num37];
			}
			int[] penetrateResistBase = other.PenetrateResistBase;
			int penetrateResistBaseLength = penetrateResistBase.Length;
			PenetrateResistBase = new int[penetrateResistBaseLength];
			for (int num38 = 0; num38 < penetrateResistBaseLength; num38++)
			{
				PenetrateResistBase[num38] = penetrateResistBase[num38];
			}
			int[] penetrateResistArmorAdd = other.PenetrateResistArmorAdd;
			int penetrateResistArmorAddLength = penetrateResistArmorAdd.Length;
			PenetrateResistArmorAdd = new int[penetrateResistArmorAddLength];
			for (int num39 = 0; num39 < penetrateResistArmorAddLength; num39++)
			{
				PenetrateResistArmorAdd[num39] = penetrateResistArmorAdd[num39];
			}
			int[] penetrateResistDefendAdd = other.PenetrateResistDefendAdd;
			int penetrateResistDefendAddLength = penetrateResistDefendAdd.Length;
			PenetrateResistDefendAdd = new int[penetrateResistDefendAddLength];
			for (int num40 = 0; num40 < penetrateResistDefendAddLength; num40++)
			{
				PenetrateResistDefendAdd[num40] = penetrateResistDefendAdd[num40];
			}
			int[] penetrateResistAfterA = other.PenetrateResistAfterA;
			int penetrateResistAfterALength = penetrateResistAfterA.Length;
			PenetrateResistAfterA = new int[penetrateResistAfterALength];
			for (int num41 = 0; num41 < penetrateResistAfterALength; num41++)
			{
				PenetrateResistAfterA[num41] = penetrateResistAfterA[num41];
			}
			int[] penetrateResistFormulaAdd = other.PenetrateResistFormulaAdd;
			int penetrateResistFormulaAddLength = penetrateResistFormulaAdd.Length;
			PenetrateResistFormulaAdd = new int[penetrateResistFormulaAddLength];
			for (int num42 = 0; num42 < penetrateResistFormulaAddLength; num42++)
			{
				PenetrateResistFormulaAdd[num42] = penetrateResistFormulaAdd[num42];
			}
			int[] penetrateResistPoisonReduce = other.PenetrateResistPoisonReduce;
			int penetrateResistPoisonReduceLength = penetrateResistPoisonReduce.Length;
			PenetrateResistPoisonReduce = new int[penetrateResistPoisonReduceLength];
			for (int num43 = 0; num43 < penetrateResistPoisonReduceLength; num43++)
			{
				PenetrateResistPoisonReduce[num43] = penetrateResistPoisonReduce[num43];
			}
			int[] penetrateResistEffectB = other.PenetrateResistEffectB;
			int penetrateResistEffectBLength = penetrateResistEffectB.Length;
			PenetrateResistEffectB = new int[penetrateResistEffectBLength];
			for (int num44 = 0; num44 < penetrateResistEffectBLength; num44++)
			{
				PenetrateResistEffectB[num44] = penetrateResistEffectB[num44];
			}
			int[] penetrateResistAfterB = other.PenetrateResistAfterB;
			int penetrateResistAfterBLength = penetrateResistAfterB.Length;
			PenetrateResistAfterB = new int[penetrateResistAfterBLength];
			for (int num45 = 0; num45 < penetrateResistAfterBLength; num45++)
			{
				PenetrateResistAfterB[num45] = penetrateResistAfterB[num45];
			}
			int[] penetrateResistEffectC = other.PenetrateResistEffectC;
			int penetrateResistEffectCLength = penetrateResistEffectC.Length;
			PenetrateResistEffectC = new int[penetrateResistEffectCLength];
			for (int num46 = 0; num46 < penetrateResistEffectCLength; num46++)
			{
				PenetrateResistEffectC[num46] = penetrateResistEffectC[num46];
			}
			int[] penetrateResistAfterC = other.PenetrateResistAfterC;
			int penetrateResistAfterCLength = penetrateResistAfterC.Length;
			PenetrateResistAfterC = new int[penetrateResistAfterCLength];
			for (int num47 = 0; num47 < penetrateResistAfterCLength; num47++)
			{
				PenetrateResistAfterC[num47] = penetrateResistAfterC[num47];
			}
			// Long arrays keep their long element type in the copy. A DamageBase of { 5, 7 }
			// becomes a new long[2] holding { 5, 7 }.
			long[] damageBase = other.DamageBase;
			int damageBaseLength = damageBase.Length;
			DamageBase = new long[damageBaseLength];
			for (int num48 = 0; num48 < damageBaseLength; num48++)
			{
				DamageBase[num48] = damageBase[num48];
			}
			int[] damageEffectB = other.DamageEffectB;
			int damageEffectBLength = damageEffectB.Length;
			DamageEffectB = new int[damageEffectBLength];
			for (int num49 = 0; num49 < damageEffectBLength; num49++)
			{
				DamageEffectB[num49] = damageEffectB[num49];
			}
			long[] damageAfterB = other.DamageAfterB;
			int damageAfterBLength = damageAfterB.Length;
			DamageAfterB = new long[damageAfterBLength];
			for (int num50 = 0; num50 < damageAfterBLength; num50++)
			{
				DamageAfterB[num50] = damageAfterB[num50];
			}
			long[] damageAfterPenetrate = other.DamageAfterPenetrate;
			int damageAfterPenetrateLength = damageAfterPenetrate.Length;
			DamageAfterPenetrate = new long[damageAfterPenetrateLength];
			for (int num51 = 0; num51 < damageAfterPenetrateLength; num51++)
			{
				DamageAfterPenetrate[num51] = damageAfterPenetrate[num51];
			}
			int[] damageEffectC = other.DamageEffectC;
			int damageEffectCLength = damageEffectC.Length;
			DamageEffectC = new int[damageEffectCLength];
			for (int num52 = 0; num52 < damageEffectCLength; num52++)
			{
				DamageEffectC[num52] = damageEffectC[num52];
			}
			long[] damageAfterC = other.DamageAfterC;
			int damageAfterCLength = damageAfterC.Length;
			DamageAfterC = new long[damageAfterCLength];
			for (int num53 = 0; num53 < damageAfterCLength; num53++)
			{
				DamageAfterC[num53] = damageAfterC[num53];
			}
			int[] damageMinPercent = other.DamageMinPercent;
			int damageMinPercentLength = damageMinPercent.Length;
			DamageMinPercent = new int[damageMinPercentLength];
			for (int num54 = 0; num54 < damageMinPercentLength; num54++)
			{
				DamageMinPercent[num54] = damageMinPercent[num54];
			}
			int[] damageMaxPercent = other.DamageMaxPercent;
			int damageMaxPercentLength = damageMaxPercent.Length;
			DamageMaxPercent = new int[damageMaxPercentLength];
			for (int num55 = 0; num55 < damageMaxPercentLength; num55++)
			{
				DamageMaxPercent[num55] = damageMaxPercent[num55];
			}
			// DamageFinal is copied as long. A value above the int range, such as 3000000000,
			// passes through the copy unchanged.
			long[] damageFinal = other.DamageFinal;
			int damageFinalLength = damageFinal.Length;
			DamageFinal = new long[damageFinalLength];
			for (int num56 = 0; num56 < damageFinalLength; num56++)
			{
				DamageFinal[num56] = damageFinal[num56];
			}
			int[] markBase = other.MarkBase;
			int markBaseLength = markBase.Length;
			MarkBase = new int[markBaseLength];
			for (int num57 = 0; num57 < markBaseLength; num57++)
			{
				MarkBase[num57] = markBase[num57];
			}
			int[] markEffectA = other.MarkEffectA;
			int markEffectALength = markEffectA.Length;
			MarkEffectA = new int[markEffectALength];
			for (int num58 = 0; num58 < markEffectALength; num58++)
			{
				MarkEffectA[num58] = markEffectA[num58];
			}
			int[] markAfterEffect = other.MarkAfterEffect;
			int markAfterEffectLength = markAfterEffect.Length;
			MarkAfterEffect = new int[markAfterEffectLength];
			for (int num59 = 0; num59 < markAfterEffectLength; num59++)
			{
				MarkAfterEffect[num59] = markAfterEffect[num59];
			}
			// MarkRange is copied at whatever length the source has, which is 4 by default.
			int[] markRange = other.MarkRange;
			int markRangeLength = markRange.Length;
			MarkRange = new int[markRangeLength];
			for (int num60 = 0; num60 < markRangeLength; num60++)
			{
				MarkRange[num60] = markRange[num60];
			}
			// Last of the 61 copies. After it, this instance and other share no array.
			int[] markFinal = other.MarkFinal;
			int markFinalLength = markFinal.Length;
			MarkFinal = new int[markFinalLength];
			for (int num61 = 0; num61 < markFinalLength; num61++)
			{
				MarkFinal[num61] = markFinal[num61];
			}
		}

		/// <summary>
		/// Overwrites this instance with a deep copy of other, using the same per-field steps and
		/// preconditions as the copy constructor. Each field is pointed at a freshly allocated
		/// array rather than filled in place. Code still holding one of this instance's old arrays
		/// keeps the old values and no longer sees changes made through this instance.
		/// </summary>
		public void Assign(TestDamageFormulaData other)
		{
			// Every field is replaced even when the lengths already match. Unlike Deserialize,
			// Assign never reuses an existing array.
			bool[] showHitType = other.ShowHitType;
			int showHitTypeLength = showHitType.Length;
			ShowHitType = new bool[showHitTypeLength];
			for (int num = 0; num < showHitTypeLength; num++)
			{
				ShowHitType[num] = showHitType[num];
			}
			// Bool values are copied one by one. An empty source array gives an empty, non-null
			// array here.
			bool[] showPenetrateType = other.ShowPenetrateType;
			int showPenetrateTypeLength = showPenetrateType.Length;
			ShowPenetrateType = new bool[showPenetrateTypeLength];
			for (int num2 = 0; num2 < showPenetrateTypeLength; num2++)
			{
				ShowPenetrateType[num2] = showPenetrateType[num2];
			}
			bool[] showInjuryType = other.ShowInjuryType;
			int showInjuryTypeLength = showInjuryType.Length;
			ShowInjuryType = new bool[showInjuryTypeLength];
			for (int num3 = 0; num3 < showInjuryTypeLength; num3++)
			{
				ShowInjuryType[num3] = showInjuryType[num3];
			}
			// The int arrays follow in declared order. The copy order has no effect on the result,
			// because each field is handled on its own.
			int[] hitBase = other.HitBase;
			int hitBaseLength = hitBase.Length;
			HitBase = new int[hitBaseLength];
			for (int num4 = 0; num4 < hitBaseLength; num4++)
			{
				HitBase[num4] = hitBase[num4];
			}
			int[] hitAgileAdd = other.HitAgileAdd;
			int hitAgileAddLength = hitAgileAdd.Length;
			HitAgileAdd = new int[hitAgileAddLength];
			for (int num5 = 0; num5 < hitAgileAddLength; num5++)
			{
				HitAgileAdd[num5] = hitAgileAdd[num5];
			}
			int[] hitTeammateAdd = other.HitTeammateAdd;
			int hitTeammateAddLength = hitTeammateAdd.Length;
			HitTeammateAdd = new int[hitTeammateAddLength];
			for (int num6 = 0; num6 < hitTeammateAddLength; num6++)
			{
				HitTeammateAdd[num6] = hitTeammateAdd[num6];
			}
			int[] hitEffectA = other.HitEffectA;
			int hitEffectALength = hitEffectA.Length;
			HitEffectA = new int[hitEffectALength];
			for (int num7 = 0; num7 < hitEffectALength; num7++)
			{
				HitEffectA[num7] = hitEffectA[num7];
			}
			int[] hitAfterA = other.HitAfterA;
			int hitAfterALength = hitAfterA.Length;
			HitAfterA = new int[hitAfterALength];
			for (int num8 = 0; num8 < hitAfterALength; num8++)
			{
				HitAfterA[num8] = hitAfterA[num8];
			}
			int[] hitFormulaAdd = other.HitFormulaAdd;
			int hitFormulaAddLength = hitFormulaAdd.Length;
			HitFormulaAdd = new int[hitFormulaAddLength];
			for (int num9 = 0; num9 < hitFormulaAddLength; num9++)
			{
				HitFormulaAdd[num9] = hitFormulaAdd[num9];
			}
			int[] hitWeaponAdd = other.HitWeaponAdd;
			int hitWeaponAddLength = hitWeaponAdd.Length;
			HitWeaponAdd = new int[hitWeaponAddLength];
			for (int num10 = 0; num10 < hitWeaponAddLength; num10++)
			{
				HitWeaponAdd[num10] = hitWeaponAdd[num10];
			}
			int[] hitSkillAdd = other.HitSkillAdd;
			int hitSkillAddLength = hitSkillAdd.Length;
			HitSkillAdd = new int[hitSkillAddLength];
			for (int num11 = 0; num11 < hitSkillAddLength; num11++)
			{
				HitSkillAdd[num11] = hitSkillAdd[num11];
			}
			int[] hitEffectB = other.HitEffectB;
			int hitEffectBLength = hitEffectB.Length;
			HitEffectB = new int[hitEffectBLength];
			for (int num12 = 0; num12 < hitEffectBLength; num12++)
			{
				HitEffectB[num12] = hitEffectB[num12];
			}
			int[] hitAfterB = other.HitAfterB;
			int hitAfterBLength = hitAfterB.Length;
			HitAfterB = new int[hitAfterBLength];
			for (int num13 = 0; num13 < hitAfterBLength; num13++)
			{
				HitAfterB[num13] = hitAfterB[num13];
			}
			int[] hitEffectC = other.HitEffectC;
			int hitEffectCLength = hitEffectC.Length;
			HitEffectC = new int[hitEffectCLength];
			for (int num14 = 0; num14 < hitEffectCLength; num14++)
			{
				HitEffectC[num14] = hitEffectC[num14];
			}
			int[] hitAfterC = other.HitAfterC;
			int hitAfterCLength = hitAfterC.Length;
			HitAfterC = new int[hitAfterCLength];
			for (int num15 = 0; num15 < hitAfterCLength; num15++)
			{
				HitAfterC[num15] = hitAfterC[num15];
			}
			int[] hitAfterChangeTrick = other.HitAfterChangeTrick;
			int hitAfterChangeTrickLength = hitAfterChangeTrick.Length;
			HitAfterChangeTrick = new int[hitAfterChangeTrickLength];
			for (int num16 = 0; num16 < hitAfterChangeTrickLength; num16++)
			{
				HitAfterChangeTrick[num16] = hitAfterChangeTrick[num16];
			}
			int[] hitAfterFlaw = other.HitAfterFlaw;
			int hitAfterFlawLength = hitAfterFlaw.Length;
			HitAfterFlaw = new int[hitAfterFlawLength];
			for (int num17 = 0; num17 < hitAfterFlawLength; num17++)
			{
				HitAfterFlaw[num17] = hitAfterFlaw[num17];
			}
			// The Avoid arrays are replaced the same way. A 4-entry source gives a new 4-entry
			// array even if the current one already has 4 entries.
			int[] avoidBase = other.AvoidBase;
			int avoidBaseLength = avoidBase.Length;
			AvoidBase = new int[avoidBaseLength];
			for (int num18 = 0; num18 < avoidBaseLength; num18++)
			{
				AvoidBase[num18] = avoidBase[num18];
			}
			int[] avoidDefendAdd = other.AvoidDefendAdd;
			int avoidDefendAddLength = avoidDefendAdd.Length;
			AvoidDefendAdd = new int[avoidDefendAddLength];
			for (int num19 = 0; num19 < avoidDefendAddLength; num19++)
			{
				AvoidDefendAdd[num19] = avoidDefendAdd[num19];
			}
			int[] avoidTeammateAdd = other.AvoidTeammateAdd;
			int avoidTeammateAddLength = avoidTeammateAdd.Length;
			AvoidTeammateAdd = new int[avoidTeammateAddLength];
			for (int num20 = 0; num20 < avoidTeammateAddLength; num20++)
			{
				AvoidTeammateAdd[num20] = avoidTeammateAdd[num20];
			}
			int[] avoidEffectA = other.AvoidEffectA;
			int avoidEffectALength = avoidEffectA.Length;
			AvoidEffectA = new int[avoidEffectALength];
			for (int num21 = 0; num21 < avoidEffectALength; num21++)
			{
				AvoidEffectA[num21] = avoidEffectA[num21];
			}
			int[] avoidAfterA = other.AvoidAfterA;
			int avoidAfterALength = avoidAfterA.Length;
			AvoidAfterA = new int[avoidAfterALength];
			for (int num22 = 0; num22 < avoidAfterALength; num22++)
			{
				AvoidAfterA[num22] = avoidAfterA[num22];
			}
			int[] avoidFormulaAdd = other.AvoidFormulaAdd;
			int avoidFormulaAddLength = avoidFormulaAdd.Length;
			AvoidFormulaAdd = new int[avoidFormulaAddLength];
			for (int num23 = 0; num23 < avoidFormulaAddLength; num23++)
			{
				AvoidFormulaAdd[num23] = avoidFormulaAdd[num23];
			}
			int[] avoidArmorAdd = other.AvoidArmorAdd;
			int avoidArmorAddLength = avoidArmorAdd.Length;
			AvoidArmorAdd = new int[avoidArmorAddLength];
			for (int num24 = 0; num24 < avoidArmorAddLength; num24++)
			{
				AvoidArmorAdd[num24] = avoidArmorAdd[num24];
			}
			int[] avoidEffectB = other.AvoidEffectB;
			int avoidEffectBLength = avoidEffectB.Length;
			AvoidEffectB = new int[avoidEffectBLength];
			for (int num25 = 0; num25 < avoidEffectBLength; num25++)
			{
				AvoidEffectB[num25] = avoidEffectB[num25];
			}
			int[] avoidAfterB = other.AvoidAfterB;
			int avoidAfterBLength = avoidAfterB.Length;
			AvoidAfterB = new int[avoidAfterBLength];
			for (int num26 = 0; num26 < avoidAfterBLength; num26++)
			{
				AvoidAfterB[num26] = avoidAfterB[num26];
			}
			int[] avoidEffectC = other.AvoidEffectC;
			int avoidEffectCLength = avoidEffectC.Length;
			AvoidEffectC = new int[avoidEffectCLength];
			for (int num27 = 0; num27 < avoidEffectCLength; num27++)
			{
				AvoidEffectC[num27] = avoidEffectC[num27];
			}
			int[] avoidAfterC = other.AvoidAfterC;
			int avoidAfterCLength = avoidAfterC.Length;
			AvoidAfterC = new int[avoidAfterCLength];
			for (int num28 = 0; num28 < avoidAfterCLength; num28++)
			{
				AvoidAfterC[num28] = avoidAfterC[num28];
			}
			int[] penetrateBase = other.PenetrateBase;
			int penetrateBaseLength = penetrateBase.Length;
			PenetrateBase = new int[penetrateBaseLength];
			for (int num29 = 0; num29 < penetrateBaseLength; num29++)
			{
				PenetrateBase[num29] = penetrateBase[num29];
			}
			int[] penetrateWeaponAdd = other.PenetrateWeaponAdd;
			int penetrateWeaponAddLength = penetrateWeaponAdd.Length;
			PenetrateWeaponAdd = new int[penetrateWeaponAddLength];
			for (int num30 = 0; num30 < penetrateWeaponAddLength; num30++)
			{
				PenetrateWeaponAdd[num30] = penetrateWeaponAdd[num30];
			}
			int[] penetrateAfterA = other.PenetrateAfterA;
			int penetrateAfterALength = penetrateAfterA.Length;
			PenetrateAfterA = new int[penetrateAfterALength];
			for (int num31 = 0; num31 < penetrateAfterALength; num31++)
			{
				PenetrateAfterA[num31] = penetrateAfterA[num31];
			}
			int[] penetrateFormulaAdd = other.PenetrateFormulaAdd;
			int penetrateFormulaAddLength = penetrateFormulaAdd.Length;
			PenetrateFormulaAdd = new int[penetrateFormulaAddLength];
			for (int num32 = 0; num32 < penetrateFormulaAddLength; num32++)
			{
				PenetrateFormulaAdd[num32] = penetrateFormulaAdd[num32];
			}
			int[] penetrateSkillAdd = other.PenetrateSkillAdd;
			int penetrateSkillAddLength = penetrateSkillAdd.Length;
			PenetrateSkillAdd = new int[penetrateSkillAddLength];
			for (int num33 = 0; num33 < penetrateSkillAddLength; num33++)
			{
				PenetrateSkillAdd[num33] = penetrateSkillAdd[num33];
			}
			int[] penetrateEffectB = other.PenetrateEffectB;
			int penetrateEffectBLength = penetrateEffectB.Length;
			PenetrateEffectB = new int[penetrateEffectBLength];
			for (int num34 = 0; num34 < penetrateEffectBLength; num34++)
			{
				PenetrateEffectB[num34] = penetrateEffectB[num34];
			}
			int[] penetrateAfterB = other.PenetrateAfterB;
			int penetrateAfterBLength = penetrateAfterB.Length;
			PenetrateAfterB = new int[penetrateAfterBLength];
			for (int num35 = 0; num35 < penetrateAfterBLength; num35++)
			{
				PenetrateAfterB[num35] = penetrateAfterB[num35];
			}
			int[] penetrateEffectC = other.PenetrateEffectC;
			int penetrateEffectCLength = penetrateEffectC.Length;
			PenetrateEffectC = new int[penetrateEffectCLength];
			for (int num36 = 0; num36 < penetrateEffectCLength; num36++)
			{
				PenetrateEffectC[num36] = penetrateEffectC[num36];
			}
			int[] penetrateAfterC = other.PenetrateAfterC;
			int penetrateAfterCLength = penetrateAfterC.Length;
			PenetrateAfterC = new int[penetrateAfterCLength];
			for (int num37 = 0; num37 < penetrateAfterCLength; num37++)
			{
				PenetrateAfterC[num37] = penetrateAfterC[num37];
			}
			int[] penetrateResistBase = other.PenetrateResistBase;
			int penetrateResistBaseLength = penetrateResistBase.Length;
			PenetrateResistBase = new int[penetrateResistBaseLength];
			for (int num38 = 0; num38 < penetrateResistBaseLength; num38++)
			{
				PenetrateResistBase[num38] = penetrateResistBase[num38];
			}
			int[] penetrateResistArmorAdd = other.PenetrateResistArmorAdd;
			int penetrateResistArmorAddLength = penetrateResistArmorAdd.Length;
			PenetrateResistArmorAdd = new int[penetrateResistArmorAddLength];
			for (int num39 = 0; num39 < penetrateResistArmorAddLength; num39++)
			{
				PenetrateResistArmorAdd[num39] = penetrateResistArmorAdd[num39];
			}
			int[] penetrateResistDefendAdd = other.PenetrateResistDefendAdd;
			int penetrateResistDefendAddLength = penetrateResistDefendAdd.Length;
			PenetrateResistDefendAdd = new int[penetrateResistDefendAddLength];
			for (int num40 = 0; num40 < penetrateResistDefendAddLength; num40++)
			{
				PenetrateResistDefendAdd[num40] = penetrateResistDefendAdd[num40];
			}
			int[] penetrateResistAfterA = other.PenetrateResistAfterA;
			int penetrateResistAfterALength = penetrateResistAfterA.Length;
			PenetrateResistAfterA = new int[penetrateResistAfterALength];
			for (int num41 = 0; num41 < penetrateResistAfterALength; num41++)
			{
				PenetrateResistAfterA[num41] = penetrateResistAfterA[num41];
			}
			int[] penetrateResistFormulaAdd = other.PenetrateResistFormulaAdd;
			int penetrateResistFormulaAddLength = penetrateResistFormulaAdd.Length;
			PenetrateResistFormulaAdd = new int[penetrateResistFormulaAddLength];
			for (int num42 = 0; num42 < penetrateResistFormulaAddLength; num42++)
			{
				PenetrateResistFormulaAdd[num42] = penetrateResistFormulaAdd[num42];
			}
			int[] penetrateResistPoisonReduce = other.PenetrateResistPoisonReduce;
			int penetrateResistPoisonReduceLength = penetrateResistPoisonReduce.Length;
			PenetrateResistPoisonReduce = new int[penetrateResistPoisonReduceLength];
			for (int num43 = 0; num43 < penetrateResistPoisonReduceLength; num43++)
			{
				PenetrateResistPoisonReduce[num43] = penetrateResistPoisonReduce[num43];
			}
			int[] penetrateResistEffectB = other.PenetrateResistEffectB;
			int penetrateResistEffectBLength = penetrateResistEffectB.Length;
			PenetrateResistEffectB = new int[penetrateResistEffectBLength];
			for (int num44 = 0; num44 < penetrateResistEffectBLength; num44++)
			{
				PenetrateResistEffectB[num44] = penetrateResistEffectB[num44];
			}
			int[] penetrateResistAfterB = other.PenetrateResistAfterB;
			int penetrateResistAfterBLength = penetrateResistAfterB.Length;
			PenetrateResistAfterB = new int[penetrateResistAfterBLength];
			for (int num45 = 0; num45 < penetrateResistAfterBLength; num45++)
			{
				PenetrateResistAfterB[num45] = penetrateResistAfterB[num45];
			}
			int[] penetrateResistEffectC = other.PenetrateResistEffectC;
			int penetrateResistEffectCLength = penetrateResistEffectC.Length;
			PenetrateResistEffectC = new int[penetrateResistEffectCLength];
			for (int num46 = 0; num46 < penetrateResistEffectCLength; num46++)
			{
				PenetrateResistEffectC[num46] = penetrateResistEffectC[num46];
			}
			int[] penetrateResistAfterC = other.PenetrateResistAfterC;
			int penetrateResistAfterCLength = penetrateResistAfterC.Length;
			PenetrateResistAfterC = new int[penetrateResistAfterCLength];
			for (int num47 = 0; num47 < penetrateResistAfterCLength; num47++)
			{
				PenetrateResistAfterC[num47] = penetrateResistAfterC[num47];
			}
			// The long element type is kept for the five long fields, starting with DamageBase.
			long[] damageBase = other.DamageBase;
			int damageBaseLength = damageBase.Length;
			DamageBase = new long[damageBaseLength];
			for (int num48 = 0; num48 < damageBaseLength; num48++)
			{
				DamageBase[num48] = damageBase[num48];
			}
			int[] damageEffectB = other.DamageEffectB;
			int damageEffectBLength = damageEffectB.Length;
			DamageEffectB = new int[damageEffectBLength];
			for (int num49 = 0; num49 < damageEffectBLength; num49++)
			{
				DamageEffectB[num49] = damageEffectB[num49];
			}
			long[] damageAfterB = other.DamageAfterB;
			int damageAfterBLength = damageAfterB.Length;
			DamageAfterB = new long[damageAfterBLength];
			for (int num50 = 0; num50 < damageAfterBLength; num50++)
			{
				DamageAfterB[num50] = damageAfterB[num50];
			}
			long[] damageAfterPenetrate = other.DamageAfterPenetrate;
			int damageAfterPenetrateLength = damageAfterPenetrate.Length;
			DamageAfterPenetrate = new long[damageAfterPenetrateLength];
			for (int num51 = 0; num51 < damageAfterPenetrateLength; num51++)
			{
				DamageAfterPenetrate[num51] = damageAfterPenetrate[num51];
			}
			int[] damageEffectC = other.DamageEffectC;
			int damageEffectCLength = damageEffectC.Length;
			DamageEffectC = new int[damageEffectCLength];
			for (int num52 = 0; num52 < damageEffectCLength; num52++)
			{
				DamageEffectC[num52] = damageEffectC[num52];
			}
			long[] damageAfterC = other.DamageAfterC;
			int damageAfterCLength = damageAfterC.Length;
			DamageAfterC = new long[damageAfterCLength];
			for (int num53 = 0; num53 < damageAfterCLength; num53++)
			{
				DamageAfterC[num53] = damageAfterC[num53];
			}
			int[] damageMinPercent = other.DamageMinPercent;
			int damageMinPercentLength = damageMinPercent.Length;
			DamageMinPercent = new int[damageMinPercentLength];
			for (int num54 = 0; num54 < damageMinPercentLength; num54++)
			{
				DamageMinPercent[num54] = damageMinPercent[num54];
			}
			int[] damageMaxPercent = other.DamageMaxPercent;
			int damageMaxPercentLength = damageMaxPercent.Length;
			DamageMaxPercent = new int[damageMaxPercentLength];
			for (int num55 = 0; num55 < damageMaxPercentLength; num55++)
			{
				DamageMaxPercent[num55] = damageMaxPercent[num55];
			}
			// DamageFinal is replaced with a long copy, so 64-bit values are carried over intact.
			long[] damageFinal = other.DamageFinal;
			int damageFinalLength = damageFinal.Length;
			DamageFinal = new long[damageFinalLength];
			for (int num56 = 0; num56 < damageFinalLength; num56++)
			{
				DamageFinal[num56] = damageFinal[num56];
			}
			int[] markBase = other.MarkBase;
			int markBaseLength = markBase.Length;
			MarkBase = new int[markBaseLength];
			for (int num57 = 0; num57 < markBaseLength; num57++)
			{
				MarkBase[num57] = markBase[num57];
			}
			int[] markEffectA = other.MarkEffectA;
			int markEffectALength = markEffectA.Length;
			MarkEffectA = new int[markEffectALength];
			for (int num58 = 0; num58 < markEffectALength; num58++)
			{
				MarkEffectA[num58] = markEffectA[num58];
			}
			int[] markAfterEffect = other.MarkAfterEffect;
			int markAfterEffectLength = markAfterEffect.Length;
			MarkAfterEffect = new int[markAfterEffectLength];
			for (int num59 = 0; num59 < markAfterEffectLength; num59++)
			{
				MarkAfterEffect[num59] = markAfterEffect[num59];
			}
			int[] markRange = other.MarkRange;
			int markRangeLength = markRange.Length;
			MarkRange = new int[markRangeLength];
			for (int num60 = 0; num60 < markRangeLength; num60++)
			{
				MarkRange[num60] = markRange[num60];
			}
			// Last field assigned. After it, no array is shared between this instance and other.
			int[] markFinal = other.MarkFinal;
			int markFinalLength = markFinal.Length;
			MarkFinal = new int[markFinalLength];
			for (int num61 = 0; num61 < markFinalLength; num61++)
			{
				MarkFinal[num61] = markFinal[num61];
			}
		}

		/// <summary>
		/// Returns false because the byte count depends on each array's length and on which arrays
		/// are null. Callers must ask GetSerializedSize for each instance rather than reuse one
		/// size.
		/// </summary>
		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		/// <summary>
		/// Adds up the fields in declared order: 2 bytes of count for each field, plus its element
		/// bytes. It then rounds the total up to a multiple of 4. The sum matches the bytes
		/// Serialize advances over, so for the same contents the result equals what Serialize and
		/// Deserialize return. At defaults, 3 bool arrays give 6+4+4 = 14, 26 int[4] arrays give
		/// 468, 27 int[2] arrays give 270 and 5 long[2] arrays give 90. The total is 842, rounded
		/// up to 844.
		/// </summary>
		public unsafe int GetSerializedSize()
		{
			int num = 0;
			// Bool arrays take one byte per element with no padding, so the default ShowHitType
			// costs 2 + 4 = 6 bytes. A null array still costs its 2-byte count.
			if (ShowHitType != null)
			{
				num += 2 + ShowHitType.Length;
			}
			else
			{
				num += 2;
			}
			if (ShowPenetrateType != null)
			{
				num += 2 + ShowPenetrateType.Length;
			}
			else
			{
				num += 2;
			}
			if (ShowInjuryType != null)
			{
				num += 2 + ShowInjuryType.Length;
			}
			else
			{
				num += 2;
			}
			if (HitBase != null)
			{
				// The conditional rounds the element bytes up to a multiple of 4. Int arrays
				// always give a multiple of 4, so it never changes the value. Length 1 gives 4,
				// Length 3 gives 12, and the default Length 4 gives 16, plus 2 for the count makes
				// 18.
				num += 2 + ((HitBase.Length * 4 <= 4) ? (HitBase.Length * 4) : ((HitBase.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				// Null costs the same 2 bytes as an empty array, because Serialize writes a lone
				// zero count for both.
				num += 2;
			}
			if (HitAgileAdd != null)
			{
				num += 2 + ((HitAgileAdd.Length * 4 <= 4) ? (HitAgileAdd.Length * 4) : ((HitAgileAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitTeammateAdd != null)
			{
				num += 2 + ((HitTeammateAdd.Length * 4 <= 4) ? (HitTeammateAdd.Length * 4) : ((HitTeammateAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitEffectA != null)
			{
				num += 2 + ((HitEffectA.Length * 4 <= 4) ? (HitEffectA.Length * 4) : ((HitEffectA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitAfterA != null)
			{
				num += 2 + ((HitAfterA.Length * 4 <= 4) ? (HitAfterA.Length * 4) : ((HitAfterA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitFormulaAdd != null)
			{
				num += 2 + ((HitFormulaAdd.Length * 4 <= 4) ? (HitFormulaAdd.Length * 4) : ((HitFormulaAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitWeaponAdd != null)
			{
				num += 2 + ((HitWeaponAdd.Length * 4 <= 4) ? (HitWeaponAdd.Length * 4) : ((HitWeaponAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitSkillAdd != null)
			{
				num += 2 + ((HitSkillAdd.Length * 4 <= 4) ? (HitSkillAdd.Length * 4) : ((HitSkillAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitEffectB != null)
			{
				num += 2 + ((HitEffectB.Length * 4 <= 4) ? (HitEffectB.Length * 4) : ((HitEffectB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitAfterB != null)
			{
				num += 2 + ((HitAfterB.Length * 4 <= 4) ? (HitAfterB.Length * 4) : ((HitAfterB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitEffectC != null)
			{
				num += 2 + ((HitEffectC.Length * 4 <= 4) ? (HitEffectC.Length * 4) : ((HitEffectC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitAfterC != null)
			{
				num += 2 + ((HitAfterC.Length * 4 <= 4) ? (HitAfterC.Length * 4) : ((HitAfterC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitAfterChangeTrick != null)
			{
				num += 2 + ((HitAfterChangeTrick.Length * 4 <= 4) ? (HitAfterChangeTrick.Length * 4) : ((HitAfterChangeTrick.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (HitAfterFlaw != null)
			{
				num += 2 + ((HitAfterFlaw.Length * 4 <= 4) ? (HitAfterFlaw.Length * 4) : ((HitAfterFlaw.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			// Entering the Avoid group, the running total at defaults is 266. Serialize writes
			// AvoidBase's count at that same offset.
			if (AvoidBase != null)
			{
				num += 2 + ((AvoidBase.Length * 4 <= 4) ? (AvoidBase.Length * 4) : ((AvoidBase.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidDefendAdd != null)
			{
				num += 2 + ((AvoidDefendAdd.Length * 4 <= 4) ? (AvoidDefendAdd.Length * 4) : ((AvoidDefendAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidTeammateAdd != null)
			{
				num += 2 + ((AvoidTeammateAdd.Length * 4 <= 4) ? (AvoidTeammateAdd.Length * 4) : ((AvoidTeammateAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidEffectA != null)
			{
				num += 2 + ((AvoidEffectA.Length * 4 <= 4) ? (AvoidEffectA.Length * 4) : ((AvoidEffectA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidAfterA != null)
			{
				num += 2 + ((AvoidAfterA.Length * 4 <= 4) ? (AvoidAfterA.Length * 4) : ((AvoidAfterA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidFormulaAdd != null)
			{
				num += 2 + ((AvoidFormulaAdd.Length * 4 <= 4) ? (AvoidFormulaAdd.Length * 4) : ((AvoidFormulaAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidArmorAdd != null)
			{
				num += 2 + ((AvoidArmorAdd.Length * 4 <= 4) ? (AvoidArmorAdd.Length * 4) : ((AvoidArmorAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidEffectB != null)
			{
				num += 2 + ((AvoidEffectB.Length * 4 <= 4) ? (AvoidEffectB.Length * 4) : ((AvoidEffectB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidAfterB != null)
			{
				num += 2 + ((AvoidAfterB.Length * 4 <= 4) ? (AvoidAfterB.Length * 4) : ((AvoidAfterB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidEffectC != null)
			{
				num += 2 + ((AvoidEffectC.Length * 4 <= 4) ? (AvoidEffectC.Length * 4) : ((AvoidEffectC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (AvoidAfterC != null)
			{
				num += 2 + ((AvoidAfterC.Length * 4 <= 4) ? (AvoidAfterC.Length * 4) : ((AvoidAfterC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			// Int[2] fields cost 2 + 8 = 10 bytes at defaults; for 8 bytes the rounding branch
			// gives (8+3)/4*4 = 8. Entering this group, the running total at defaults is 464.
			if (PenetrateBase != null)
			{
				num += 2 + ((PenetrateBase.Length * 4 <= 4) ? (PenetrateBase.Length * 4) : ((PenetrateBase.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateWeaponAdd != null)
			{
				num += 2 + ((PenetrateWeaponAdd.Length * 4 <= 4) ? (PenetrateWeaponAdd.Length * 4) : ((PenetrateWeaponAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateAfterA != null)
			{
				num += 2 + ((PenetrateAfterA.Length * 4 <= 4) ? (PenetrateAfterA.Length * 4) : ((PenetrateAfterA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateFormulaAdd != null)
			{
				num += 2 + ((PenetrateFormulaAdd.Length * 4 <= 4) ? (PenetrateFormulaAdd.Length * 4) : ((PenetrateFormulaAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateSkillAdd != null)
			{
				num += 2 + ((PenetrateSkillAdd.Length * 4 <= 4) ? (PenetrateSkillAdd.Length * 4) : ((PenetrateSkillAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateEffectB != null)
			{
				num += 2 + ((PenetrateEffectB.Length * 4 <= 4) ? (PenetrateEffectB.Length * 4) : ((PenetrateEffectB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateAfterB != null)
			{
				num += 2 + ((PenetrateAfterB.Length * 4 <= 4) ? (PenetrateAfterB.Length * 4) : ((PenetrateAfterB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateEffectC != null)
			{
				num += 2 + ((PenetrateEffectC.Length * 4 <= 4) ? (PenetrateEffectC.Length * 4) : ((PenetrateEffectC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateAfterC != null)
			{
				num += 2 + ((PenetrateAfterC.Length * 4 <= 4) ? (PenetrateAfterC.Length * 4) : ((PenetrateAfterC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			// Entering the PenetrateResist group, the running total at defaults is 554.
			if (PenetrateResistBase != null)
			{
				num += 2 + ((PenetrateResistBase.Length * 4 <= 4) ? (PenetrateResistBase.Length * 4) : ((PenetrateResistBase.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistArmorAdd != null)
			{
				num += 2 + ((PenetrateResistArmorAdd.Length * 4 <= 4) ? (PenetrateResistArmorAdd.Length * 4) : ((PenetrateResistArmorAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistDefendAdd != null)
			{
				num += 2 + ((PenetrateResistDefendAdd.Length * 4 <= 4) ? (PenetrateResistDefendAdd.Length * 4) : ((PenetrateResistDefendAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistAfterA != null)
			{
				num += 2 + ((PenetrateResistAfterA.Length * 4 <= 4) ? (PenetrateResistAfterA.Length * 4) : ((PenetrateResistAfterA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistFormulaAdd != null)
			{
				num += 2 + ((PenetrateResistFormulaAdd.Length * 4 <= 4) ? (PenetrateResistFormulaAdd.Length * 4) : ((PenetrateResistFormulaAdd.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistPoisonReduce != null)
			{
				num += 2 + ((PenetrateResistPoisonReduce.Length * 4 <= 4) ? (PenetrateResistPoisonReduce.Length * 4) : ((PenetrateResistPoisonReduce.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistEffectB != null)
			{
				num += 2 + ((PenetrateResistEffectB.Length * 4 <= 4) ? (PenetrateResistEffectB.Length * 4) : ((PenetrateResistEffectB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistAfterB != null)
			{
				num += 2 + ((PenetrateResistAfterB.Length * 4 <= 4) ? (PenetrateResistAfterB.Length * 4) : ((PenetrateResistAfterB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistEffectC != null)
			{
				num += 2 + ((PenetrateResistEffectC.Length * 4 <= 4) ? (PenetrateResistEffectC.Length * 4) : ((PenetrateResistEffectC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (PenetrateResistAfterC != null)
			{
				num += 2 + ((PenetrateResistAfterC.Length * 4 <= 4) ? (PenetrateResistAfterC.Length * 4) : ((PenetrateResistAfterC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageBase != null)
			{
				// Long arrays multiply the length by 8. At defaults this gives 16, and (16+3)/4*4
				// stays 16, so DamageBase costs 18 bytes.
				num += 2 + ((DamageBase.Length * 8 <= 4) ? (DamageBase.Length * 8) : ((DamageBase.Length * 8 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageEffectB != null)
			{
				// Back to 4 bytes per element for this int field. The multiplier has to follow
				// each field's element type, or the size will disagree with what Serialize writes.
				num += 2 + ((DamageEffectB.Length * 4 <= 4) ? (DamageEffectB.Length * 4) : ((DamageEffectB.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageAfterB != null)
			{
				num += 2 + ((DamageAfterB.Length * 8 <= 4) ? (DamageAfterB.Length * 8) : ((DamageAfterB.Length * 8 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageAfterPenetrate != null)
			{
				num += 2 + ((DamageAfterPenetrate.Length * 8 <= 4) ? (DamageAfterPenetrate.Length * 8) : ((DamageAfterPenetrate.Length * 8 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageEffectC != null)
			{
				num += 2 + ((DamageEffectC.Length * 4 <= 4) ? (DamageEffectC.Length * 4) : ((DamageEffectC.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageAfterC != null)
			{
				num += 2 + ((DamageAfterC.Length * 8 <= 4) ? (DamageAfterC.Length * 8) : ((DamageAfterC.Length * 8 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageMinPercent != null)
			{
				num += 2 + ((DamageMinPercent.Length * 4 <= 4) ? (DamageMinPercent.Length * 4) : ((DamageMinPercent.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageMaxPercent != null)
			{
				num += 2 + ((DamageMaxPercent.Length * 4 <= 4) ? (DamageMaxPercent.Length * 4) : ((DamageMaxPercent.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (DamageFinal != null)
			{
				num += 2 + ((DamageFinal.Length * 8 <= 4) ? (DamageFinal.Length * 8) : ((DamageFinal.Length * 8 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			// Entering the Mark group, the running total at defaults is 784.
			if (MarkBase != null)
			{
				num += 2 + ((MarkBase.Length * 4 <= 4) ? (MarkBase.Length * 4) : ((MarkBase.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (MarkEffectA != null)
			{
				num += 2 + ((MarkEffectA.Length * 4 <= 4) ? (MarkEffectA.Length * 4) : ((MarkEffectA.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (MarkAfterEffect != null)
			{
				num += 2 + ((MarkAfterEffect.Length * 4 <= 4) ? (MarkAfterEffect.Length * 4) : ((MarkAfterEffect.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (MarkRange != null)
			{
				// At its default length of 4, MarkRange costs 18 bytes, the only Mark field above
				// 10.
				num += 2 + ((MarkRange.Length * 4 <= 4) ? (MarkRange.Length * 4) : ((MarkRange.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			if (MarkFinal != null)
			{
				// Final field. At defaults the running total reaches 842 here.
				num += 2 + ((MarkFinal.Length * 4 <= 4) ? (MarkFinal.Length * 4) : ((MarkFinal.Length * 4 + 3) / 4 * 4));
			}
			else
			{
				num += 2;
			}
			// With 61 fields of at least 2 bytes each, num is at least 122, so the 4-or-less
			// branch is never taken here. The total is rounded up to a multiple of 4: 842 becomes
			// 844, and an all-null 122 becomes 124.
			int num2 = (num <= 4) ? num : ((num + 3) / 4 * 4);
			return num2;
		}

		/// <summary>
		/// Writes every field in declared order starting at pData: a ushort count, then the
		/// elements with no padding, advancing a cursor past each. Nothing checks the end of the
		/// buffer, so pData must point to at least GetSerializedSize() writable bytes. The return
		/// value is the written length rounded up to a multiple of 4. The bytes between the written
		/// end and that size, 2 at defaults, are not written here.
		/// </summary>
		public unsafe int Serialize(byte* pData)
		{
			// The cursor moves past each field while pData stays fixed, so the written length can
			// be taken as ptr - pData at the end.
			byte* ptr = pData;
			if (ShowHitType != null)
			{
				int num = ShowHitType.Length;
				// The count is stored as a ushort, so 65535 is the largest length the format can
				// record. Tester.Assert checks the length against that limit before it is
				// narrowed.
				Tester.Assert(num <= 65535, "");
				*(ushort*)ptr = (ushort)num;
				ptr += 2;
				// Each bool is stored as one byte at ptr + i. At defaults ShowHitType's count is
				// at offset 0 and its four bytes are at 2 to 5.
				for (int i = 0; i < num; i++)
				{
					*(bool*)(ptr + i) = ShowHitType[i];
				}
				// Advances by exactly num bytes with no alignment, so at defaults the next count
				// starts at offset 6.
				ptr += num;
			}
			else
			{
				*(short*)ptr = 0;
				// For a null array only the 2-byte zero count is written, the same bytes as an
				// empty array. Deserialize turns both into null.
				ptr += 2;
			}
			if (ShowPenetrateType != null)
			{
				int num2 = ShowPenetrateType.Length;
				Tester.Assert(num2 <= 65535, "");
				*(ushort*)ptr = (ushort)num2;
				ptr += 2;
				for (int j = 0; j < num2; j++)
				{
					*(bool*)(ptr + j) = ShowPenetrateType[j];
				}
				// At defaults ShowPenetrateType ends here, with the cursor at offset 10.
				ptr += num2;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (ShowInjuryType != null)
			{
				int num3 = ShowInjuryType.Length;
				Tester.Assert(num3 <= 65535, "");
				*(ushort*)ptr = (ushort)num3;
				ptr += 2;
				for (int k = 0; k < num3; k++)
				{
					*(bool*)(ptr + k) = ShowInjuryType[k];
				}
				// After the default bool arrays the cursor is at 14, which fixes where HitBase's
				// count is written.
				ptr += num3;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// Int arrays follow the same pattern, with the cursor viewed as an int pointer after
			// the count. At defaults HitBase's count is at 14 and its elements at 16 to 31.
			if (HitBase != null)
			{
				int num4 = HitBase.Length;
				Tester.Assert(num4 <= 65535, "");
				*(ushort*)ptr = (ushort)num4;
				ptr += 2;
				for (int l = 0; l < num4; l++)
				{
					((int*)ptr)[l] = HitBase[l];
				}
				// Advances 4 bytes per element, 16 at defaults, leaving the cursor at 32 for
				// HitAgileAdd's count. From here each default int[4] field moves the cursor by 18.
				ptr += num4 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// At defaults HitAgileAdd's count is at 32 and its elements at 34 to 49.
			if (HitAgileAdd != null)
			{
				int num5 = HitAgileAdd.Length;
				Tester.Assert(num5 <= 65535, "");
				*(ushort*)ptr = (ushort)num5;
				ptr += 2;
				for (int m = 0; m < num5; m++)
				{
					((int*)ptr)[m] = HitAgileAdd[m];
				}
				ptr += num5 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitTeammateAdd != null)
			{
				int num6 = HitTeammateAdd.Length;
				Tester.Assert(num6 <= 65535, "");
				*(ushort*)ptr = (ushort)num6;
				ptr += 2;
				for (int n = 0; n < num6; n++)
				{
					((int*)ptr)[n] = HitTeammateAdd[n];
				}
				ptr += num6 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitEffectA != null)
			{
				int num7 = HitEffectA.Length;
				Tester.Assert(num7 <= 65535, "");
				*(ushort*)ptr = (ushort)num7;
				ptr += 2;
				for (int num8 = 0; num8 < num7; num8++)
				{
					((int*)ptr)[num8] = HitEffectA[num8];
				}
				ptr += num7 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitAfterA != null)
			{
				int num9 = HitAfterA.Length;
				Tester.Assert(num9 <= 65535, "");
				*(ushort*)ptr = (ushort)num9;
				ptr += 2;
				for (int num10 = 0; num10 < num9; num10++)
				{
					((int*)ptr)[num10] = HitAfterA[num10];
				}
				ptr += num9 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitFormulaAdd != null)
			{
				int num11 = HitFormulaAdd.Length;
				Tester.Assert(num11 <= 65535, "");
				*(ushort*)ptr = (ushort)num11;
				ptr += 2;
				for (int num12 = 0; num12 < num11; num12++)
				{
					((int*)ptr)[num12] = HitFormulaAdd[num12];
				}
				ptr += num11 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitWeaponAdd != null)
			{
				int num13 = HitWeaponAdd.Length;
				Tester.Assert(num13 <= 65535, "");
				*(ushort*)ptr = (ushort)num13;
				ptr += 2;
				for (int num14 = 0; num14 < num13; num14++)
				{
					((int*)ptr)[num14] = HitWeaponAdd[num14];
				}
				ptr += num13 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitSkillAdd != null)
			{
				int num15 = HitSkillAdd.Length;
				Tester.Assert(num15 <= 65535, "");
				*(ushort*)ptr = (ushort)num15;
				ptr += 2;
				for (int num16 = 0; num16 < num15; num16++)
				{
					((int*)ptr)[num16] = HitSkillAdd[num16];
				}
				ptr += num15 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitEffectB != null)
			{
				int num17 = HitEffectB.Length;
				Tester.Assert(num17 <= 65535, "");
				*(ushort*)ptr = (ushort)num17;
				ptr += 2;
				for (int num18 = 0; num18 < num17; num18++)
				{
					((int*)ptr)[num18] = HitEffectB[num18];
				}
				ptr += num17 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitAfterB != null)
			{
				int num19 = HitAfterB.Length;
				Tester.Assert(num19 <= 65535, "");
				*(ushort*)ptr = (ushort)num19;
				ptr += 2;
				for (int num20 = 0; num20 < num19; num20++)
				{
					((int*)ptr)[num20] = HitAfterB[num20];
				}
				ptr += num19 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitEffectC != null)
			{
				int num21 = HitEffectC.Length;
				Tester.Assert(num21 <= 65535, "");
				*(ushort*)ptr = (ushort)num21;
				ptr += 2;
				for (int num22 = 0; num22 < num21; num22++)
				{
					((int*)ptr)[num22] = HitEffectC[num22];
				}
				ptr += num21 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitAfterC != null)
			{
				int num23 = HitAfterC.Length;
				Tester.Assert(num23 <= 65535, "");
				*(ushort*)ptr = (ushort)num23;
				ptr += 2;
				for (int num24 = 0; num24 < num23; num24++)
				{
					((int*)ptr)[num24] = HitAfterC[num24];
				}
				ptr += num23 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitAfterChangeTrick != null)
			{
				int num25 = HitAfterChangeTrick.Length;
				Tester.Assert(num25 <= 65535, "");
				*(ushort*)ptr = (ushort)num25;
				ptr += 2;
				for (int num26 = 0; num26 < num25; num26++)
				{
					((int*)ptr)[num26] = HitAfterChangeTrick[num26];
				}
				ptr += num25 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (HitAfterFlaw != null)
			{
				int num27 = HitAfterFlaw.Length;
				Tester.Assert(num27 <= 65535, "");
				*(ushort*)ptr = (ushort)num27;
				ptr += 2;
				for (int num28 = 0; num28 < num27; num28++)
				{
					((int*)ptr)[num28] = HitAfterFlaw[num28];
				}
				ptr += num27 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// At defaults the 14 Hit arrays end at 265, so AvoidBase's count is written at offset
			// 266.
			if (AvoidBase != null)
			{
				int num29 = AvoidBase.Length;
				Tester.Assert(num29 <= 65535, "");
				*(ushort*)ptr = (ushort)num29;
				ptr += 2;
				for (int num30 = 0; num30 < num29; num30++)
				{
					((int*)ptr)[num30] = AvoidBase[num30];
				}
				ptr += num29 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidDefendAdd != null)
			{
				int num31 = AvoidDefendAdd.Length;
				Tester.Assert(num31 <= 65535, "");
				*(ushort*)ptr = (ushort)num31;
				ptr += 2;
				for (int num32 = 0; num32 < num31; num32++)
				{
					((int*)ptr)[num32] = AvoidDefendAdd[num32];
				}
				ptr += num31 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidTeammateAdd != null)
			{
				int num33 = AvoidTeammateAdd.Length;
				Tester.Assert(num33 <= 65535, "");
				*(ushort*)ptr = (ushort)num33;
				ptr += 2;
				for (int num34 = 0; num34 < num33; num34++)
				{
					((int*)ptr)[num34] = AvoidTeammateAdd[num34];
				}
				ptr += num33 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidEffectA != null)
			{
				int num35 = AvoidEffectA.Length;
				Tester.Assert(num35 <= 65535, "");
				*(ushort*)ptr = (ushort)num35;
				ptr += 2;
				for (int num36 = 0; num36 < num35; num36++)
				{
					((int*)ptr)[num36] = AvoidEffectA[num36];
				}
				ptr += num35 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidAfterA != null)
			{
				int num37 = AvoidAfterA.Length;
				Tester.Assert(num37 <= 65535, "");
				*(ushort*)ptr = (ushort)num37;
				ptr += 2;
				for (int num38 = 0; num38 < num37; num38++)
				{
					((int*)ptr)[num38] = AvoidAfterA[num38];
				}
				ptr += num37 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidFormulaAdd != null)
			{
				int num39 = AvoidFormulaAdd.Length;
				Tester.Assert(num39 <= 65535, "");
				*(ushort*)ptr = (ushort)num39;
				ptr += 2;
				for (int num40 = 0; num40 < num39; num40++)
				{
					((int*)ptr)[num40] = AvoidFormulaAdd[num40];
				}
				ptr += num39 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidArmorAdd != null)
			{
				int num41 = AvoidArmorAdd.Length;
				Tester.Assert(num41 <= 65535, "");
				*(ushort*)ptr = (ushort)num41;
				ptr += 2;
				for (int num42 = 0; num42 < num41; num42++)
				{
					((int*)ptr)[num42] = AvoidArmorAdd[num42];
				}
				ptr += num41 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidEffectB != null)
			{
				int num43 = AvoidEffectB.Length;
				Tester.Assert(num43 <= 65535, "");
				*(ushort*)ptr = (ushort)num43;
				ptr += 2;
				for (int num44 = 0; num44 < num43; num44++)
				{
					((int*)ptr)[num44] = AvoidEffectB[num44];
				}
				ptr += num43 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidAfterB != null)
			{
				int num45 = AvoidAfterB.Length;
				Tester.Assert(num45 <= 65535, "");
				*(ushort*)ptr = (ushort)num45;
				ptr += 2;
				for (int num46 = 0; num46 < num45; num46++)
				{
					((int*)ptr)[num46] = AvoidAfterB[num46];
				}
				ptr += num45 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidEffectC != null)
			{
				int num47 = AvoidEffectC.Length;
				Tester.Assert(num47 <= 65535, "");
				*(ushort*)ptr = (ushort)num47;
				ptr += 2;
				for (int num48 = 0; num48 < num47; num48++)
				{
					((int*)ptr)[num48] = AvoidEffectC[num48];
				}
				ptr += num47 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (AvoidAfterC != null)
			{
				int num49 = AvoidAfterC.Length;
				Tester.Assert(num49 <= 65535, "");
				*(ushort*)ptr = (ushort)num49;
				ptr += 2;
				for (int num50 = 0; num50 < num49; num50++)
				{
					((int*)ptr)[num50] = AvoidAfterC[num50];
				}
				ptr += num49 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// The Penetrate group begins at offset 464 at defaults. Each default field here adds 2
			// + 2 * 4 = 10 bytes.
			if (PenetrateBase != null)
			{
				int num51 = PenetrateBase.Length;
				Tester.Assert(num51 <= 65535, "");
				*(ushort*)ptr = (ushort)num51;
				ptr += 2;
				for (int num52 = 0; num52 < num51; num52++)
				{
					((int*)ptr)[num52] = PenetrateBase[num52];
				}
				ptr += num51 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateWeaponAdd != null)
			{
				int num53 = PenetrateWeaponAdd.Length;
				Tester.Assert(num53 <= 65535, "");
				*(ushort*)ptr = (ushort)num53;
				ptr += 2;
				for (int num54 = 0; num54 < num53; num54++)
				{
					((int*)ptr)[num54] = PenetrateWeaponAdd[num54];
				}
				ptr += num53 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateAfterA != null)
			{
				int num55 = PenetrateAfterA.Length;
				Tester.Assert(num55 <= 65535, "");
				*(ushort*)ptr = (ushort)num55;
				ptr += 2;
				for (int num56 = 0; num56 < num55; num56++)
				{
					((int*)ptr)[num56] = PenetrateAfterA[num56];
				}
				ptr += num55 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateFormulaAdd != null)
			{
				int num57 = PenetrateFormulaAdd.Length;
				Tester.Assert(num57 <= 65535, "");
				*(ushort*)ptr = (ushort)num57;
				ptr += 2;
				for (int num58 = 0; num58 < num57; num58++)
				{
					((int*)ptr)[num58] = PenetrateFormulaAdd[num58];
				}
				ptr += num57 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateSkillAdd != null)
			{
				int num59 = PenetrateSkillAdd.Length;
				Tester.Assert(num59 <= 65535, "");
				*(ushort*)ptr = (ushort)num59;
				ptr += 2;
				for (int num60 = 0; num60 < num59; num60++)
				{
					((int*)ptr)[num60] = PenetrateSkillAdd[num60];
				}
				ptr += num59 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateEffectB != null)
			{
				int num61 = PenetrateEffectB.Length;
				Tester.Assert(num61 <= 65535, "");
				*(ushort*)ptr = (ushort)num61;
				ptr += 2;
				for (int num62 = 0; num62 < num61; num62++)
				{
					((int*)ptr)[num62] = PenetrateEffectB[num62];
				}
				ptr += num61 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateAfterB != null)
			{
				int num63 = PenetrateAfterB.Length;
				Tester.Assert(num63 <= 65535, "");
				*(ushort*)ptr = (ushort)num63;
				ptr += 2;
				for (int num64 = 0; num64 < num63; num64++)
				{
					((int*)ptr)[num64] = PenetrateAfterB[num64];
				}
				ptr += num63 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateEffectC != null)
			{
				int num65 = PenetrateEffectC.Length;
				Tester.Assert(num65 <= 65535, "");
				*(ushort*)ptr = (ushort)num65;
				ptr += 2;
				for (int num66 = 0; num66 < num65; num66++)
				{
					((int*)ptr)[num66] = PenetrateEffectC[num66];
				}
				ptr += num65 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateAfterC != null)
			{
				int num67 = PenetrateAfterC.Length;
				Tester.Assert(num67 <= 65535, "");
				*(ushort*)ptr = (ushort)num67;
				ptr += 2;
				for (int num68 = 0; num68 < num67; num68++)
				{
					((int*)ptr)[num68] = PenetrateAfterC[num68];
				}
				ptr += num67 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// The PenetrateResist group begins at offset 554 at defaults.
			if (PenetrateResistBase != null)
			{
				int num69 = PenetrateResistBase.Length;
				Tester.Assert(num69 <= 65535, "");
				*(ushort*)ptr = (ushort)num69;
				ptr += 2;
				for (int num70 = 0; num70 < num69; num70++)
				{
					((int*)ptr)[num70] = PenetrateResistBase[num70];
				}
				ptr += num69 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistArmorAdd != null)
			{
				int num71 = PenetrateResistArmorAdd.Length;
				Tester.Assert(num71 <= 65535, "");
				*(ushort*)ptr = (ushort)num71;
				ptr += 2;
				for (int num72 = 0; num72 < num71; num72++)
				{
					((int*)ptr)[num72] = PenetrateResistArmorAdd[num72];
				}
				ptr += num71 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistDefendAdd != null)
			{
				int num73 = PenetrateResistDefendAdd.Length;
				Tester.Assert(num73 <= 65535, "");
				*(ushort*)ptr = (ushort)num73;
				ptr += 2;
				for (int num74 = 0; num74 < num73; num74++)
				{
					((int*)ptr)[num74] = PenetrateResistDefendAdd[num74];
				}
				ptr += num73 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistAfterA != null)
			{
				int num75 = PenetrateResistAfterA.Length;
				Tester.Assert(num75 <= 65535, "");
				*(ushort*)ptr = (ushort)num75;
				ptr += 2;
				for (int num76 = 0; num76 < num75; num76++)
				{
					((int*)ptr)[num76] = PenetrateResistAfterA[num76];
				}
				ptr += num75 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistFormulaAdd != null)
			{
				int num77 = PenetrateResistFormulaAdd.Length;
				Tester.Assert(num77 <= 65535, "");
				*(ushort*)ptr = (ushort)num77;
				ptr += 2;
				for (int num78 = 0; num78 < num77; num78++)
				{
					((int*)ptr)[num78] = PenetrateResistFormulaAdd[num78];
				}
				ptr += num77 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistPoisonReduce != null)
			{
				int num79 = PenetrateResistPoisonReduce.Length;
				Tester.Assert(num79 <= 65535, "");
				*(ushort*)ptr = (ushort)num79;
				ptr += 2;
				for (int num80 = 0; num80 < num79; num80++)
				{
					((int*)ptr)[num80] = PenetrateResistPoisonReduce[num80];
				}
				ptr += num79 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistEffectB != null)
			{
				int num81 = PenetrateResistEffectB.Length;
				Tester.Assert(num81 <= 65535, "");
				*(ushort*)ptr = (ushort)num81;
				ptr += 2;
				for (int num82 = 0; num82 < num81; num82++)
				{
					((int*)ptr)[num82] = PenetrateResistEffectB[num82];
				}
				ptr += num81 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistAfterB != null)
			{
				int num83 = PenetrateResistAfterB.Length;
				Tester.Assert(num83 <= 65535, "");
				*(ushort*)ptr = (ushort)num83;
				ptr += 2;
				for (int num84 = 0; num84 < num83; num84++)
				{
					((int*)ptr)[num84] = PenetrateResistAfterB[num84];
				}
				ptr += num83 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistEffectC != null)
			{
				int num85 = PenetrateResistEffectC.Length;
				Tester.Assert(num85 <= 65535, "");
				*(ushort*)ptr = (ushort)num85;
				ptr += 2;
				for (int num86 = 0; num86 < num85; num86++)
				{
					((int*)ptr)[num86] = PenetrateResistEffectC[num86];
				}
				ptr += num85 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (PenetrateResistAfterC != null)
			{
				int num87 = PenetrateResistAfterC.Length;
				Tester.Assert(num87 <= 65535, "");
				*(ushort*)ptr = (ushort)num87;
				ptr += 2;
				for (int num88 = 0; num88 < num87; num88++)
				{
					((int*)ptr)[num88] = PenetrateResistAfterC[num88];
				}
				ptr += num87 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// First long field, so elements are written through a long pointer, 8 bytes each. At
			// defaults the count is at offset 654 and the two values at 656 to 671.
			if (DamageBase != null)
			{
				int num89 = DamageBase.Length;
				Tester.Assert(num89 <= 65535, "");
				*(ushort*)ptr = (ushort)num89;
				ptr += 2;
				for (int num90 = 0; num90 < num89; num90++)
				{
					((long*)ptr)[num90] = DamageBase[num90];
				}
				// Advances 8 bytes per element, 16 at defaults, leaving the cursor at 672.
				ptr += num89 * 8;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// An int field between long ones, written with 4-byte elements. At defaults its count
			// is at 672 and it ends at 681.
			if (DamageEffectB != null)
			{
				int num91 = DamageEffectB.Length;
				Tester.Assert(num91 <= 65535, "");
				*(ushort*)ptr = (ushort)num91;
				ptr += 2;
				for (int num92 = 0; num92 < num91; num92++)
				{
					((int*)ptr)[num92] = DamageEffectB[num92];
				}
				ptr += num91 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (DamageAfterB != null)
			{
				int num93 = DamageAfterB.Length;
				Tester.Assert(num93 <= 65535, "");
				*(ushort*)ptr = (ushort)num93;
				ptr += 2;
				for (int num94 = 0; num94 < num93; num94++)
				{
					((long*)ptr)[num94] = DamageAfterB[num94];
				}
				ptr += num93 * 8;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (DamageAfterPenetrate != null)
			{
				int num95 = DamageAfterPenetrate.Length;
				Tester.Assert(num95 <= 65535, "");
				*(ushort*)ptr = (ushort)num95;
				ptr += 2;
				for (int num96 = 0; num96 < num95; num96++)
				{
					((long*)ptr)[num96] = DamageAfterPenetrate[num96];
				}
				ptr += num95 * 8;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (DamageEffectC != null)
			{
				int num97 = DamageEffectC.Length;
				Tester.Assert(num97 <= 65535, "");
				*(ushort*)ptr = (ushort)num97;
				ptr += 2;
				for (int num98 = 0; num98 < num97; num98++)
				{
					((int*)ptr)[num98] = DamageEffectC[num98];
				}
				ptr += num97 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (DamageAfterC != null)
			{
				int num99 = DamageAfterC.Length;
				Tester.Assert(num99 <= 65535, "");
				*(ushort*)ptr = (ushort)num99;
				ptr += 2;
				for (int num100 = 0; num100 < num99; num100++)
				{
					((long*)ptr)[num100] = DamageAfterC[num100];
				}
				ptr += num99 * 8;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// At defaults DamageMinPercent's count is at 746 and DamageMaxPercent's at 756.
			if (DamageMinPercent != null)
			{
				int num101 = DamageMinPercent.Length;
				Tester.Assert(num101 <= 65535, "");
				*(ushort*)ptr = (ushort)num101;
				ptr += 2;
				for (int num102 = 0; num102 < num101; num102++)
				{
					((int*)ptr)[num102] = DamageMinPercent[num102];
				}
				ptr += num101 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (DamageMaxPercent != null)
			{
				int num103 = DamageMaxPercent.Length;
				Tester.Assert(num103 <= 65535, "");
				*(ushort*)ptr = (ushort)num103;
				ptr += 2;
				for (int num104 = 0; num104 < num103; num104++)
				{
					((int*)ptr)[num104] = DamageMaxPercent[num104];
				}
				ptr += num103 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// Last long field. At defaults its count is at 766, and after it the cursor reaches
			// 784, the start of the Mark group.
			if (DamageFinal != null)
			{
				int num105 = DamageFinal.Length;
				Tester.Assert(num105 <= 65535, "");
				*(ushort*)ptr = (ushort)num105;
				ptr += 2;
				for (int num106 = 0; num106 < num105; num106++)
				{
					((long*)ptr)[num106] = DamageFinal[num106];
				}
				ptr += num105 * 8;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// At defaults MarkBase's count is at 784.
			if (MarkBase != null)
			{
				int num107 = MarkBase.Length;
				Tester.Assert(num107 <= 65535, "");
				*(ushort*)ptr = (ushort)num107;
				ptr += 2;
				for (int num108 = 0; num108 < num107; num108++)
				{
					((int*)ptr)[num108] = MarkBase[num108];
				}
				ptr += num107 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (MarkEffectA != null)
			{
				int num109 = MarkEffectA.Length;
				Tester.Assert(num109 <= 65535, "");
				*(ushort*)ptr = (ushort)num109;
				ptr += 2;
				for (int num110 = 0; num110 < num109; num110++)
				{
					((int*)ptr)[num110] = MarkEffectA[num110];
				}
				ptr += num109 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			if (MarkAfterEffect != null)
			{
				int num111 = MarkAfterEffect.Length;
				Tester.Assert(num111 <= 65535, "");
				*(ushort*)ptr = (ushort)num111;
				ptr += 2;
				for (int num112 = 0; num112 < num111; num112++)
				{
					((int*)ptr)[num112] = MarkAfterEffect[num112];
				}
				ptr += num111 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// MarkRange writes its default 4 ints, moving the cursor from 814 to 832.
			if (MarkRange != null)
			{
				int num113 = MarkRange.Length;
				Tester.Assert(num113 <= 65535, "");
				*(ushort*)ptr = (ushort)num113;
				ptr += 2;
				for (int num114 = 0; num114 < num113; num114++)
				{
					((int*)ptr)[num114] = MarkRange[num114];
				}
				ptr += num113 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// Last field. At defaults it ends the stream at 842.
			if (MarkFinal != null)
			{
				int num115 = MarkFinal.Length;
				Tester.Assert(num115 <= 65535, "");
				*(ushort*)ptr = (ushort)num115;
				ptr += 2;
				for (int num116 = 0; num116 < num115; num116++)
				{
					((int*)ptr)[num116] = MarkFinal[num116];
				}
				ptr += num115 * 4;
			}
			else
			{
				*(short*)ptr = 0;
				ptr += 2;
			}
			// Written length: 842 at defaults, or 122 when every array is null.
			int num117 = (int)(ptr - pData);
			// Uses the same rounding as GetSerializedSize, so the two agree: 842 becomes 844 and
			// 122 becomes 124.
			int result = (num117 <= 4) ? num117 : ((num117 + 3) / 4 * 4);
			return result;
		}

		/// <summary>
		/// Reads the fields in the order Serialize wrote them, taking each array's length from its
		/// stored count rather than from the current array. There is no end-of-buffer check: the
		/// counts alone decide how far it reads, so pData must hold bytes laid out by Serialize for
		/// this class. Returns the same rounded length that Serialize returned for those bytes.
		/// </summary>
		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			// The count is read as an unsigned 16-bit value, so it ranges from 0 to 65535.
			ushort num = *(ushort*)ptr;
			ptr += 2;
			if (num > 0)
			{
				// If the existing array's length already equals the count, the array is kept and
				// overwritten in place, so anyone else holding it sees the new values. Otherwise a
				// new array of the stored length is made, and that length can differ from the
				// default.
				if (ShowHitType == null || ShowHitType.Length != (int)num)
				{
					ShowHitType = new bool[(int)num];
				}
				for (int i = 0; i < (int)num; i++)
				{
					// Any nonzero byte becomes true. Serialize writes each bool as a single byte,
					// so values it wrote round-trip exactly.
					ShowHitType[i] = (ptr[i] != 0);
				}
				// Advances by the count in bytes, matching how Serialize advances past bool
				// arrays.
				ptr += num;
			}
			else
			{
				// A zero count sets the field to null. An array that was empty when written comes
				// back null rather than empty, and one that was null stays null.
				ShowHitType = null;
			}
			// Second bool array, read from offset 6 at defaults.
			ushort num2 = *(ushort*)ptr;
			ptr += 2;
			if (num2 > 0)
			{
				if (ShowPenetrateType == null || ShowPenetrateType.Length != (int)num2)
				{
					ShowPenetrateType = new bool[(int)num2];
				}
				for (int j = 0; j < (int)num2; j++)
				{
					ShowPenetrateType[j] = (ptr[j] != 0);
				}
				ptr += num2;
			}
			else
			{
				ShowPenetrateType = null;
			}
			ushort num3 = *(ushort*)ptr;
			ptr += 2;
			if (num3 > 0)
			{
				if (ShowInjuryType == null || ShowInjuryType.Length != (int)num3)
				{
					ShowInjuryType = new bool[(int)num3];
				}
				for (int k = 0; k < (int)num3; k++)
				{
					ShowInjuryType[k] = (ptr[k] != 0);
				}
				ptr += num3;
			}
			else
			{
				ShowInjuryType = null;
			}
			// Int fields read the count, then the elements through an int pointer. At defaults
			// HitBase's elements come from offsets 16 to 31.
			ushort num4 = *(ushort*)ptr;
			ptr += 2;
			if (num4 > 0)
			{
				if (HitBase == null || HitBase.Length != (int)num4)
				{
					HitBase = new int[(int)num4];
				}
				for (int l = 0; l < (int)num4; l++)
				{
					HitBase[l] = ((int*)ptr)[l];
				}
				// Advances 4 bytes per element. The ushort count is widened to int first, so even
				// 65535 * 4 = 262140 fits.
				ptr += num4 * 4;
			}
			else
			{
				HitBase = null;
			}
			ushort num5 = *(ushort*)ptr;
			ptr += 2;
			if (num5 > 0)
			{
				if (HitAgileAdd == null || HitAgileAdd.Length != (int)num5)
				{
					HitAgileAdd = new int[(int)num5];
				}
				for (int m = 0; m < (int)num5; m++)
				{
					HitAgileAdd[m] = ((int*)ptr)[m];
				}
				ptr += num5 * 4;
			}
			else
			{
				HitAgileAdd = null;
			}
			ushort num6 = *(ushort*)ptr;
			ptr += 2;
			if (num6 > 0)
			{
				if (HitTeammateAdd == null || HitTeammateAdd.Length != (int)num6)
				{
					HitTeammateAdd = new int[(int)num6];
				}
				for (int n = 0; n < (int)num6; n++)
				{
					HitTeammateAdd[n] = ((int*)ptr)[n];
				}
				ptr += num6 * 4;
			}
			else
			{
				HitTeammateAdd = null;
			}
			ushort num7 = *(ushort*)ptr;
			ptr += 2;
			if (num7 > 0)
			{
				if (HitEffectA == null || HitEffectA.Length != (int)num7)
				{
					HitEffectA = new int[(int)num7];
				}
				for (int num8 = 0; num8 < (int)num7; num8++)
				{
					HitEffectA[num8] = ((int*)ptr)[num8];
				}
				ptr += num7 * 4;
			}
			else
			{
				HitEffectA = null;
			}
			ushort num9 = *(ushort*)ptr;
			ptr += 2;
			if (num9 > 0)
			{
				if (HitAfterA == null || HitAfterA.Length != (int)num9)
				{
					HitAfterA = new int[(int)num9];
				}
				for (int num10 = 0; num10 < (int)num9; num10++)
				{
					HitAfterA[num10] = ((int*)ptr)[num10];
				}
				ptr += num9 * 4;
			}
			else
			{
				HitAfterA = null;
			}
			ushort num11 = *(ushort*)ptr;
			ptr += 2;
			if (num11 > 0)
			{
				if (HitFormulaAdd == null || HitFormulaAdd.Length != (int)num11)
				{
					HitFormulaAdd = new int[(int)num11];
				}
				for (int num12 = 0; num12 < (int)num11; num12++)
				{
					HitFormulaAdd[num12] = ((int*)ptr)[num12];
				}
				ptr += num11 * 4;
			}
			else
			{
				HitFormulaAdd = null;
			}
			ushort num13 = *(ushort*)ptr;
			ptr += 2;
			if (num13 > 0)
			{
				if (HitWeaponAdd == null || HitWeaponAdd.Length != (int)num13)
				{
					HitWeaponAdd = new int[(int)num13];
				}
				for (int num14 = 0; num14 < (int)num13; num14++)
				{
					HitWeaponAdd[num14] = ((int*)ptr)[num14];
				}
				ptr += num13 * 4;
			}
			else
			{
				HitWeaponAdd = null;
			}
			ushort num15 = *(ushort*)ptr;
			ptr += 2;
			if (num15 > 0)
			{
				if (HitSkillAdd == null || HitSkillAdd.Length != (int)num15)
				{
					HitSkillAdd = new int[(int)num15];
				}
				for (int num16 = 0; num16 < (int)num15; num16++)
				{
					HitSkillAdd[num16] = ((int*)ptr)[num16];
				}
				ptr += num15 * 4;
			}
			else
			{
				HitSkillAdd = null;
			}
			ushort num17 = *(ushort*)ptr;
			ptr += 2;
			if (num17 > 0)
			{
				if (HitEffectB == null || HitEffectB.Length != (int)num17)
				{
					HitEffectB = new int[(int)num17];
				}
				for (int num18 = 0; num18 < (int)num17; num18++)
				{
					HitEffectB[num18] = ((int*)ptr)[num18];
				}
				ptr += num17 * 4;
			}
			else
			{
				HitEffectB = null;
			}
			ushort num19 = *(ushort*)ptr;
			ptr += 2;
			if (num19 > 0)
			{
				if (HitAfterB == null || HitAfterB.Length != (int)num19)
				{
					HitAfterB = new int[(int)num19];
				}
				for (int num20 = 0; num20 < (int)num19; num20++)
				{
					HitAfterB[num20] = ((int*)ptr)[num20];
				}
				ptr += num19 * 4;
			}
			else
			{
				HitAfterB = null;
			}
			ushort num21 = *(ushort*)ptr;
			ptr += 2;
			if (num21 > 0)
			{
				if (HitEffectC == null || HitEffectC.Length != (int)num21)
				{
					HitEffectC = new int[(int)num21];
				}
				for (int num22 = 0; num22 < (int)num21; num22++)
				{
					HitEffectC[num22] = ((int*)ptr)[num22];
				}
				ptr += num21 * 4;
			}
			else
			{
				HitEffectC = null;
			}
			ushort num23 = *(ushort*)ptr;
			ptr += 2;
			if (num23 > 0)
			{
				if (HitAfterC == null || HitAfterC.Length != (int)num23)
				{
					HitAfterC = new int[(int)num23];
				}
				for (int num24 = 0; num24 < (int)num23; num24++)
				{
					HitAfterC[num24] = ((int*)ptr)[num24];
				}
				ptr += num23 * 4;
			}
			else
			{
				HitAfterC = null;
			}
			ushort num25 = *(ushort*)ptr;
			ptr += 2;
			if (num25 > 0)
			{
				if (HitAfterChangeTrick == null || HitAfterChangeTrick.Length != (int)num25)
				{
					HitAfterChangeTrick = new int[(int)num25];
				}
				for (int num26 = 0; num26 < (int)num25; num26++)
				{
					HitAfterChangeTrick[num26] = ((int*)ptr)[num26];
				}
				ptr += num25 * 4;
			}
			else
			{
				HitAfterChangeTrick = null;
			}
			ushort num27 = *(ushort*)ptr;
			ptr += 2;
			if (num27 > 0)
			{
				if (HitAfterFlaw == null || HitAfterFlaw.Length != (int)num27)
				{
					HitAfterFlaw = new int[(int)num27];
				}
				for (int num28 = 0; num28 < (int)num27; num28++)
				{
					HitAfterFlaw[num28] = ((int*)ptr)[num28];
				}
				ptr += num27 * 4;
			}
			else
			{
				HitAfterFlaw = null;
			}
			// At defaults the cursor is at 266 here, matching where Serialize wrote AvoidBase's
			// count.
			ushort num29 = *(ushort*)ptr;
			ptr += 2;
			if (num29 > 0)
			{
				if (AvoidBase == null || AvoidBase.Length != (int)num29)
				{
					AvoidBase = new int[(int)num29];
				}
				for (int num30 = 0; num30 < (int)num29; num30++)
				{
					AvoidBase[num30] = ((int*)ptr)[num30];
				}
				ptr += num29 * 4;
			}
			else
			{
				AvoidBase = null;
			}
			ushort num31 = *(ushort*)ptr;
			ptr += 2;
			if (num31 > 0)
			{
				if (AvoidDefendAdd == null || AvoidDefendAdd.Length != (int)num31)
				{
					AvoidDefendAdd = new int[(int)num31];
				}
				for (int num32 = 0; num32 < (int)num31; num32++)
				{
					AvoidDefendAdd[num32] = ((int*)ptr)[num32];
				}
				ptr += num31 * 4;
			}
			else
			{
				AvoidDefendAdd = null;
			}
			ushort num33 = *(ushort*)ptr;
			ptr += 2;
			if (num33 > 0)
			{
				if (AvoidTeammateAdd == null || AvoidTeammateAdd.Length != (int)num33)
				{
					AvoidTeammateAdd = new int[(int)num33];
				}
				for (int num34 = 0; num34 < (int)num33; num34++)
				{
					AvoidTeammateAdd[num34] = ((int*)ptr)[num34];
				}
				ptr += num33 * 4;
			}
			else
			{
				AvoidTeammateAdd = null;
			}
			ushort num35 = *(ushort*)ptr;
			ptr += 2;
			if (num35 > 0)
			{
				if (AvoidEffectA == null || AvoidEffectA.Length != (int)num35)
				{
					AvoidEffectA = new int[(int)num35];
				}
				for (int num36 = 0; num36 < (int)num35; num36++)
				{
					AvoidEffectA[num36] = ((int*)ptr)[num36];
				}
				ptr += num35 * 4;
			}
			else
			{
				AvoidEffectA = null;
			}
			ushort num37 = *(ushort*)ptr;
			ptr += 2;
			if (num37 > 0)
			{
				if (AvoidAfterA == null || AvoidAfterA.Length != (int)num37)
				{
					AvoidAfterA = new int[(int)num37];
				}
				for (int num38 = 0; num38 < (int)num37; num38++)
				{
					AvoidAfterA[num38] = ((int*)ptr)[num38];
				}
				ptr += num37 * 4;
			}
			else
			{
				AvoidAfterA = null;
			}
			ushort num39 = *(ushort*)ptr;
			ptr += 2;
			if (num39 > 0)
			{
				if (AvoidFormulaAdd == null || AvoidFormulaAdd.Length != (int)num39)
				{
					AvoidFormulaAdd = new int[(int)num39];
				}
				for (int num40 = 0; num40 < (int)num39; num40++)
				{
					AvoidFormulaAdd[num40] = ((int*)ptr)[num40];
				}
				ptr += num39 * 4;
			}
			else
			{
				AvoidFormulaAdd = null;
			}
			ushort num41 = *(ushort*)ptr;
			ptr += 2;
			if (num41 > 0)
			{
				if (AvoidArmorAdd == null || AvoidArmorAdd.Length != (int)num41)
				{
					AvoidArmorAdd = new int[(int)num41];
				}
				for (int num42 = 0; num42 < (int)num41; num42++)
				{
					AvoidArmorAdd[num42] = ((int*)ptr)[num42];
				}
				ptr += num41 * 4;
			}
			else
			{
				AvoidArmorAdd = null;
			}
			ushort num43 = *(ushort*)ptr;
			ptr += 2;
			if (num43 > 0)
			{
				if (AvoidEffectB == null || AvoidEffectB.Length != (int)num43)
				{
					AvoidEffectB = new int[(int)num43];
				}
				for (int num44 = 0; num44 < (int)num43; num44++)
				{
					AvoidEffectB[num44] = ((int*)ptr)[num44];
				}
				ptr += num43 * 4;
			}
			else
			{
				AvoidEffectB = null;
			}
			ushort num45 = *(ushort*)ptr;
			ptr += 2;
			if (num45 > 0)
			{
				if (AvoidAfterB == null || AvoidAfterB.Length != (int)num45)
				{
					AvoidAfterB = new int[(int)num45];
				}
				for (int num46 = 0; num46 < (int)num45; num46++)
				{
					AvoidAfterB[num46] = ((int*)ptr)[num46];
				}
				ptr += num45 * 4;
			}
			else
			{
				AvoidAfterB = null;
			}
			ushort num47 = *(ushort*)ptr;
			ptr += 2;
			if (num47 > 0)
			{
				if (AvoidEffectC == null || AvoidEffectC.Length != (int)num47)
				{
					AvoidEffectC = new int[(int)num47];
				}
				for (int num48 = 0; num48 < (int)num47; num48++)
				{
					AvoidEffectC[num48] = ((int*)ptr)[num48];
				}
				ptr += num47 * 4;
			}
			else
			{
				AvoidEffectC = null;
			}
			ushort num49 = *(ushort*)ptr;
			ptr += 2;
			if (num49 > 0)
			{
				if (AvoidAfterC == null || AvoidAfterC.Length != (int)num49)
				{
					AvoidAfterC = new int[(int)num49];
				}
				for (int num50 = 0; num50 < (int)num49; num50++)
				{
					AvoidAfterC[num50] = ((int*)ptr)[num50];
				}
				ptr += num49 * 4;
			}
			else
			{
				AvoidAfterC = null;
			}
			// At defaults the Penetrate group starts at offset 464.
			ushort num51 = *(ushort*)ptr;
			ptr += 2;
			if (num51 > 0)
			{
				if (PenetrateBase == null || PenetrateBase.Length != (int)num51)
				{
					PenetrateBase = new int[(int)num51];
				}
				for (int num52 = 0; num52 < (int)num51; num52++)
				{
					PenetrateBase[num52] = ((int*)ptr)[num52];
				}
				ptr += num51 * 4;
			}
			else
			{
				PenetrateBase = null;
			}
			ushort num53 = *(ushort*)ptr;
			ptr += 2;
			if (num53 > 0)
			{
				if (PenetrateWeaponAdd == null || PenetrateWeaponAdd.Length != (int)num53)
				{
					PenetrateWeaponAdd = new int[(int)num53];
				}
				for (int num54 = 0; num54 < (int)num53; num54++)
				{
					PenetrateWeaponAdd[num54] = ((int*)ptr)[num54];
				}
				ptr += num53 * 4;
			}
			else
			{
				PenetrateWeaponAdd = null;
			}
			ushort num55 = *(ushort*)ptr;
			ptr += 2;
			if (num55 > 0)
			{
				if (PenetrateAfterA == null || PenetrateAfterA.Length != (int)num55)
				{
					PenetrateAfterA = new int[(int)num55];
				}
				for (int num56 = 0; num56 < (int)num55; num56++)
				{
					PenetrateAfterA[num56] = ((int*)ptr)[num56];
				}
				ptr += num55 * 4;
			}
			else
			{
				PenetrateAfterA = null;
			}
			ushort num57 = *(ushort*)ptr;
			ptr += 2;
			if (num57 > 0)
			{
				if (PenetrateFormulaAdd == null || PenetrateFormulaAdd.Length != (int)num57)
				{
					PenetrateFormulaAdd = new int[(int)num57];
				}
				for (int num58 = 0; num58 < (int)num57; num58++)
				{
					PenetrateFormulaAdd[num58] = ((int*)ptr)[num58];
				}
				ptr += num57 * 4;
			}
			else
			{
				PenetrateFormulaAdd = null;
			}
			ushort num59 = *(ushort*)ptr;
			ptr += 2;
			if (num59 > 0)
			{
				if (PenetrateSkillAdd == null || PenetrateSkillAdd.Length != (int)num59)
				{
					PenetrateSkillAdd = new int[(int)num59];
				}
				for (int num60 = 0; num60 < (int)num59; num60++)
				{
					PenetrateSkillAdd[num60] = ((int*)ptr)[num60];
				}
				ptr += num59 * 4;
			}
			else
			{
				PenetrateSkillAdd = null;
			}
			ushort num61 = *(ushort*)ptr;
			ptr += 2;
			if (num61 > 0)
			{
				if (PenetrateEffectB == null || PenetrateEffectB.Length != (int)num61)
				{
					PenetrateEffectB = new int[(int)num61];
				}
				for (int num62 = 0; num62 < (int)num61; num62++)
				{
					PenetrateEffectB[num62] = ((int*)ptr)[num62];
				}
				ptr += num61 * 4;
			}
			else
			{
				PenetrateEffectB = null;
			}
			ushort num63 = *(ushort*)ptr;
			ptr += 2;
			if (num63 > 0)
			{
				if (PenetrateAfterB == null || PenetrateAfterB.Length != (int)num63)
				{
					PenetrateAfterB = new int[(int)num63];
				}
				for (int num64 = 0; num64 < (int)num63; num64++)
				{
					PenetrateAfterB[num64] = ((int*)ptr)[num64];
				}
				ptr += num63 * 4;
			}
			else
			{
				PenetrateAfterB = null;
			}
			ushort num65 = *(ushort*)ptr;
			ptr += 2;
			if (num65 > 0)
			{
				if (PenetrateEffectC == null || PenetrateEffectC.Length != (int)num65)
				{
					PenetrateEffectC = new int[(int)num65];
				}
				for (int num66 = 0; num66 < (int)num65; num66++)
				{
					PenetrateEffectC[num66] = ((int*)ptr)[num66];
				}
				ptr += num65 * 4;
			}
			else
			{
				PenetrateEffectC = null;
			}
			ushort num67 = *(ushort*)ptr;
			ptr += 2;
			if (num67 > 0)
			{
				if (PenetrateAfterC == null || PenetrateAfterC.Length != (int)num67)
				{
					PenetrateAfterC = new int[(int)num67];
				}
				for (int num68 = 0; num68 < (int)num67; num68++)
				{
					PenetrateAfterC[num68] = ((int*)ptr)[num68];
				}
				ptr += num67 * 4;
			}
			else
			{
				PenetrateAfterC = null;
			}
			// At defaults the PenetrateResist group starts at offset 554.
			ushort num69 = *(ushort*)ptr;
			ptr += 2;
			if (num69 > 0)
			{
				if (PenetrateResistBase == null || PenetrateResistBase.Length != (int)num69)
				{
					PenetrateResistBase = new int[(int)num69];
				}
				for (int num70 = 0; num70 < (int)num69; num70++)
				{
					PenetrateResistBase[num70] = ((int*)ptr)[num70];
				}
				ptr += num69 * 4;
			}
			else
			{
				PenetrateResistBase = null;
			}
			ushort num71 = *(ushort*)ptr;
			ptr += 2;
			if (num71 > 0)
			{
				if (PenetrateResistArmorAdd == null || PenetrateResistArmorAdd.Length != (int)num71)
				{
					PenetrateResistArmorAdd = new int[(int)num71];
				}
				for (int num72 = 0; num72 < (int)num71; num72++)
				{
					PenetrateResistArmorAdd[num72] = ((int*)ptr)[num72];
				}
				ptr += num71 * 4;
			}
			else
			{
				PenetrateResistArmorAdd = null;
			}
			ushort num73 = *(ushort*)ptr;
			ptr += 2;
			if (num73 > 0)
			{
				if (PenetrateResistDefendAdd == null || PenetrateResistDefendAdd.Length != (int)num73)
				{
					PenetrateResistDefendAdd = new int[(int)num73];
				}
				for (int num74 = 0; num74 < (int)num73; num74++)
				{
					PenetrateResistDefendAdd[num74] = ((int*)ptr)[num74];
				}
				ptr += num73 * 4;
			}
			else
			{
				PenetrateResistDefendAdd = null;
			}
			ushort num75 = *(ushort*)ptr;
			ptr += 2;
			if (num75 > 0)
			{
				if (PenetrateResistAfterA == null || PenetrateResistAfterA.Length != (int)num75)
				{
					PenetrateResistAfterA = new int[(int)num75];
				}
				for (int num76 = 0; num76 < (int)num75; num76++)
				{
					PenetrateResistAfterA[num76] = ((int*)ptr)[num76];
				}
				ptr += num75 * 4;
			}
			else
			{
				PenetrateResistAfterA = null;
			}
			ushort num77 = *(ushort*)ptr;
			ptr += 2;
			if (num77 > 0)
			{
				if (PenetrateResistFormulaAdd == null || PenetrateResistFormulaAdd.Length != (int)num77)
				{
					PenetrateResistFormulaAdd = new int[(int)num77];
				}
				for (int num78 = 0; num78 < (int)num77; num78++)
				{
					PenetrateResistFormulaAdd[num78] = ((int*)ptr)[num78];
				}
				ptr += num77 * 4;
			}
			else
			{
				PenetrateResistFormulaAdd = null;
			}
			ushort num79 = *(ushort*)ptr;
			ptr += 2;
			if (num79 > 0)
			{
				if (PenetrateResistPoisonReduce == null || PenetrateResistPoisonReduce.Length != (int)num79)
				{
					PenetrateResistPoisonReduce = new int[(int)num79];
				}
				for (int num80 = 0; num80 < (int)num79; num80++)
				{
					PenetrateResistPoisonReduce[num80] = ((int*)ptr)[num80];
				}
				ptr += num79 * 4;
			}
			else
			{
				PenetrateResistPoisonReduce = null;
			}
			ushort num81 = *(ushort*)ptr;
			ptr += 2;
			if (num81 > 0)
			{
				if (PenetrateResistEffectB == null || PenetrateResistEffectB.Length != (int)num81)
				{
					PenetrateResistEffectB = new int[(int)num81];
				}
				for (int num82 = 0; num82 < (int)num81; num82++)
				{
					PenetrateResistEffectB[num82] = ((int*)ptr)[num82];
				}
				ptr += num81 * 4;
			}
			else
			{
				PenetrateResistEffectB = null;
			}
			ushort num83 = *(ushort*)ptr;
			ptr += 2;
			if (num83 > 0)
			{
				if (PenetrateResistAfterB == null || PenetrateResistAfterB.Length != (int)num83)
				{
					PenetrateResistAfterB = new int[(int)num83];
				}
				for (int num84 = 0; num84 < (int)num83; num84++)
				{
					PenetrateResistAfterB[num84] = ((int*)ptr)[num84];
				}
				ptr += num83 * 4;
			}
			else
			{
				PenetrateResistAfterB = null;
			}
			ushort num85 = *(ushort*)ptr;
			ptr += 2;
			if (num85 > 0)
			{
				if (PenetrateResistEffectC == null || PenetrateResistEffectC.Length != (int)num85)
				{
					PenetrateResistEffectC = new int[(int)num85];
				}
				for (int num86 = 0; num86 < (int)num85; num86++)
				{
					PenetrateResistEffectC[num86] = ((int*)ptr)[num86];
				}
				ptr += num85 * 4;
			}
			else
			{
				PenetrateResistEffectC = null;
			}
			ushort num87 = *(ushort*)ptr;
			ptr += 2;
			if (num87 > 0)
			{
				if (PenetrateResistAfterC == null || PenetrateResistAfterC.Length != (int)num87)
				{
					PenetrateResistAfterC = new int[(int)num87];
				}
				for (int num88 = 0; num88 < (int)num87; num88++)
				{
					PenetrateResistAfterC[num88] = ((int*)ptr)[num88];
				}
				ptr += num87 * 4;
			}
			else
			{
				PenetrateResistAfterC = null;
			}
			// Long elements are read through a long pointer, 8 bytes each. An element size that
			// differs from Serialize's here would shift every later field.
			ushort num89 = *(ushort*)ptr;
			ptr += 2;
			if (num89 > 0)
			{
				if (DamageBase == null || DamageBase.Length != (int)num89)
				{
					DamageBase = new long[(int)num89];
				}
				for (int num90 = 0; num90 < (int)num89; num90++)
				{
					DamageBase[num90] = ((long*)ptr)[num90];
				}
				// The largest possible advance is 65535 * 8 = 524280 bytes, still within int.
				ptr += num89 * 8;
			}
			else
			{
				DamageBase = null;
			}
			// Read as int with 4-byte elements, matching how Serialize wrote this field between
			// the long ones.
			ushort num91 = *(ushort*)ptr;
			ptr += 2;
			if (num91 > 0)
			{
				if (DamageEffectB == null || DamageEffectB.Length != (int)num91)
				{
					DamageEffectB = new int[(int)num91];
				}
				for (int num92 = 0; num92 < (int)num91; num92++)
				{
					DamageEffectB[num92] = ((int*)ptr)[num92];
				}
				ptr += num91 * 4;
			}
			else
			{
				DamageEffectB = null;
			}
			ushort num93 = *(ushort*)ptr;
			ptr += 2;
			if (num93 > 0)
			{
				if (DamageAfterB == null || DamageAfterB.Length != (int)num93)
				{
					DamageAfterB = new long[(int)num93];
				}
				for (int num94 = 0; num94 < (int)num93; num94++)
				{
					DamageAfterB[num94] = ((long*)ptr)[num94];
				}
				ptr += num93 * 8;
			}
			else
			{
				DamageAfterB = null;
			}
			// At defaults DamageAfterPenetrate's count is read from offset 700.
			ushort num95 = *(ushort*)ptr;
			ptr += 2;
			if (num95 > 0)
			{
				if (DamageAfterPenetrate == null || DamageAfterPenetrate.Length != (int)num95)
				{
					DamageAfterPenetrate = new long[(int)num95];
				}
				for (int num96 = 0; num96 < (int)num95; num96++)
				{
					DamageAfterPenetrate[num96] = ((long*)ptr)[num96];
				}
				ptr += num95 * 8;
			}
			else
			{
				DamageAfterPenetrate = null;
			}
			ushort num97 = *(ushort*)ptr;
			ptr += 2;
			if (num97 > 0)
			{
				if (DamageEffectC == null || DamageEffectC.Length != (int)num97)
				{
					DamageEffectC = new int[(int)num97];
				}
				for (int num98 = 0; num98 < (int)num97; num98++)
				{
					DamageEffectC[num98] = ((int*)ptr)[num98];
				}
				ptr += num97 * 4;
			}
			else
			{
				DamageEffectC = null;
			}
			ushort num99 = *(ushort*)ptr;
			ptr += 2;
			if (num99 > 0)
			{
				if (DamageAfterC == null || DamageAfterC.Length != (int)num99)
				{
					DamageAfterC = new long[(int)num99];
				}
				for (int num100 = 0; num100 < (int)num99; num100++)
				{
					DamageAfterC[num100] = ((long*)ptr)[num100];
				}
				ptr += num99 * 8;
			}
			else
			{
				DamageAfterC = null;
			}
			ushort num101 = *(ushort*)ptr;
			ptr += 2;
			if (num101 > 0)
			{
				if (DamageMinPercent == null || DamageMinPercent.Length != (int)num101)
				{
					DamageMinPercent = new int[(int)num101];
				}
				for (int num102 = 0; num102 < (int)num101; num102++)
				{
					DamageMinPercent[num102] = ((int*)ptr)[num102];
				}
				ptr += num101 * 4;
			}
			else
			{
				DamageMinPercent = null;
			}
			ushort num103 = *(ushort*)ptr;
			ptr += 2;
			if (num103 > 0)
			{
				if (DamageMaxPercent == null || DamageMaxPercent.Length != (int)num103)
				{
					DamageMaxPercent = new int[(int)num103];
				}
				for (int num104 = 0; num104 < (int)num103; num104++)
				{
					DamageMaxPercent[num104] = ((int*)ptr)[num104];
				}
				ptr += num103 * 4;
			}
			else
			{
				DamageMaxPercent = null;
			}
			// At defaults DamageFinal's count is at 766, and after it the cursor reaches 784.
			ushort num105 = *(ushort*)ptr;
			ptr += 2;
			if (num105 > 0)
			{
				if (DamageFinal == null || DamageFinal.Length != (int)num105)
				{
					DamageFinal = new long[(int)num105];
				}
				for (int num106 = 0; num106 < (int)num105; num106++)
				{
					DamageFinal[num106] = ((long*)ptr)[num106];
				}
				ptr += num105 * 8;
			}
			else
			{
				DamageFinal = null;
			}
			// At defaults MarkBase's count is read from offset 784.
			ushort num107 = *(ushort*)ptr;
			ptr += 2;
			if (num107 > 0)
			{
				if (MarkBase == null || MarkBase.Length != (int)num107)
				{
					MarkBase = new int[(int)num107];
				}
				for (int num108 = 0; num108 < (int)num107; num108++)
				{
					MarkBase[num108] = ((int*)ptr)[num108];
				}
				ptr += num107 * 4;
			}
			else
			{
				MarkBase = null;
			}
			ushort num109 = *(ushort*)ptr;
			ptr += 2;
			if (num109 > 0)
			{
				if (MarkEffectA == null || MarkEffectA.Length != (int)num109)
				{
					MarkEffectA = new int[(int)num109];
				}
				for (int num110 = 0; num110 < (int)num109; num110++)
				{
					MarkEffectA[num110] = ((int*)ptr)[num110];
				}
				ptr += num109 * 4;
			}
			else
			{
				MarkEffectA = null;
			}
			ushort num111 = *(ushort*)ptr;
			ptr += 2;
			if (num111 > 0)
			{
				if (MarkAfterEffect == null || MarkAfterEffect.Length != (int)num111)
				{
					MarkAfterEffect = new int[(int)num111];
				}
				for (int num112 = 0; num112 < (int)num111; num112++)
				{
					MarkAfterEffect[num112] = ((int*)ptr)[num112];
				}
				ptr += num111 * 4;
			}
			else
			{
				MarkAfterEffect = null;
			}
			// At defaults MarkRange's count is at 814 and its 4 ints are read from offsets 816 to
			// 831.
			ushort num113 = *(ushort*)ptr;
			ptr += 2;
			if (num113 > 0)
			{
				if (MarkRange == null || MarkRange.Length != (int)num113)
				{
					MarkRange = new int[(int)num113];
				}
				for (int num114 = 0; num114 < (int)num113; num114++)
				{
					MarkRange[num114] = ((int*)ptr)[num114];
				}
				ptr += num113 * 4;
			}
			else
			{
				MarkRange = null;
			}
			// Last field read. At defaults the cursor ends at 842.
			ushort num115 = *(ushort*)ptr;
			ptr += 2;
			if (num115 > 0)
			{
				if (MarkFinal == null || MarkFinal.Length != (int)num115)
				{
					MarkFinal = new int[(int)num115];
				}
				for (int num116 = 0; num116 < (int)num115; num116++)
				{
					MarkFinal[num116] = ((int*)ptr)[num116];
				}
				ptr += num115 * 4;
			}
			else
			{
				MarkFinal = null;
			}
			// Bytes consumed: 842 at defaults, or 122 when every stored count was zero.
			int num117 = (int)(ptr - pData);
			// Rounded as in Serialize, so for the same bytes both return the same value, 844 at
			// defaults.
			int result = (num117 <= 4) ? num117 : ((num117 + 3) / 4 * 4);
			return result;
		}
	}
}
