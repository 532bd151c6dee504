/*
 * Stores monthly events as packed binary records in the inherited byte buffer and turns them into
 * render infos. Each record is a one-byte lead, a two-byte record type and then the record's
 * serialized arguments. GetRenderInfos walks the records and hands each offset to GetRenderInfo,
 * which reads the arguments according to the type's configured parameter list. The private helpers
 * write a record header or a string at the current end of the buffer.
 */
#pragma warning disable 109
#pragma warning restore 109

using System;
using System.Collections.Generic;
using GameData.Domains.LifeRecord.GeneralRecord;
using GameData.Domains.World.Notification;
using GameData.Serializer;

namespace GameData.Domains.World.MonthlyEvent
{
	public class MonthlyEventCollection : WriteableRecordCollection
	{
		public void GetRenderInfos(List<MonthlyEventRenderInfo> renderInfos, ArgumentCollection argumentCollection)
		{
			int pointer = -1;
			int offset = -1;
			// Both cursors start at -1; Next moves them record by record until it returns false.
			while (Next(ref pointer, ref offset))
			{
				MonthlyEventRenderInfo renderInfo = GetRenderInfo(offset, argumentCollection);
				renderInfos.Add(renderInfo);
			}
		}

		public unsafe short GetRecordType(int offset)
		{
			fixed (byte* rawDataPtr = RawData)
			{
				byte* ptr = rawDataPtr + offset;
				// The type sits after the one-byte lead, so it is read at offset + 1 without
				// parsing any arguments.
				short recordType = *(short*)(ptr + 1);
				return recordType;
			}
		}

		public unsafe MonthlyEventRenderInfo GetRenderInfo(int offset, ArgumentCollection argumentCollection)
		{
			fixed (byte* rawDataPtr = RawData)
			{
				byte* ptr = rawDataPtr + offset;
				short recordType = *(short*)(ptr + 1);
				// Skips the 3-byte header so that ptr points at the first argument.
				ptr += 3;
				Config.MonthlyEventItem config = Config.MonthlyEvent.Instance[recordType];
				string[] parameters = config.Parameters;
				MonthlyEventRenderInfo renderInfo = new MonthlyEventRenderInfo(recordType, config.Desc, offset);
				int i = 0;
				for (int num = parameters.Length; i < num; i++)
				{
					string parameter = parameters[i];
					// The parameter list ends at the first null or empty entry; any entries after
					// it are ignored.
					if (string.IsNullOrEmpty(parameter))
					{
						break;
					}
					sbyte paramType = ParameterType.Parse(parameter);
					// Passing &ptr lets the call move ptr past this argument, so the arguments
					// must be read in the configured order.
					int index = ReadonlyRecordCollection.ReadArgumentAndGetIndex(paramType, &ptr, argumentCollection);
					renderInfo.Arguments.Add(new ValueTuple<sbyte, int>(paramType, index));
				}
				// Unlike the notification render infos, this one also carries the record offset
				// and the event identifier from the config.
				renderInfo.EventGuid = config.Event;
				return renderInfo;
			}
		}

		private unsafe int BeginAddingRecord(short recordType)
		{
			int offset = Size;
			// Example: if Size is 10, the new record starts at 10, its type fills bytes 11–12, and
			// Size becomes 13.
			int newSize = Size + 1 + 2;
			EnsureCapacity(newSize);
			Size = newSize;
			// RawData is pinned only after EnsureCapacity, so the write goes to the buffer as it
			// is after growth.
			fixed (byte* rawDataPtr = RawData)
			{
				*(short*)(rawDataPtr + offset + 1) = recordType;
			}
			return offset;
		}

		private unsafe static string ReadString(byte** ppData)
		{
			string value;
			*ppData += SerializationHelper.Deserialize(*ppData, out value);
			return value;
		}

		private unsafe void AppendString(string value)
		{
			int offset = Size;
			// Reserves 2 bytes plus 2 per character; for "abc" that is 8 bytes.
			int newSize = Size + 2 + value.Length * 2;
			EnsureCapacity(newSize);
			Size = newSize;
			fixed (byte* rawDataPtr = RawData)
			{
				SerializationHelper.Serialize(rawDataPtr + offset, value);
			}
		}
	}
}
