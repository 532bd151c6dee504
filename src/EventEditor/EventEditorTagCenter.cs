/*
 * Keeps a static instance set by Init and copies a label's text to the system clipboard. Highlight
 * tags are stripped first.
 */
using System;
using TMPro;
using UnityEngine;

namespace EventEditor
{
    /// <summary>
    /// 事件编辑器-文本标签中心
    /// </summary>
    public class EventEditorTagCenter : EventEditorSubPageBase
    {
        public static EventEditorTagCenter Instance = null;
        public static void Init(EventEditorTagCenter instance)
        {
            Instance = instance;
        }
        /// <summary>
        /// 复制文本（移除标记）
        /// </summary>
        /// <param name="valueLabel"></param>
        public void Copy(TextMeshProUGUI valueLabel)
        {
            // Both tags are removed wherever they appear, so "a <mark>b</mark>" is copied as "a
            // b".
            GUIUtility.systemCopyBuffer = valueLabel.text.Replace("<mark>", string.Empty).Replace("</mark>", string.Empty);
        }
    }
}
