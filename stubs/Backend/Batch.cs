// Stands in for the game-data backend process: one batch of notifications as the bridge reads it.
using System.IO;
using GameData.GameDataBridge;

namespace Backend
{
	/// <summary>
	/// The count; per notification its type, listener id (-1: every monitor), domain id, method id, uid
	/// (domain, data, subId0, subId1), display event type and value offset; then the pool's size and bytes.
	/// Values start at multiples of 8 in the pool.
	/// </summary>
	internal class Batch
	{
		private readonly MemoryStream _notifications = new MemoryStream();
		private readonly MemoryStream _pool = new MemoryStream();

		public int Count { get; private set; }

		public void Add(byte type, int listenerId, ushort domainId, ushort methodId, DataUid uid, byte displayEventType, byte[] value)
		{
			_pool.SetLength((_pool.Length + 7) & ~7L);
			_pool.Position = _pool.Length;
			BinaryWriter writer = new BinaryWriter(_notifications);
			writer.Write(type);
			writer.Write(listenerId);
			writer.Write(domainId);
			writer.Write(methodId);
			writer.Write(uid.DomainId);
			writer.Write(uid.DataId);
			writer.Write(uid.SubId0);
			writer.Write(uid.SubId1);
			writer.Write(displayEventType);
			writer.Write((int)_pool.Position);
			_pool.Write(value, 0, value.Length);
			Count++;
		}

		public byte[] ToArray()
		{
			MemoryStream message = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(message);
			writer.Write(Count);
			writer.Write(_notifications.ToArray());
			writer.Write((int)_pool.Length);
			writer.Write(_pool.ToArray());
			return message.ToArray();
		}
	}
}
