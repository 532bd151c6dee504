using UnityEngine;

namespace FrameWork.ModSystem
{
    public static partial class GameObjectCreationUtils
    {
        /// <summary>
        /// What the missing UI prefab bundle holds that the code counts on: the prefabs it makes its elements from.
        /// </summary>
        static GameObjectCreationUtils()
        {
            AssetBundle.PlaceholderAssetNames["uiprefabs" + FrameCommon.AbSuffix] = new[] { "UIMask", "PopupWindowBase", "Text", "Image", "Button", "InputField", "Toggle" };
        }
    }
}
