/*
 * Base class for screen scripts. Its virtual hooks do nothing by default, and subclasses override
 * the ones they need. MonitorFields records the data fields the screen watches.
 * AppendMonitorFieldId and RemoveMonitorFieldId change this list and, if the element already has a
 * listener, also change GameDataBridge's monitors straight away. Each AsynchMethodCall overload
 * passes its arguments in order to the AsynchMethodDispatcher singleton, with the callback wrapped
 * by WhileAlive.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using GameData.GameDataBridge;
using GameData.Utilities;
using UnityEngine;

/// <summary>
/// The script of one screen. Its UIElement makes it from the prefab, calls OnInit with the element's
/// arguments, registers its data listener and monitors, and shows it; its CButtons' clicks come to OnClick.
/// </summary>
public class UIBase : Refers
{
	/// <summary>
	/// A field that a screen monitors: each SubId1 (all of them when null) is one DataUid given to
	/// GameDataBridge.AddDataMonitor with the element's listener id.
	/// </summary>
	public class MonitorDataField
	{
		public readonly ushort DomainId;
		public readonly ushort DataId;
		/// <summary>
		/// Defaults to ulong.MaxValue when the caller gives no subId0.
		/// </summary>
		public readonly ulong SubId0;
		public readonly uint[] SubId1;

		public MonitorDataField(ushort domainId, ushort dataId, ulong subId0 = ulong.MaxValue, uint[] subId1 = null)
		{
			DomainId = domainId;
			DataId = dataId;
			SubId0 = subId0;
			SubId1 = subId1;
		}

		public IEnumerable<DataUid> Uids()
		{
			// An empty array counts the same as null and gives one uid without SubId1. Otherwise
			// there is one uid per entry: SubId1 {3, 5} gives two uids that share DomainId, DataId
			// and SubId0. The iterator runs lazily, so it reads SubId1 each time it is enumerated.
			if (SubId1 == null || SubId1.Length == 0)
				yield return new DataUid(DomainId, DataId, SubId0);
			else
				foreach (uint subId1 in SubId1)
					yield return new DataUid(DomainId, DataId, SubId0, subId1);
		}
	}

	/// <summary>
	/// How long the screen's in or out animation takes (0: none).
	/// </summary>
	public class UIAnimation
	{
		public float duration;
	}

	[NonSerialized] public UIAnimation AnimIn = new UIAnimation();
	[NonSerialized] public UIAnimation AnimOut = new UIAnimation();
	[NonSerialized] public Sequence AnimSequenceIn;
	[NonSerialized] public Sequence AnimSequenceOut;
	/// <summary>
	/// If the element has no listener yet, Append and Remove change only this list and make no
	/// bridge calls.
	/// </summary>
	[NonSerialized] public List<MonitorDataField> MonitorFields = new List<MonitorDataField>();

	public UIElement Element { get; internal set; }

	public bool NeedDataListenerId { get; set; }

	public virtual void OnInit(ArgumentBox argsBox)
	{
	}

	public virtual void InitMonitorFieldIds()
	{
	}

	public virtual void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
	}

	protected virtual void OnClick(CButton btn)
	{
	}

	/// <summary>
	/// Internal entry point, so CButton can reach the protected OnClick.
	/// </summary>
	internal void ClickFromButton(CButton btn)
	{
		OnClick(btn);
	}

	public virtual void QuickHide()
	{
		// Needs Element to be set, because the hide goes through UIManager with that element.
		UIManager.Instance.HideUI(Element);
	}

	public virtual void PlayAudioIn()
	{
	}

	public virtual void PlayAudioOut()
	{
	}

	public virtual void NotifyUIShow()
	{
	}

	public virtual void NotifyUIHide()
	{
	}

	public void AppendMonitorFieldId(MonitorDataField field)
	{
		// The field is stored before the listener check. Appending the same field twice stores it
		// twice and monitors its uids again.
		MonitorFields.Add(field);
		if (Element != null && Element.HasListener)
			foreach (DataUid uid in field.Uids())
				GameDataBridge.AddDataMonitor(Element.GameDataListenerId, uid);
	}

	public void RemoveMonitorFieldId(ushort domainId, ushort dataId, ulong subId0)
	{
		// Loops over a copy, because removing from MonitorFields inside a foreach over the list
		// itself would throw. A field matches on DomainId, DataId and SubId0 only, so each match
		// is removed whatever its SubId1, and all its uids stop being monitored.
		foreach (MonitorDataField field in MonitorFields.ToArray())
		{
			if (field.DomainId != domainId || field.DataId != dataId || field.SubId0 != subId0)
				continue;
			MonitorFields.Remove(field);
			if (Element != null && Element.HasListener)
				foreach (DataUid uid in field.Uids())
					GameDataBridge.RemoveDataMonitor(Element.GameDataListenerId, uid);
		}
	}

	public void AsynchMethodCall(ushort domainId, ushort methodId, Action<int, RawDataPool> callback)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, WhileAlive(callback));
	}

	public void AsynchMethodCall<T1>(ushort domainId, ushort methodId, T1 arg1, Action<int, RawDataPool> callback)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, arg1, WhileAlive(callback));
	}

	public void AsynchMethodCall<T1, T2>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, Action<int, RawDataPool> callback)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, arg1, arg2, WhileAlive(callback));
	}

	public void AsynchMethodCall<T1, T2, T3>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, Action<int, RawDataPool> callback)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, arg1, arg2, arg3, WhileAlive(callback));
	}

	public void AsynchMethodCall<T1, T2, T3, T4>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Action<int, RawDataPool> callback)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, arg1, arg2, arg3, arg4, WhileAlive(callback));
	}

	public void AsynchMethodCall<T1, T2, T3, T4, T5>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, Action<int, RawDataPool> callback)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(domainId, methodId, arg1, arg2, arg3, arg4, arg5, WhileAlive(callback));
	}

	/// <summary>
	/// A reply that comes after the screen was destroyed is dropped.
	/// </summary>
	private Action<int, RawDataPool> WhileAlive(Action<int, RawDataPool> callback)
	{
		// The closure captures this and the callback, and checks this each time a reply invokes
		// it, not when the call is sent.
		return (offset, pool) =>
		{
			if (this != null)
				callback(offset, pool);
		};
	}
}
