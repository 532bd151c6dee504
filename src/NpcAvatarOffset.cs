/*
 * Loads a config asset of avatar names and 2D offsets, then serves each name's offset from a
 * dictionary built in the load callback. Init returns early once Instance is set, and GetOffset on
 * Instance works only after that callback has run.
 */
using System.Collections.Generic;
using UnityEngine;

public class NpcAvatarOffset : ScriptableObject
{
    public const string AssetPath = "Atlas/NpcAvatarOffset";

    public string[] NpcAvatarAssetNames;
    public Vector2[] OffsetArray;

    //缓存， 运行时生效
    private Dictionary<string, Vector2> _runtimeOffsetCacheMap;

    public static NpcAvatarOffset Instance;

    public static void Init()
    {
        if (null != Instance)
            return;

        ResLoader.Load<NpcAvatarOffset>(AssetPath, (NpcAvatarOffset configObj) =>
        {
            Instance = configObj;
            Instance._runtimeOffsetCacheMap = new Dictionary<string, Vector2>();
            // Pairs the two arrays by index. A duplicate name makes Add throw, and a shorter
            // OffsetArray throws when indexed.
            for (int i = 0; i < Instance.NpcAvatarAssetNames.Length; i++) {
                var assetName = Instance.NpcAvatarAssetNames[i];
                var offsetParam = Instance.OffsetArray[i];
                Instance._runtimeOffsetCacheMap.Add(assetName, offsetParam);
            } 
        }, null);
    }

    public Vector2 GetOffset(string npcAvatarTextureName)
    {
        if (string.IsNullOrEmpty(npcAvatarTextureName))
            throw new System.Exception("invalid npc avatar asset name!");

        // Names that are not listed fall back to (0, 0) instead of failing.
        if (!_runtimeOffsetCacheMap.TryGetValue(npcAvatarTextureName, out var uiOffset))
            uiOffset = Vector2.zero;
        return uiOffset;        
    }
}
