/*
 * Pools reusable instances per type in a static dictionary that is keyed by the type's ToString
 * name and created on first use. Get<T> hands back the first pooled instance or a new T(), while
 * Free files an object under the pool for its runtime type. A freed object is invoked through its
 * public Clear method by reflection, if it has one. It is then stored only if its pool holds fewer
 * than ten entries and does not already contain it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace FrameWork
{
    public class EasyPool
    {
        private static Dictionary<string, ObjectPool> _objectPoolDic;

        public static T Get<T>() where T : class, new()
        {
            if (_objectPoolDic == null)
                _objectPoolDic = new Dictionary<string, ObjectPool>();
            // ToString gives the full type name, generic arguments included, which matches the key
            // Free builds from GetType, so an object freed as its exact type returns to Get of
            // that type.
            var strKey = typeof(T).ToString();
            if (!_objectPoolDic.ContainsKey(strKey))
            {
                _objectPoolDic.Add(strKey, new ObjectPool(strKey));
            }
            return _objectPoolDic[strKey].GetObject<T>();
        }

        /// <summary>
        /// Pools by runtime type, so a derived instance goes to its own type's pool. Null is
        /// ignored.
        /// </summary>
        /// <summary>
        /// Free with the type named, as some callers write it.
        /// </summary>
        public static void Free<T>(T freeObj) where T : class => Free((object)freeObj);

        /// <summary>
        /// Creating the pool here lets an object freed before any Get of its type still be kept for
        /// later reuse.
        /// </summary>
        public static void Free(object freeObj)
        {
            if (freeObj == null) return;
            var strKey = freeObj.GetType().ToString();
            if (_objectPoolDic == null)
            {
                _objectPoolDic = new Dictionary<string, ObjectPool>();
            }
            if (!_objectPoolDic.ContainsKey(strKey))
            {
                _objectPoolDic.Add(strKey, new ObjectPool(strKey));
            }
            _objectPoolDic[strKey].FreeObject(freeObj);
        }

        private class ObjectPool
        {
            private readonly string _typeKey;
            private readonly List<object> _poolList;

            public int Count
            {
                get
                {
                    if (_poolList == null) return 0;
                    return _poolList.Count;
                }
            }

            /// <summary>
            /// Cap per pool: once ten entries are held, any further freed object is dropped rather
            /// than stored.
            /// </summary>
            readonly byte _poolMaxSize = 10;

            private readonly Action<string, int, string> _onGet;
            private readonly Action<string, int, string> _onFree;

            public ObjectPool(string typeKey)
            {
                this._typeKey = typeKey;
                _poolList = new List<object>();
            }

            public ObjectPool(string typeKey, Action<string, int, string> onGetAction, Action<string, int, string> onFreeAction)
            {
                this._typeKey = typeKey;
                _onGet = onGetAction;
                _onFree = onFreeAction;
                _poolList = new List<object>();
            }

            public T GetObject<T>() where T : class, new()
            {
                T t = default(T);
                if (_poolList != null && _poolList.Count > 0)
                {
                    // Takes index 0, the earliest stored entry; the onGet message reports the pool
                    // count after it is removed.
                    t = _poolList[0] as T;
                    _poolList.Remove(t);
                }
                else
                    t = new T();
                _onGet?.Invoke(_typeKey, t.GetHashCode(), $"pool Count = {_poolList?.Count}");
                return t;
            }

            public void FreeObject(object freeObj)
            {
                if (freeObj == null) return;
                var strTypeName = freeObj.GetType().ToString();
                if (strTypeName != _typeKey) return;
                if (!(Count < _poolMaxSize)) return;
                _onFree?.Invoke(_typeKey, freeObj.GetHashCode(), $"pool Count = {_poolList?.Count}");
                MethodInfo theMethod = freeObj.GetType().GetMethod("Clear");
                if (null != theMethod)
                    theMethod.Invoke(freeObj, new object[] { });

                // Contains compares with Equals, and Clear has already run on the object by the
                // time a repeat is caught here.
                if (_poolList.Contains(freeObj))
                {
                    Debug.LogError($"Try to free the same object twice: {freeObj}");
                    return;
                }

                _poolList.Add(freeObj);
            }



        }

    }
}
