/*
 * Loads UI prefabs from two asset bundles into one shared, name-keyed map and builds UI elements
 * from them. Initialize starts both bundle loads. Each load callback centers every prefab's pivot
 * and anchors, adds the prefab under its GameObject name and then sets that bundle's ready flag,
 * so IsReady is true only once both callbacks have finished. The creation helpers look up a key in
 * that map, instantiate the prefab under a parent and place it through SetRectTransInfo.
 * Initialize must therefore run before any helper, because until then the map is null. Because
 * anchors and pivot are centered, every position is an offset from the parent's center.
 */
using HarmonyLib;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace FrameWork.ModSystem
{
    public static partial class GameObjectCreationUtils
    {
        const string UIPrefabPath = "RemakeResources/Prefab/UIPrefabs";
        const string CommonElementPath = "RemakeResources/Prefab/Core/UICommonElements";
        const string PrefabKeyPrefix = "GameObjectExtensions_UIPrefab";

        /// <summary>
        /// Keyed by prefab GameObject name across both bundles. It stays null until Initialize
        /// runs, and its being non-null is also what makes repeated Initialize calls return early.
        /// </summary>
        static Dictionary<string, GameObject> _prefabMap;
        static bool _isUIPrefabsReady;
        static bool _isUICommonElementsReady;

        /// <summary>
        /// Each flag is set only inside its bundle's load callback, so a key from a bundle whose
        /// callback has not yet run is not in the map.
        /// </summary>
        public static bool IsReady => _isUIPrefabsReady && _isUICommonElementsReady;

        public static void Initialize()
        {
            if (_prefabMap != null) return;
            // The map is created before either load starts, so both callbacks have somewhere to
            // add their prefabs.
            _prefabMap = new Dictionary<string, GameObject>();
            InitializeUIPrefabs();
            InitializeUICommonElements();
        }

        static void InitializeUIPrefabs()
        {
            // Gives "uiprefabs" followed by FrameCommon.AbSuffix.
            string bundleName = "UIPrefabs".ToLower() + FrameCommon.AbSuffix;
            ResLoader.Load<AssetBundle>(bundleName, assetBundle =>
            {
                string[] assetNames = assetBundle.GetAllAssetNames();
                foreach (string assetName in assetNames)
                {
                    GameObject prefab = assetBundle.LoadAsset<GameObject>(assetName);
                    prefab.GetComponent<RectTransform>().ResetCoordinateSystem();
                    // Dictionary.Add throws ArgumentException on a duplicate name. Two assets that
                    // share a GameObject name, in this bundle or the common-elements bundle, stop
                    // the loop and leave the ready flag unset.
                    _prefabMap.Add(prefab.name, prefab);
                }
                _isUIPrefabsReady = true;
            }, null);
        }

        static void InitializeUICommonElements()
        {
            // Gives "uipreset_uicommonelements" plus the suffix. Prefabs from this bundle go into
            // the same map as those from the UIPrefabs bundle.
            string bundleName = "uipreset_" + "UICommonElements".ToLower() + FrameCommon.AbSuffix;
            ResLoader.Load<AssetBundle>(bundleName, assetBundle => {
                string[] assetNames = assetBundle.GetAllAssetNames();
                foreach (string assetName in assetNames)
                {
                    GameObject prefab = assetBundle.LoadAsset<GameObject>(assetName);
                    prefab.GetComponent<RectTransform>().ResetCoordinateSystem();
                    _prefabMap.Add(prefab.name, prefab);
                }
                _isUICommonElementsReady = true;
            }, null);
        }

        /// <summary>
        /// 请通过Initialize()方法初始化需要使用的UIPrefabs
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static GameObject GetPrefab(string name)
        {
            // An unknown name throws, and the message lists every loaded key, separated by commas.
            if (!_prefabMap.TryGetValue(name, out var prefab))
                throw new ArgumentOutOfRangeException($"The valid range of name is {_prefabMap.Keys.Join(null, ", ")}");
            return prefab;
        }
        /// <summary>
        /// 在Scene中创建Game Object并附着指定类型的Component
        /// </summary>
        public static T CreateGameObjectWithComponent<T>(Transform parent, Vector3 localPos, Quaternion localRotation, Vector3 localScale, string name = "New GameObject")
            where T : MonoBehaviour
        {
            var gameObject = new GameObject(name);
            var component = gameObject.AddComponent<T>();
            // The parent is set before the local values so that those values are taken relative to
            // the new parent.
            gameObject.transform.SetParent(parent);
            gameObject.transform.localPosition = localPos;
            gameObject.transform.localRotation = localRotation;
            gameObject.transform.localScale = localScale;
            return component;
        }

        /// <summary>
        /// 在UI中创建Game Object并附着指定类型的Component
        /// </summary>
        public static T CreateGameObjectWithComponent<T>(Transform parent = null, string name = "New GameObject",
            int x = 0, int y = 0, int width = 100, int height = 100)
            where T : MonoBehaviour
        {
            var gameObject = new GameObject(name);
            var component = gameObject.AddComponent<T>();
            component.transform.SetParent(parent);
            // T must add or require a RectTransform, since a new GameObject starts with a plain
            // Transform. The rect is then centered, so x and y become offsets from the parent's
            // center.
            RectTransform rectTrans = gameObject.GetComponent<RectTransform>();
            rectTrans.ResetCoordinateSystem();
            rectTrans.SetRectTransInfo(parent, x, y, width, height);
            return component;
        }

        /// <summary>
        /// 实例化指定的UI预制体，并设置父节点
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static GameObject InstantiateUIElement(Transform parent, string key)
        {
            if (!_prefabMap.TryGetValue(key, out var prefab))
                throw new ArgumentOutOfRangeException($"The valid range of name is {_prefabMap.Keys.Join(null, ", ")}");
            // Instantiating with a parent keeps the prefab's own rect values, so position and size
            // here come from the prefab.
            var go = GameObject.Instantiate(prefab, parent);
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            
            return go;
        }

        /// <summary>
        /// 实例化指定的UI预制体，并设置父节点、位置和大小
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static GameObject InitializeUIElement(Transform parent, string key, Vector2 anchoredPos, Vector2 sizeDelta)
        {
            if (!_prefabMap.TryGetValue(key, out var prefab))
                throw new ArgumentOutOfRangeException($"The valid range of name is {_prefabMap.Keys.Join(null, ", ")}");
            // Same lookup as InstantiateUIElement. The prefab's centered rect is then placed by
            // anchoredPos and sizeDelta, with identity rotation and unit scale.
            var go = GameObject.Instantiate(prefab, parent);
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            rectTrans.SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            return go;
        }

        /// <summary>
        /// 实例化指定的UI预制体，并设置父节点、位置和大小
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static GameObject InitializeUIElement(Transform parent, string key, int x, int y, int width, int height)
        {
            if (!_prefabMap.TryGetValue(key, out var prefab))
                throw new ArgumentOutOfRangeException($"The valid range of name is {_prefabMap.Keys.Join(null, ", ")}");
            var go = GameObject.Instantiate(prefab, parent);
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            // For example, x=10, y=-20, width=200, height=50 gives anchoredPosition (10,-20) and
            // sizeDelta (200,50).
            rectTrans.SetRectTransInfo(parent, x, y, width, height);
            return go;
        }

        /// <summary>
        /// 创建弹窗
        /// </summary>
        /// <param name="anchoredPos">窗口的初始位置</param>
        /// <param name="sizeDelta">窗口的初始大小</param>
        /// <param name="title">窗口的名称</param>
        /// <param name="onConfirm">确认按钮点击的事件</param>
        /// <param name="onCancel">取消按钮点击的事件，若没有则隐藏取消按钮</param>
        public static GameObject CreatePopupWindow(Transform parent,
            Vector2 anchoredPos, Vector2 sizeDelta, string title, Action onConfirm, Action onCancel = null, bool hasMask = false)
        {
            // With a mask, the mask prefab is instantiated under the given parent and the window
            // goes inside it. From here on, the window and its placement use the mask as parent.
            if (hasMask)
            {
                var maskGo = InstantiateUIElement(parent, "UIMask");
                parent = maskGo.transform;
            }
            var go = InstantiateUIElement(parent, "PopupWindowBase");
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            rectTrans.SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            var popupWindow = go.GetComponent<PopupWindow>();
            popupWindow.SetTitle(title);
            popupWindow.OnConfirmClick = onConfirm;
            popupWindow.OnCancelClick = onCancel;
            // Only the caller's own callbacks are assigned, and nothing in this overload hides the
            // window after a click.
            popupWindow.SetCancelBtnShow(onCancel != null);
            return go;
        }
        /// <summary>
        /// Like the Vector2 overload, but with a default size of 1350 by 786. After either button
        /// is clicked it also hides the window, or the whole mask with the window inside it.
        /// </summary>
        public static GameObject CreatePopupWindow(Transform parent,
            string title, Action onConfirm, Action onCancel = null,
            bool hasMask = false, int x = 0, int y = 0, int width = 1350, int height = 786)
        {
            if (hasMask)
            {
                var maskGo = InstantiateUIElement(parent, "UIMask");
                parent = maskGo.transform;
            }
            var go = InstantiateUIElement(parent, "PopupWindowBase");
            RectTransform rectTrans = go.GetComponent<RectTransform>();
            rectTrans.SetRectTransInfo(parent, x, y, width, height);
            var popupWindow = go.GetComponent<PopupWindow>();
            popupWindow.SetTitle(title);
            popupWindow.OnConfirmClick = onConfirm;
            // The hide handler is appended after onConfirm, so the caller's action runs first.
            // Using += on a null delegate just yields the handler on its own.
            popupWindow.OnConfirmClick += () =>
            {
                // At this point parent has been reassigned to the mask's transform, so
                // deactivating it also hides the window as its child.
                if (hasMask) parent.gameObject.SetActive(false);
                else go.SetActive(false);
            };
            popupWindow.OnCancelClick = onCancel;
            popupWindow.OnCancelClick += () =>
            {
                if (hasMask) parent.gameObject.SetActive(false);
                else go.SetActive(false);
            };
            // Visibility follows the onCancel argument, not OnCancelClick, because OnCancelClick
            // is never null once the hide handler has been added.
            popupWindow.SetCancelBtnShow(onCancel != null);
            return go;
        }

        /// <summary>
        /// 创建TMP Text
        /// </summary>
        public static TextMeshProUGUI UGUICreateTMPText(Transform parent,
            Vector2 anchoredPos, Vector2 sizeDelta, float fontSize, string text = "")
        {
            // Uses the "Text" prefab, so this throws if that key is not loaded.
            var gameObject = InstantiateUIElement(parent, "Text");
            var tmp = gameObject.GetComponent<TextMeshProUGUI>();
            tmp.rectTransform.SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            tmp.SetText(text);
            tmp.fontSize = fontSize;
            return tmp;
        }
        /// <summary>
        /// Defaults to a font size of 36 and a 100 by 100 rect at the parent's center.
        /// </summary>
        public static TextMeshProUGUI UGUICreateTMPText(Transform parent = null, string text = "",
            int x = 0, int y = 0, int width = 100, int height = 100, float fontSize = 36)
        {
            var gameObject = InstantiateUIElement(parent, "Text");
            var tmp = gameObject.GetComponent<TextMeshProUGUI>();
            tmp.rectTransform.SetRectTransInfo(parent, x, y, width, height);
            tmp.SetText(text);
            tmp.fontSize = fontSize;
            return tmp;
        }

        /// <summary>
        /// 创建CImage
        /// </summary>
        public static CImage UGUICreateCImage(Transform parent,
            Vector2 anchoredPos, Vector2 sizeDelta, Sprite sprite = null)
        {
            var gameObject = InstantiateUIElement(parent, "Image");
            var image = gameObject.GetComponent<CImage>();
            image.rectTransform.SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            // A null sprite replaces the prefab's sprite with none.
            image.sprite = sprite;
            return image;
        }
        public static CImage UGUICreateCImage(Transform parent,
           Vector2 anchoredPos, Vector2 sizeDelta, string sprite = "", bool autoSize = false)
        {
            var gameObject = InstantiateUIElement(parent, "Image");
            var image = gameObject.GetComponent<CImage>();
            image.rectTransform.SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            // This overload passes the sprite name and autoSize to CImage.SetSprite instead of
            // assigning a Sprite.
            image.SetSprite(sprite, autoSize);
            return image;
        }

        public static CImage UGUICreateCImage(Transform parent = null,
            Sprite sprite = null, int x = 0, int y = 0, int width = 100, int height = 100)
        {
            var gameObject = InstantiateUIElement(parent, "Image");
            var image = gameObject.GetComponent<CImage>();
            image.rectTransform.SetRectTransInfo(parent, x, y, width, height);
            image.sprite = sprite;
            return image;
        }

        /// <summary>
        /// Differs from the overload above only in taking a sprite name and autoSize, which go to
        /// SetSprite.
        /// </summary>
        public static CImage UGUICreateCImage(Transform parent = null,
           string sprite = "", bool autoSize = false, int x = 0, int y = 0, int width = 100, int height = 100)
        {
            var gameObject = InstantiateUIElement(parent, "Image");
            var image = gameObject.GetComponent<CImage>();
            image.rectTransform.SetRectTransInfo(parent, x, y, width, height);
            image.SetSprite(sprite, autoSize);
            return image;
        }

        /// <summary>
        /// 创建CButton
        /// </summary>
        public static CButton UGUICreateCButton(Transform parent,
            Vector2 anchoredPos, Vector2 sizeDelta, float fontSize, string text, string sprite = "")
        {
            var gameObject = InstantiateUIElement(parent, "Button");
            var btn = gameObject.GetComponent<CButton>();
            // A null or empty sprite name keeps the prefab's button sprite. Otherwise the button's
            // image must be a CImage for the cast to succeed.
            if (!string.IsNullOrEmpty(sprite))
                ((CImage)btn.image).SetSprite(sprite);
            // GetComponentInChildren returns the first TextMeshProUGUI on the button or its
            // children, so the label must be the first such component in the prefab.
            btn.GetComponentInChildren<TextMeshProUGUI>().SetText(text);
            btn.GetComponentInChildren<TextMeshProUGUI>().fontSize = fontSize;
            btn.GetComponent<RectTransform>().SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            return btn;
        }
        public static CButton UGUICreateCButton(Transform parent,
            float fontSize, string text = "", string sprite = "",int x = 0, int y = 0, int width = 100, int height = 60)
        {
            var gameObject = InstantiateUIElement(parent, "Button");
            var btn = gameObject.GetComponent<CButton>();
            if (!string.IsNullOrEmpty(sprite))
                ((CImage)btn.image).SetSprite(sprite);
            btn.GetComponentInChildren<TextMeshProUGUI>().SetText(text);
            btn.GetComponentInChildren<TextMeshProUGUI>().fontSize = fontSize;
            // Defaults to a 100 by 60 rect at the parent's center.
            btn.GetComponent<RectTransform>().SetRectTransInfo(parent, x, y, width, height);
            return btn;
        }

        /// <summary>
        /// 创建TMP InputField
        /// </summary>
        public static TMP_InputField UGUICreateTMPInputField(Transform parent,
            Vector2 anchoredPos, Vector2 sizeDelta, float fontSize, string name = "InputField",
            string text = "Enter Text...", Sprite sprite = null)
        {
            var gameObject = InstantiateUIElement(parent, "InputField");
            var tmpInputField = gameObject.GetComponent<TMP_InputField>();
            tmpInputField.GetComponent<RectTransform>().SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            // Renames the instance, which otherwise carries the prefab's name with Unity's
            // "(Clone)" suffix.
            gameObject.name = name;
            ((TMP_Text)tmpInputField.placeholder).SetText(text);
            // The text parameter fills the placeholder, not the field's value, and pointSize sets
            // the font size.
            tmpInputField.pointSize = fontSize;
            // A null sprite keeps the prefab's sprite.
            if (sprite != null)
                tmpInputField.image.sprite = sprite;
            return tmpInputField;
        }

        /// <summary>
        /// 创建CToggle
        /// </summary>
        public static CToggle UGUICreateCToggle(Transform parent, Vector2 anchoredPos, Vector2 sizeDelta, string title, bool isOn = false)
        {
            var gameObject = InstantiateUIElement(parent, "Toggle");
            var cToggle = gameObject.GetComponent<CToggle>();
            cToggle.GetComponent<RectTransform>().SetRectTransInfo(parent, anchoredPos, sizeDelta, Quaternion.identity, Vector3.one);
            // The title goes to the first TextMeshProUGUI on the toggle or its children.
            cToggle.GetComponentInChildren<TextMeshProUGUI>().SetText(title);
            cToggle.isOn = isOn;
            return cToggle;
        }

        /// <summary>
        /// 创建CToggleGroup
        /// </summary>
        public static CToggleGroup UGUICreateCToggleGroup()
        {
            // The group object gets no parent or placement here.
            GameObject gameObject = new GameObject();
            var cToggleGroup = gameObject.AddComponent<CToggleGroup>();

            return cToggleGroup;
        }
        
        /// <summary>
        /// 创建CDropdown
        /// </summary>
        public static CDropdown UGUICreateCDropdown(Transform parent)
        {
            // Only parent is given, so this resolves to the UI overload with its defaults: the
            // name "New GameObject", centered on the parent, 100 by 100.
            var gameObject = CreateGameObjectWithComponent<CDropdown>(parent);
            return gameObject;
        }

        public static void SetRectTransInfo(this RectTransform transform, Transform parent, Vector2 anchoredPosition, Vector2 sizeDelta, Quaternion localRotation, Vector3 localScale)
        {
            // SetParent keeps the world pose, so the local values are assigned only after it to
            // make them relative to the new parent.
            transform.SetParent(parent);
            transform.anchoredPosition = anchoredPosition;
            transform.sizeDelta = sizeDelta;
            transform.localRotation = localRotation;
            transform.localScale = localScale;
        }

        public static void SetRectTransInfo(this RectTransform transform, Transform parent, int x, int y, int width, int height)
        {
            // The integers become the float components of anchoredPosition and sizeDelta, with
            // identity rotation and unit scale.
            transform.SetRectTransInfo(parent, new Vector2(x, y), new(width, height), Quaternion.identity, Vector3.one);
        }

        public static void SetAnchor(this RectTransform transform, Vector2 min, Vector2 max)
        {
            transform.anchorMin = min;
            transform.anchorMax = max;
        }

        /// <summary>
        /// (0.5, 0.5) marks the middle of the parent's rect for the anchors and the middle of the
        /// element for the pivot.
        /// </summary>
        static readonly Vector2 Center = new Vector2(0.5f, 0.5f);
        public static void ResetCoordinateSystem(this RectTransform rectTransform)
        {
            // With anchorMin equal to anchorMax, sizeDelta is the element's actual size and
            // anchoredPosition is the pivot's offset from the parent's center. For example,
            // anchoredPosition (0,0) centers the element.
            rectTransform.SetPivot(Center);
            rectTransform.SetAnchor(Center, Center);
        }
    }
}
