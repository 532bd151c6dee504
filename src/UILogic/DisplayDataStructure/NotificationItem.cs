using System;
using System.Collections.Generic;
using System.Linq;
using GameData.Domains.LifeRecord.GeneralRecord;

namespace UILogic.DisplayDataStructure
{
	/// <summary>
	/// One line of the month's report: a notification record, with the records of the same kind and date
	/// merged into it when they differ only in the kind's mergeable arguments (those are listed together).
	/// </summary>
	public class NotificationItem
	{
		public readonly int Date;

		public readonly List<RenderInfo> RenderInfoList = new List<RenderInfo>();

		public RenderedArgumentCollection RenderedArgumentCollection;

		private readonly Func<short, List<sbyte>> _getMergeableParameters;

		private string _text;

		public NotificationItem(int date, RenderInfo renderInfo, Func<short, List<sbyte>> getMergeableParameters)
		{
			Date = date;
			RenderInfoList.Add(renderInfo);
			_getMergeableParameters = getMergeableParameters;
		}

		/// <summary>
		/// Takes the record in when it is of the same kind and date and its other arguments are the same.
		/// </summary>
		public bool TryMerge(int date, RenderInfo renderInfo)
		{
			RenderInfo first = RenderInfoList[0];
			if (date != Date || renderInfo.RecordType != first.RecordType || renderInfo.Arguments.Count != first.Arguments.Count)
				return false;
			List<sbyte> mergeable = _getMergeableParameters?.Invoke(renderInfo.RecordType);
			if (mergeable == null || mergeable.Count == 0)
				return false;
			for (int i = 0; i < first.Arguments.Count; i++)
				if (!mergeable.Contains((sbyte)i) && first.Arguments[i] != renderInfo.Arguments[i])
					return false;
			RenderInfoList.Add(renderInfo);
			SetDirty();
			return true;
		}

		public void SetDirty()
		{
			_text = null;
		}

		/// <summary>
		/// The text with its arguments filled in; a merged argument lists every record's value.
		/// </summary>
		public override string ToString()
		{
			if (_text != null)
				return _text;
			RenderInfo first = RenderInfoList[0];
			object[] args = new object[first.Arguments.Count];
			for (int i = 0; i < args.Length; i++)
			{
				IEnumerable<string> values = RenderInfoList.Where(info => i < info.Arguments.Count).Select(info => Render(info.Arguments[i])).Distinct();
				args[i] = string.Join(LocalStringManager.Get(415), values);
			}
			try
			{
				_text = string.Format(first.Text ?? string.Empty, args).ColorReplace();
			}
			catch (FormatException)
			{
				_text = (first.Text ?? string.Empty).ColorReplace();
			}
			return _text;
		}

		private string Render((sbyte, int) argument) => RenderedArgumentCollection?.Get(argument.Item1, argument.Item2) ?? string.Empty;
	}
}
