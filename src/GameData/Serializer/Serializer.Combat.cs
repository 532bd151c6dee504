/*
 * Converts combat-domain objects, and arrays and lists of them, to and from bytes in a
 * RawDataPool. Each Serialize returns the pool offset that the matching Deserialize later reads
 * from. A class object gets a 4-byte header holding its payload size, or 0 for null. A collection
 * of class objects gets a header holding the element count, then a 4-byte length prefix before
 * each element. Fixed-size structs are written with no header, and their collections are a count
 * header followed by the packed struct bytes. Deserialize returns the bytes it consumed, header
 * included, and reuses objects already held by its ref argument where it can.
 */
namespace GameData.Serializer {
    public static partial class Serializer {
        /// <summary>
        /// Writes a list of InjuryAutoHealCollection in two passes over the same elements. The
        /// first pass sums the bytes needed so the pool block can be allocated once. The second
        /// pass fills that block. If the list changes between the passes, the allocated size no
        /// longer matches what is written, so the list must not be modified during the call.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.InjuryAutoHealCollection> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                // totalSize counts only the element region; the header that carries the count is
                // supplied separately to AllocateWithHeader.
                int totalSize = 0;
                int count = item.Count;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.InjuryAutoHealCollection element = item[i];
                    // Every slot costs a 4-byte length prefix, and null slots cost only that
                    // prefix. Example: elements of 10 bytes, null, and 6 bytes give (4+10) + 4 +
                    // (4+6) = 28.
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                // The header value passed here is the element count, not the byte size;
                // Deserialize reads it back as count. pData now points at the first slot after the
                // header.
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.InjuryAutoHealCollection element = item[i];
                    if (element != null) {
                        // The prefix position is kept so it can be filled in after the element
                        // reports how many bytes it actually wrote. This avoids asking the element
                        // for its size a second time.
                        byte* pSize = pData;
                        pData += 4;
                        // The element writes its payload directly after its own 4-byte prefix, and
                        // pData then skips past exactly the bytes it reported.
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        // A zero prefix with no payload after it is how a null slot is encoded;
                        // Deserialize turns it back into null.
                        pData += 4;
                    }
                }
                // The returned offset locates the header, not the first element, which is the
                // position GetPointerWithHeader expects.
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Rebuilds a list in place from the layout written above, keeping the caller's list object
        /// and any non-null elements it already holds, and overwriting their contents. A null list
        /// is created only when the stored count is positive; a stored count of 0 clears the list
        /// and leaves a null list as null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.InjuryAutoHealCollection> item) {
            int count;
            // count receives the header written at serialization (the element count), and pData
            // points just past that header.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.Combat.InjuryAutoHealCollection>();
                int oldCount = item.Count;
                // Surplus entries beyond the stored count are dropped first, so after the loop the
                // list holds exactly count elements. Example: an old list of 5 with a stored count
                // of 3 loses indexes 3 and 4.
                if (count < oldCount) item.RemoveRange(count, oldCount - count);
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    // Each slot begins with its 4-byte length prefix. Only its sign is used here:
                    // the cursor then advances by whatever the element's own Deserialize reports.
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        // Indexes below oldCount already exist in the list and are overwritten in
                        // place; higher indexes are appended in order. Because the loop runs from
                        // 0 upward, each Add lands at index i.
                        if (i < oldCount) {
                            GameData.Domains.Combat.InjuryAutoHealCollection element = item[i];
                            // An existing element is refilled rather than replaced, so other
                            // holders of that reference see the new data. A null slot gets a fresh
                            // instance.
                            if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                                element = new GameData.Domains.Combat.InjuryAutoHealCollection();
                                pCurrent += element.Deserialize(pCurrent);
                                item[i] = element;
                            }
                        } else {
                            GameData.Domains.Combat.InjuryAutoHealCollection newElement = new GameData.Domains.Combat.InjuryAutoHealCollection();
                            pCurrent += newElement.Deserialize(pCurrent);
                            item.Add(newElement);
                        }
                    } else {
                        // A zero prefix restores a null entry, replacing whatever object sat at
                        // that index.
                        if (i < oldCount) item[i] = null; else item.Add(null);
                    }
                }
                // The 4 accounts for the count header, and the rest is the slot region walked.
                // With the 28-byte example above, this returns 32.
                return 4 + (int)(pCurrent - pData);
            } else {
                // An empty stored collection clears an existing list but leaves the variable
                // non-null, unlike the array overloads, which set it to null.
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// A single object uses its payload size as the header value. A null object is written as a
        /// header of 0, which Deserialize reads back as null.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.MindMarkList item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null) {
                int size = item.GetSerializedSize();
                byte* pData;
                // GetSerializedSize must match what Serialize writes, because the block is sized
                // from it and the return value of Serialize is not checked here.
                int dataOffset = dataPool.AllocateWithHeader(size, &pData, (uint)size, true);
                item.Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Reads one object. The header holds its byte size, so the result can be computed without
        /// relying on what the object's Deserialize returns.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.MindMarkList item) {
            int size;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&size);
            if (size > 0) {
                // An existing instance is refilled in place; a new one is created only when the
                // ref argument is null.
                if (item == null) item = new GameData.Domains.Combat.MindMarkList();
                item.Deserialize(pData);
                // Header plus payload. Example: a 12-byte payload consumes 16 bytes.
                return 4 + size;
            } else {
                // A zero size header means null was stored, so any instance the caller passed in
                // is discarded.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Uses the same count-header and length-prefixed-slot layout as the list overloads, so an
        /// array and a list of MindMarkList produce identical bytes.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.MindMarkList[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int totalSize = 0;
                int count = item.Length;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.MindMarkList element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.MindMarkList element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Rebuilds an array from the count-and-prefixed-slot layout. When the stored count matches
        /// the current length, the existing array and its non-null elements are reused.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.MindMarkList[] item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                // A length mismatch replaces the array with a fresh one of all nulls, so no old
                // elements survive a resize.
                if (item == null || item.Length != count) item = new GameData.Domains.Combat.MindMarkList[count];
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    // A positive prefix means a stored element; a zero prefix sets the slot to
                    // null.
                    if (size > 0) {
                        GameData.Domains.Combat.MindMarkList element = item[i];
                        if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                            element = new GameData.Domains.Combat.MindMarkList();
                            pCurrent += element.Deserialize(pCurrent);
                            item[i] = element;
                        }
                    } else item[i] = null;
                }
                // Consumed bytes are the 4-byte count header plus every prefix and payload walked
                // over.
                return 4 + (int)(pCurrent - pData);
            } else {
                // An empty or null stored array comes back as null rather than as a zero-length
                // array.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same two-pass layout as the InjuryAutoHealCollection list: sizes are summed first, then
        /// each slot is written with its length prefix filled in afterwards.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.MindMarkList> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int totalSize = 0;
                int count = item.Count;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.MindMarkList element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.MindMarkList element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Same in-place list rebuild as above: surplus entries are trimmed, existing elements
        /// refilled, and new ones appended past the old count.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.MindMarkList> item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.Combat.MindMarkList>();
                int oldCount = item.Count;
                if (count < oldCount) item.RemoveRange(count, oldCount - count);
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        if (i < oldCount) {
                            GameData.Domains.Combat.MindMarkList element = item[i];
                            if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                                element = new GameData.Domains.Combat.MindMarkList();
                                pCurrent += element.Deserialize(pCurrent);
                                item[i] = element;
                            }
                        } else {
                            GameData.Domains.Combat.MindMarkList newElement = new GameData.Domains.Combat.MindMarkList();
                            pCurrent += newElement.Deserialize(pCurrent);
                            item.Add(newElement);
                        }
                    } else {
                        if (i < oldCount) item[i] = null; else item.Add(null);
                    }
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// ShowAvoidData is written as a fixed 4-byte value with no header, so Deserialize needs no
        /// size information to read it back.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.ShowAvoidData item, GameData.Utilities.RawDataPool dataPool) {
            byte* pData;
            // The 4 here must equal the bytes ShowAvoidData.Serialize writes, because nothing
            // records the size for the reader.
            int dataOffset = dataPool.Allocate(4, &pData);
            item.Serialize(pData);
            return dataOffset;
        }
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.ShowAvoidData item) {
            byte* pData = dataPool.GetPointer(offset);
            // With no header, the bytes consumed are whatever the struct's own Deserialize
            // returns. Because the struct is passed by ref, it is filled directly.
            return item.Deserialize(pData);
        }
        /// <summary>
        /// Struct arrays need no per-element prefixes: a value cannot be null and every element has
        /// the same width.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.ShowAvoidData[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int count = item.Length;
                // Example: 5 elements need 4 × 5 = 20 bytes after the count header.
                int totalSize = 4 * count;
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                // Each element writes in place, and the cursor advances by the byte count it
                // reports.
                for (int i = 0; i < count; i++) pData += item[i].Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.ShowAvoidData[] item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                // Reused only when the length already matches the stored count; every slot is
                // overwritten below anyway.
                if (item == null || item.Length != count) item = new GameData.Domains.Combat.ShowAvoidData[count];
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    // Each element starts from default so no field from a previous value can leak
                    // into the result.
                    GameData.Domains.Combat.ShowAvoidData element = default(GameData.Domains.Combat.ShowAvoidData);
                    pCurrent += element.Deserialize(pCurrent);
                    item[i] = element;
                }
                // Example: a count of 5 consumes 4 + 20 = 24 bytes.
                return 4 + (int)(pCurrent - pData);
            } else {
                // As with the class arrays, an empty stored collection yields null.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Produces the same bytes as the ShowAvoidData array overload: a count header followed by
        /// 4 bytes per element.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.ShowAvoidData> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int count = item.Count;
                int totalSize = 4 * count;
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) pData += item[i].Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Unlike the class-list overloads, this clears the list and re-adds every value. Structs
        /// are copied into a list, so there are no references worth keeping.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.ShowAvoidData> item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item != null) item.Clear(); else item = new System.Collections.Generic.List<GameData.Domains.Combat.ShowAvoidData>();
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.ShowAvoidData element = default(GameData.Domains.Combat.ShowAvoidData);
                    pCurrent += element.Deserialize(pCurrent);
                    item.Add(element);
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// ShowSpecialEffectCollection follows the single-object pattern: a size header, then the
        /// payload; null is a 0 header.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.ShowSpecialEffectCollection item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null) {
                int size = item.GetSerializedSize();
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(size, &pData, (uint)size, true);
                item.Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Refills an existing instance in place or creates one. A stored size of 0 sets the
        /// reference to null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.ShowSpecialEffectCollection item) {
            int size;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&size);
            if (size > 0) {
                if (item == null) item = new GameData.Domains.Combat.ShowSpecialEffectCollection();
                item.Deserialize(pData);
                return 4 + size;
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same count-and-prefix layout as the other class arrays. The returned offset points at
        /// the count header.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.ShowSpecialEffectCollection[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int totalSize = 0;
                int count = item.Length;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.ShowSpecialEffectCollection element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.ShowSpecialEffectCollection element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Reuses the array only when its length equals the stored count, then refills or recreates
        /// each non-null slot.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.ShowSpecialEffectCollection[] item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null || item.Length != count) item = new GameData.Domains.Combat.ShowSpecialEffectCollection[count];
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        GameData.Domains.Combat.ShowSpecialEffectCollection element = item[i];
                        if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                            element = new GameData.Domains.Combat.ShowSpecialEffectCollection();
                            pCurrent += element.Deserialize(pCurrent);
                            item[i] = element;
                        }
                    } else item[i] = null;
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// List form of the array overload above; the bytes written are the same for equal
        /// contents.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.ShowSpecialEffectCollection> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int totalSize = 0;
                int count = item.Count;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.ShowSpecialEffectCollection element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.ShowSpecialEffectCollection element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// In-place list rebuild: trims to the stored count, refills existing entries, appends
        /// beyond oldCount, and stores null for zero prefixes.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.ShowSpecialEffectCollection> item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.Combat.ShowSpecialEffectCollection>();
                int oldCount = item.Count;
                if (count < oldCount) item.RemoveRange(count, oldCount - count);
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        if (i < oldCount) {
                            GameData.Domains.Combat.ShowSpecialEffectCollection element = item[i];
                            if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                                element = new GameData.Domains.Combat.ShowSpecialEffectCollection();
                                pCurrent += element.Deserialize(pCurrent);
                                item[i] = element;
                            }
                        } else {
                            GameData.Domains.Combat.ShowSpecialEffectCollection newElement = new GameData.Domains.Combat.ShowSpecialEffectCollection();
                            pCurrent += newElement.Deserialize(pCurrent);
                            item.Add(newElement);
                        }
                    } else {
                        if (i < oldCount) item[i] = null; else item.Add(null);
                    }
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// SkillEffectCollection uses the size-header pattern, so its GetSerializedSize and
        /// Serialize must agree on the byte count.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.SkillEffectCollection item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null) {
                int size = item.GetSerializedSize();
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(size, &pData, (uint)size, true);
                item.Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// The result is 4 plus the header's size, independent of what the object's Deserialize
        /// returns.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.SkillEffectCollection item) {
            int size;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&size);
            if (size > 0) {
                if (item == null) item = new GameData.Domains.Combat.SkillEffectCollection();
                item.Deserialize(pData);
                return 4 + size;
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Two passes: sum 4 + payload per element (4 for null), allocate once with the count as
        /// header, then write each slot and back-fill its prefix.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.SkillEffectCollection[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int totalSize = 0;
                int count = item.Length;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillEffectCollection element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillEffectCollection element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Array rebuild; a count of 0 returns 4 and sets the array to null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.SkillEffectCollection[] item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null || item.Length != count) item = new GameData.Domains.Combat.SkillEffectCollection[count];
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        GameData.Domains.Combat.SkillEffectCollection element = item[i];
                        if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                            element = new GameData.Domains.Combat.SkillEffectCollection();
                            pCurrent += element.Deserialize(pCurrent);
                            item[i] = element;
                        }
                    } else item[i] = null;
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// List form of the SkillEffectCollection array layout.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.SkillEffectCollection> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int totalSize = 0;
                int count = item.Count;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillEffectCollection element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillEffectCollection element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Existing SkillEffectCollection objects at indexes below the stored count keep their
        /// identity and are refilled from the stream.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.SkillEffectCollection> item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.Combat.SkillEffectCollection>();
                int oldCount = item.Count;
                if (count < oldCount) item.RemoveRange(count, oldCount - count);
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        if (i < oldCount) {
                            GameData.Domains.Combat.SkillEffectCollection element = item[i];
                            if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                                element = new GameData.Domains.Combat.SkillEffectCollection();
                                pCurrent += element.Deserialize(pCurrent);
                                item[i] = element;
                            }
                        } else {
                            GameData.Domains.Combat.SkillEffectCollection newElement = new GameData.Domains.Combat.SkillEffectCollection();
                            pCurrent += newElement.Deserialize(pCurrent);
                            item.Add(newElement);
                        }
                    } else {
                        if (i < oldCount) item[i] = null; else item.Add(null);
                    }
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// SkillEffectKey is a fixed 3-byte value written without a header, so the reader gets no
        /// size information and relies on the struct to consume exactly 3 bytes.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.SkillEffectKey item, GameData.Utilities.RawDataPool dataPool) {
            byte* pData;
            int dataOffset = dataPool.Allocate(3, &pData);
            item.Serialize(pData);
            return dataOffset;
        }
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.SkillEffectKey item) {
            byte* pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }
        public static unsafe int Serialize(GameData.Domains.Combat.SkillEffectKey[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int count = item.Length;
                // Example: 4 keys take 3 × 4 = 12 bytes after the count header, with no alignment
                // padding between them.
                int totalSize = 3 * count;
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) pData += item[i].Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Struct array rebuild. A matching length keeps the array object, and each key is decoded
        /// into a fresh default value.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.SkillEffectKey[] item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null || item.Length != count) item = new GameData.Domains.Combat.SkillEffectKey[count];
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillEffectKey element = default(GameData.Domains.Combat.SkillEffectKey);
                    pCurrent += element.Deserialize(pCurrent);
                    item[i] = element;
                }
                // Example: 4 keys consume 4 + 12 = 16 bytes.
                return 4 + (int)(pCurrent - pData);
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same bytes as the SkillEffectKey array overload: count header, then packed 3-byte keys.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.SkillEffectKey> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int count = item.Count;
                int totalSize = 3 * count;
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) pData += item[i].Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// The list is cleared and refilled, so its final count equals the stored count whatever
        /// its previous length was.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.SkillEffectKey> item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item != null) item.Clear(); else item = new System.Collections.Generic.List<GameData.Domains.Combat.SkillEffectKey>();
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillEffectKey element = default(GameData.Domains.Combat.SkillEffectKey);
                    pCurrent += element.Deserialize(pCurrent);
                    item.Add(element);
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// SkillPowerChangeCollection uses the size-header pattern; a null object is stored as a 0
        /// header.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.SkillPowerChangeCollection item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null) {
                int size = item.GetSerializedSize();
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(size, &pData, (uint)size, true);
                item.Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Refills in place when possible; a zero size header resets the reference to null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.SkillPowerChangeCollection item) {
            int size;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&size);
            if (size > 0) {
                if (item == null) item = new GameData.Domains.Combat.SkillPowerChangeCollection();
                item.Deserialize(pData);
                return 4 + size;
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Count header, then a length-prefixed slot per element, with null slots taking only their
        /// 4-byte prefix.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.SkillPowerChangeCollection[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int totalSize = 0;
                int count = item.Length;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillPowerChangeCollection element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillPowerChangeCollection element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Slots are read strictly in order, since each element's position depends on the bytes
        /// consumed by all earlier ones.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.SkillPowerChangeCollection[] item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null || item.Length != count) item = new GameData.Domains.Combat.SkillPowerChangeCollection[count];
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        GameData.Domains.Combat.SkillPowerChangeCollection element = item[i];
                        if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                            element = new GameData.Domains.Combat.SkillPowerChangeCollection();
                            pCurrent += element.Deserialize(pCurrent);
                            item[i] = element;
                        }
                    } else item[i] = null;
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// List form of the SkillPowerChangeCollection array layout.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Combat.SkillPowerChangeCollection> item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Count > 0) {
                int totalSize = 0;
                int count = item.Count;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillPowerChangeCollection element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.SkillPowerChangeCollection element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Elements past oldCount are appended in index order, so list positions match stream
        /// positions.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Combat.SkillPowerChangeCollection> item) {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0) {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.Combat.SkillPowerChangeCollection>();
                int oldCount = item.Count;
                if (count < oldCount) item.RemoveRange(count, oldCount - count);
                byte* pCurrent = pData;
                for (int i = 0; i < count; i++) {
                    int size = *(int*)pCurrent;
                    pCurrent += 4;
                    if (size > 0) {
                        if (i < oldCount) {
                            GameData.Domains.Combat.SkillPowerChangeCollection element = item[i];
                            if (element != null) pCurrent += element.Deserialize(pCurrent); else {
                                element = new GameData.Domains.Combat.SkillPowerChangeCollection();
                                pCurrent += element.Deserialize(pCurrent);
                                item[i] = element;
                            }
                        } else {
                            GameData.Domains.Combat.SkillPowerChangeCollection newElement = new GameData.Domains.Combat.SkillPowerChangeCollection();
                            pCurrent += newElement.Deserialize(pCurrent);
                            item.Add(newElement);
                        }
                    } else {
                        if (i < oldCount) item[i] = null; else item.Add(null);
                    }
                }
                return 4 + (int)(pCurrent - pData);
            } else {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// TestDamageFormulaData uses the size-header pattern; the header carries the payload size,
        /// not a count.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.TestDamageFormulaData item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null) {
                int size = item.GetSerializedSize();
                byte* pData;
                int dataOffset = dataPool.AllocateWithHeader(size, &pData, (uint)size, true);
                item.Serialize(pData);
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
        /// <summary>
        /// Returns 4 plus the stored size. Example: a 40-byte payload consumes 44.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.TestDamageFormulaData item) {
            int size;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&size);
            if (size > 0) {
                if (item == null) item = new GameData.Domains.Combat.TestDamageFormulaData();
                item.Deserialize(pData);
                return 4 + size;
            } else {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same two-pass array layout as the other class types: sizes are summed first so the pool
        /// block is allocated once.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Combat.TestDamageFormulaData[] item, GameData.Utilities.RawDataPool dataPool) {
            if (item != null && item.Length != 0) {
                int totalSize = 0;
                int count = item.Length;
                byte* pData;
                int dataOffset;
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.TestDamageFormulaData element = item[i];
                    if (element != null) totalSize += 4 + element.GetSerializedSize(); else totalSize += 4;
                }
                // The count goes in the header; the byte total covers only the prefixed slots
                // after it.
                dataOffset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++) {
                    GameData.Domains.Combat.TestDamageFormulaData element = item[i];
                    if (element != null) {
                        byte* pSize = pData;
                        pData += 4;
                        int size = element.Serialize(pData);
                        pData += size;
                        *(int*)pSize = size;
                    } else {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                // The offset of the count header is what the array readers take as their starting
                // point.
                return dataOffset;
            } else return dataPool.AddWithHeader(null, 0, 0u, true);
        }
    }
}
