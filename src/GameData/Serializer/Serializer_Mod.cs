/*
 * Holds two collection routines for mod data: one reads a list of ModId values out of a
 * RawDataPool, and the other writes a list of ModInfo objects into it.
 */
namespace GameData.Serializer {
    public static partial class Serializer {
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Mod.ModId> item) {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            // The header is the element count; ModId values follow back to back with no length
            // prefix, and each is read into a fresh default value.
            if (totalLen > 0) {
                if (item != null) {
                    // An existing list is emptied and then refilled by appending, so no earlier
                    // entries survive the call.
                    item.Clear();
                } else {
                    item = new System.Collections.Generic.List<GameData.Domains.Mod.ModId>();
                }
                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++) {
                    GameData.Domains.Mod.ModId subItem = default(GameData.Domains.Mod.ModId);
                    ptr += subItem.Deserialize(ptr);
                    item.Add(subItem);
                }
                return 4 + (int)(ptr - ptrBase);
            } else {
                // With a zero count a passed list is cleared and a null list stays null.
                if (item != null) {
                    item.Clear();
                }
                return 4;
            }
        }

        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Mod.ModInfo> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int size = 0;
                int count = item.Count;
                byte* ptr;
                int result;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Mod.ModInfo subItem = item[i];
                    if (subItem != null) {
                        // Each slot costs 4 bytes for its length prefix plus the payload of a
                        // non-null entry. This layout, with a count header, is what the
                        // List<ModInfo> Deserialize overload reads.
                        size += 4 + subItem.GetSerializedSize();
                    } else {
                        size += 4;
                    }
                }
                result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Mod.ModInfo subItem = item[i];
                    if (subItem != null) {
                        // The prefix is back-filled after writing, so it holds the byte count
                        // Serialize actually reported; a null entry gets 0 instead.
                        byte* ptrLen = ptr;
                        ptr += 4;
                        int subLen = subItem.Serialize(ptr);
                        ptr += subLen;
                        *((int*)ptrLen) = subLen;
                    } else {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }
                return result;
            } else {
                return dataPool.AddWithHeader(null, 0, 0u, true);
            }
        }
    }
}
