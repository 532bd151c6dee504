using System;
using System.Collections.Generic;
using Config;

namespace UICommon.Character.Avatar
{
	/// <summary>
	/// The avatar pieces of the AvatarElements table, by avatar id, piece type and index.
	/// </summary>
	public class AvatarManager
	{
		/// <summary>
		/// One piece of an avatar and its table row.
		/// </summary>
		public class AvatarAsset
		{
			public readonly AvatarElementsItem Config;

			public AvatarAsset(AvatarElementsItem config)
			{
				Config = config;
			}
		}

		/// <summary>
		/// The pieces of one avatar id.
		/// </summary>
		public class AvatarGroup
		{
			public readonly byte AvatarId;
			internal readonly Dictionary<(EAvatarElementsType, short), AvatarAsset> Assets = new Dictionary<(EAvatarElementsType, short), AvatarAsset>();

			public AvatarGroup(byte avatarId)
			{
				AvatarId = avatarId;
			}

			/// <summary>
			/// A cloth index drawn by weight (cloths of weight 0 only when allowUnweighted); creatableOnly leaves out
			/// restricted cloths. 0 (no cloth) when there is none.
			/// </summary>
			public short GetRandomCloth(Random random, bool creatableOnly, bool allowUnweighted)
			{
				List<AvatarAsset> candidates = new List<AvatarAsset>();
				int totalWeight = 0;
				foreach (KeyValuePair<(EAvatarElementsType, short), AvatarAsset> pair in Assets)
				{
					AvatarElementsItem config = pair.Value.Config;
					if (pair.Key.Item1 != EAvatarElementsType.Cloth || (creatableOnly && !config.CanCreate) || (config.Weight <= 0 && !allowUnweighted))
						continue;
					candidates.Add(pair.Value);
					totalWeight += Math.Max(config.Weight, 1);
				}
				if (candidates.Count == 0)
					return 0;
				int pick = random.Next(totalWeight);
				foreach (AvatarAsset asset in candidates)
				{
					pick -= Math.Max(asset.Config.Weight, 1);
					if (pick < 0)
						return asset.Config.Index;
				}
				return candidates[candidates.Count - 1].Config.Index;
			}
		}

		private readonly Dictionary<byte, AvatarGroup> _groups = new Dictionary<byte, AvatarGroup>();

		private AvatarManager()
		{
			foreach (AvatarElementsItem item in AvatarElements.Instance)
			{
				if (item == null || item.AvatarId < 0 || item.AvatarId > byte.MaxValue)
					continue;
				AvatarGroup group = GetAvatarGroup((byte)item.AvatarId);
				group.Assets[(item.Type, item.Index)] = new AvatarAsset(item);
			}
		}

		public AvatarGroup GetAvatarGroup(byte avatarId)
		{
			if (!_groups.TryGetValue(avatarId, out AvatarGroup group))
				_groups[avatarId] = group = new AvatarGroup(avatarId);
			return group;
		}

		/// <summary>
		/// The piece, or null when the table has no such row.
		/// </summary>
		public AvatarAsset GetAsset(byte avatarId, EAvatarElementsType type, short index)
		{
			return GetAvatarGroup(avatarId).Assets.TryGetValue((type, index), out AvatarAsset asset) ? asset : null;
		}
	}
}
