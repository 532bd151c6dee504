/*
 * Keeps monthly notifications as packed records in the inherited byte buffer: a one-byte lead, a
 * two-byte record type and then serialized arguments. GetRenderInfos steps through the records
 * with Next and converts each one with GetRenderInfo. GetRenderInfo builds a plain RenderInfo from
 * the configured description and the arguments it reads. BeginAddingRecord grows the buffer by one
 * header and writes the type.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using GameData.Domains.LifeRecord.GeneralRecord;
using GameData.Serializer;

namespace GameData.Domains.World.Notification
{
	public class MonthlyNotificationCollection : WriteableRecordCollection
	{
		public MonthlyNotificationCollection()
		{
		}

		public MonthlyNotificationCollection(int initialCapacity) : base(initialCapacity)
		{
		}

		public void GetRenderInfos(List<RenderInfo> renderInfos, ArgumentCollection argumentCollection)
		{
			// Starting both cursors at -1 makes Next begin at the first record.
			int pointer = -1;
			int offset = -1;
			while (Next(ref pointer, ref offset))
			{
				RenderInfo renderInfo = GetRenderInfo(offset, argumentCollection);
				renderInfos.Add(renderInfo);
			}
		}

		public unsafe RenderInfo GetRenderInfo(int offset, ArgumentCollection argumentCollection)
		{
			fixed (byte* rawDataPtr = RawData)
			{
				byte* ptr = rawDataPtr + offset;
				short recordType = *(short*)(ptr + 1);
				// Skips the lead byte and the two-byte type to reach the arguments.
				ptr += 3;
				Config.MonthlyNotificationItem config = Config.MonthlyNotification.Instance[recordType];
				string[] parameters = config.Parameters;
				RenderInfo renderInfo = new RenderInfo(recordType, config.Desc);
				int i = 0;
				for (int num = parameters.Length; i < num; i++)
				{
					string parameter = parameters[i];
					// Reading stops at the first null or empty parameter name.
					if (string.IsNullOrEmpty(parameter))
					{
						break;
					}
					sbyte paramType = ParameterType.Parse(parameter);
					// The call moves ptr past the argument it reads, so arguments are consumed in
					// parameter order.
					int index = ReadonlyRecordCollection.ReadArgumentAndGetIndex(paramType, &ptr, argumentCollection);
					renderInfo.Arguments.Add(new ValueTuple<sbyte, int>(paramType, index));
				}
				return renderInfo;
			}
		}

		private unsafe int BeginAddingRecord(short recordType)
		{
			int offset = Size;
			// Example: at Size 20 the record starts at 20, its type occupies 21–22, and Size
			// becomes 23.
			int newSize = Size + 1 + 2;
			EnsureCapacity(newSize);
			Size = newSize;
			// RawData is pinned after EnsureCapacity so the type is written into the buffer as it
			// is after any growth.
			fixed (byte* rawDataPtr = RawData)
			{
				*(short*)(rawDataPtr + offset + 1) = recordType;
			}
			return offset;
		}
	}
}
