/*
 * Holds the state of one building block as a fixed 16-byte record: its index, template, level,
 * durability, current operation with its progress and flags, and shop progress. Static helpers
 * classify block types. The fields fill 14 bytes and two zero bytes pad the end.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Building
{
	public class BuildingBlockData : ISerializableGameData
	{
		public short BlockIndex;
		public short TemplateId;
		public sbyte Level;
		public short Durability;
		public sbyte OperationType;
		public short OperationProgress;
		public bool OperationStopping;
		public bool Maintenance;
		public short ShopProgress;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 16;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = BlockIndex;
			ptr += 2;
			*(short*)ptr = TemplateId;
			ptr += 2;
			*(sbyte*)ptr = Level;
			ptr += 1;
			*(short*)ptr = Durability;
			ptr += 2;
			*(sbyte*)ptr = OperationType;
			ptr += 1;
			*(short*)ptr = OperationProgress;
			ptr += 2;
			*(bool*)ptr = OperationStopping;
			ptr += 1;
			*(bool*)ptr = Maintenance;
			ptr += 1;
			*(short*)ptr = ShopProgress;
			ptr += 2;
			// The two trailing zero bytes bring the record to 16, and Deserialize skips them.
			new Span<byte>(ptr, 2).Clear();
			return 16;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			BlockIndex = *(short*)ptr;
			ptr += 2;
			TemplateId = *(short*)ptr;
			ptr += 2;
			Level = *(sbyte*)ptr;
			ptr += 1;
			Durability = *(short*)ptr;
			ptr += 2;
			OperationType = *(sbyte*)ptr;
			ptr += 1;
			OperationProgress = *(short*)ptr;
			ptr += 2;
			OperationStopping = *(bool*)ptr;
			ptr += 1;
			Maintenance = *(bool*)ptr;
			ptr += 1;
			ShopProgress = *(short*)ptr;
			ptr += 2;
			return 16;
		}

		/// <summary>
		/// A block is usable only when its template id is not negative, its durability is above
		/// zero and it is not under a Build operation. For example, a block with durability 0 is
		/// unusable whatever its operation.
		/// </summary>
		public bool CanUse()
		{
			return TemplateId >= 0 && Durability > 0 && OperationType != BuildingOperationType.Build;
		}

		public static bool IsResource(sbyte type)
		{
			return type == EBuildingBlockType.SpecialResource || type == EBuildingBlockType.UselessResource;
		}

		public static bool IsBuilding(sbyte type)
		{
			// Default counts as neither a building nor a resource, so only other non-resource
			// types are buildings.
			return type != EBuildingBlockType.Default && !IsResource(type);
		}

		/// <summary>
		/// Capacity equals the level, so a level-3 residence holds 3.
		/// </summary>
		public static int GetResidenceCapacity(sbyte level)
		{
			return level;
		}
	}
}
