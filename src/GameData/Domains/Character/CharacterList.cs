/*
 * Keeps a list of character ids in a pooled List<int> that exists only while the list has entries.
 * A null list counts as empty. Add and AddRange take a list from the pool on first use, and Remove
 * and Clear hand it back when it empties. The binary form is an int count followed by that many
 * int ids. Deserialize refills a reused or pooled list from that form.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;
using GameData.Utilities;

namespace GameData.Domains.Character
{
    public struct CharacterList : ISerializableGameData
    {
        /// <summary>
        /// GetCollection returns this one shared instance whenever no list is held, so adding to
        /// its result in that state changes the shared list.
        /// </summary>
        private static readonly List<int> Empty = new List<int>();
        private static readonly LocalObjectPool<List<int>> LocalObjectPool = new LocalObjectPool<List<int>>(1024, 1024);
        private List<int> _collection;

        public bool IsSerializedSizeFixed()
        {
            return false;
        }

        public int GetSerializedSize()
        {
            // This must match what Serialize writes. For example, three ids give 4 + 3 * 4 = 16
            // bytes.
            return _collection == null ? 4 : 4 + 4 * _collection.Count;
        }

        public unsafe int Serialize(byte* pData)
        {
            // A null list is written as a count of 0, the same bytes as an empty list.
            if (_collection == null)
            {
                *(int*)pData = 0;
                return 4;
            }

            var pCur = pData;
            var count = _collection.Count;
            *(int*)pCur = count;
            pCur += 4;
            for (var i = 0; i < count; i++)
            {
                *(int*)pCur = _collection[i];
                pCur += 4;
            }

            return (int)(pCur - pData);
        }

        public unsafe int Deserialize(byte* pData)
        {
            var pCur = pData;
            var num = *(int*)pCur;
            pCur += 4;
            // A count of zero or below reads no ids.
            if (num > 0)
            {
                if (_collection == null)
                    _collection = LocalObjectPool.Get();
                else
                    _collection.Clear();
                for (var i = 0; i < num; i++)
                {
                    var value = *(int*)pCur;
                    pCur += 4;
                    _collection.Add(value);
                }
            }
            else
            {
                // The existing list is emptied but stays held rather than going back to the pool,
                // so a non-null empty list can follow.
                _collection?.Clear();
            }

            return (int)(pCur - pData);
        }

        public List<int> GetCollection()
        {
            // Callers always get a non-null list.
            return _collection ?? Empty;
        }

        public int GetCount()
        {
            return _collection?.Count ?? 0;
        }

        public bool Contains(int charId)
        {
            return _collection?.Contains(charId) == true;
        }

        public bool Add(int charId)
        {
            var result = false;
            if (_collection == null)
            {
                _collection = LocalObjectPool.Get();
                // True reports that a list was just taken from the pool, not whether the id was
                // new; duplicates are kept.
                result = true;
            }

            _collection.Add(charId);
            return result;
        }

        public bool AddRange(IEnumerable<int> charIds)
        {
            var result = false;
            if (_collection == null)
            {
                _collection = LocalObjectPool.Get();
                result = true;
            }

            _collection.AddRange(charIds);
            return result;
        }

        public (bool modified, bool removed) Remove(int charId)
        {
            // List.Remove drops only the first matching id.
            if (_collection?.Remove(charId) == true)
            {
                if (_collection.Count > 0)
                    return (false, true);
                // The list goes back to the pool once its last id is gone, and the first flag
                // reports that release.
                LocalObjectPool.Return(_collection);
                _collection = null;
                return (true, true);
            }

            return (false, false);
        }

        public bool Clear()
        {
            // False means no list was held, so there was nothing to release.
            if (_collection == null)
                return false;
            _collection.Clear();
            LocalObjectPool.Return(_collection);
            _collection = null;
            return true;
        }
    }
}
