/*
 * Holds instant notifications as packed records in the inherited byte buffer and rebuilds render
 * infos from them. Each record has a one-byte lead, a four-byte date, a two-byte record type and
 * then its arguments. GetRenderInfos walks every record with Next. GetRenderInfo decodes the
 * header, looks up the type's configured description and parameters, and reads one argument per
 * parameter.
 */
#pragma warning disable 109
#pragma warning restore 109

using System;
using System.Collections.Generic;
using GameData.Domains.LifeRecord.GeneralRecord;
using GameData.Serializer;

namespace GameData.Domains.World.Notification
{
	[SerializableGameData(NotForDisplayModule = true)]
	public class InstantNotificationCollection : WriteableRecordCollection
	{
		public InstantNotificationCollection()
		{
		}

		public InstantNotificationCollection(int initialCapacity) : base(initialCapacity)
		{
		}

		public void GetRenderInfos(List<InstantNotificationRenderInfo> renderInfos, ArgumentCollection argumentCollection)
		{
			int pointer = -1;
			int offset = -1;
			while (Next(ref pointer, ref offset))
			{
				InstantNotificationRenderInfo renderInfo = GetRenderInfo(offset, argumentCollection);
				renderInfos.Add(renderInfo);
			}
		}

		public unsafe InstantNotificationRenderInfo GetRenderInfo(int offset, ArgumentCollection argumentCollection)
		{
			fixed (byte* rawDataPtr = RawData)
			{
				byte* ptr = rawDataPtr + offset;
				// The date comes first, right after the lead byte, and the type follows it at
				// offset + 5.
				int date = *(int*)(ptr + 1);
				short recordType = *(short*)(ptr + 1 + 4);
				// 1 + 4 + 2 = 7 header bytes; ptr now points at the first argument.
				ptr += 7;
				Config.InstantNotificationItem config = Config.InstantNotification.Instance[recordType];
				string[] parameters = config.Parameters;
				InstantNotificationRenderInfo renderInfo = new InstantNotificationRenderInfo(recordType, config.Desc, date);
				int i = 0;
				for (int num = parameters.Length; i < num; i++)
				{
					string parameter = parameters[i];
					// The first null or empty parameter ends the argument list.
					if (string.IsNullOrEmpty(parameter))
					{
						break;
					}
					sbyte paramType = ParameterType.Parse(parameter);
					// ReadArgumentAndGetIndex advances ptr through &ptr, so each iteration reads
					// the next argument in sequence.
					int index = ReadonlyRecordCollection.ReadArgumentAndGetIndex(paramType, &ptr, argumentCollection);
					renderInfo.Arguments.Add(new ValueTuple<sbyte, int>(paramType, index));
				}
				return renderInfo;
			}
		}
	}
}
