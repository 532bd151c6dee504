/*
 * Carries the settings for one dialog request: a type code that defaults to yes/no, title and
 * content text, yes and no callbacks, a space-confirm flag and optional labels for grouped
 * buttons.
 */
using System;
using FrameWork;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable CS0649
public class DialogCmd
{
    /// <summary>
    /// Defaults to DialogType.YesNo, the only code defined here.
    /// </summary>
    public sbyte Type = 1;
    /// <summary>
    /// The Type values: 1 asks yes or no.
    /// </summary>
    public static class DialogType
    {
        public const sbyte YesNo = 1;
    }
    public string Title;
    public string Content;
    [Obsolete("Disabled Attribute")]
    public byte ContentType;
    public Action Yes;
    public Action No;
    [Obsolete("Disabled Attribute")]
    public bool MouseRightCancel;
    public bool SpaceConfirm;
    [Obsolete("Disabled Attribute")]
    public bool CancelCallNo;
    public string GroupYesText;
    public string GroupNoText;
    public string GroupCancelText;
}
#pragma warning restore
