using UnityEngine;

namespace EventEditor
{
    /// <summary>
    /// 事件编辑器子窗口基类
    /// </summary>
    public class EventEditorSubPageBase : Refers
    {
        /// <summary>
        /// It is never assigned here, so a subclass must set it before use.
        /// </summary>
        protected OperateStack OperateStack;

        /// <summary>
        /// 内部初始化
        /// </summary>
        protected virtual void InternalInit() { }

        /// <summary>
        /// 显示
        /// </summary>
        public virtual void Show() { }

        /// <summary>
        /// 隐藏
        /// </summary>
        public virtual void Hide() { }
    }
}
