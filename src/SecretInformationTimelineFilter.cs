/*
 * Splits secret information entries into groups that share the integer read from their raw data,
 * creates one label toggle per group, and pages between groups with first, previous, next and last
 * buttons. Refresh rebuilds everything and ends by selecting the last group. Turning a label on
 * hands its group to OnGroupSwitch and updates which page buttons can be clicked. Each toggle's
 * Key is its group's index in _groupedInformationDisplayData, and the page buttons rely on this.
 */
using System.Collections.Generic;
using System.Linq;
using GameData.Domains.Information;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SecretInformationTimelineFilter : MonoBehaviour
{
    public CToggleGroup TimeLabelContainer;
    public GameObject TimeLabelTemplate;

    public CButton PagePrev;
    public CButton PageNext;
    public CButton PageFirst;
    public CButton PageLast;

    /// <summary>
    /// Groups in ascending order of their month value; each index equals the Key of that group's
    /// label toggle.
    /// </summary>
    private readonly List<List<SecretInformationDisplayData>> _groupedInformationDisplayData = new List<List<SecretInformationDisplayData>>();

    public System.Action<IList<SecretInformationDisplayData>> OnGroupSwitch;

    private void Awake()
    {
        // The template stays in the container as an inactive source for clones, with its toggle
        // off so clones start unselected.
        TimeLabelTemplate.SetActive(false);
        TimeLabelTemplate.GetComponentInChildren<CToggle>().isOn = false;
    }

    public void Refresh(IEnumerable<SecretInformationDisplayData> secretInformationDisplayData)
    {
        TimeManager timeManager = SingletonObject.getInstance<TimeManager>();

        // Existing labels are destroyed, but the template child is skipped because Finish clones
        // it.
        TimeLabelContainer.Clear();
        foreach (RectTransform child in TimeLabelContainer.transform)
        {
            if (child.gameObject == TimeLabelTemplate)
                continue;

            UnityEngine.Object.Destroy(child.gameObject);
        }

        _groupedInformationDisplayData.Clear();

        if (secretInformationDisplayData != null)
        {
            int lastGroupMonth = -1;
            List<SecretInformationDisplayData> lastGroupList = null;

            // Closes the open group: clones a label that shows its month through TimeManager,
            // wires the toggle and stores the group, then resets the tracking state. With no open
            // group it only resets.
            void Finish()
            {
                if (lastGroupList != null)
                {
                    var go = UnityEngine.Object.Instantiate(TimeLabelTemplate, TimeLabelContainer.transform);
                    go.SetActive(true);
                    go.GetComponentInChildren<TextMeshProUGUI>().text = timeManager.GetDateDisplayContent(lastGroupMonth);
                    // Copied to a local so the listener keeps this group after lastGroupList is
                    // reset.
                    var groupList = lastGroupList;
                    var toggle = go.GetComponentInChildren<CToggle>();
                    toggle.Key = _groupedInformationDisplayData.Count;
                    toggle.isOn = false;
                    toggle.onValueChanged.AddListener((isOn) =>
                    {
                        if (isOn)
                        {
                            OnGroupSwitch(groupList);

                            // Page buttons are enabled from the selected index: with three groups,
                            // key 0 disables First and Prev, and key 2 disables Last and Next.
                            bool isFirst = toggle.Key <= 0;
                            bool isLast = toggle.Key >= _groupedInformationDisplayData.Count - 1;
                            PageFirst.interactable = !isFirst;
                            PagePrev.interactable = !isFirst;
                            PageLast.interactable = !isLast;
                            PageNext.interactable = !isLast;
                        }
                    });
                    TimeLabelContainer.Add(toggle);
                    _groupedInformationDisplayData.Add(lastGroupList);
                }

                lastGroupMonth = -1;
                lastGroupList = null;
            }

            // Entries are ordered ascending by the 4-byte integer that starts at their second raw
            // byte. The loop reads this same value as the month, so equal months are adjacent and
            // each month forms one group.
            foreach (var data in secretInformationDisplayData
                    .OrderBy(d =>
                    {
                        unsafe
                        {
                            fixed (byte* b = d.RawData.RawData)
                            {
                                byte* p = b;
                                ++p;
                                int id = *(int*)p;
                                p += 4;
                                return id;
                            }
                        }
                    }))
            {
                int month = -1;
                {
                    unsafe
                    {
                        fixed (byte* b = data.RawData.RawData)
                        {
                            byte* p = b;
                            ++p;
                            month = *(int*)p;
                            p += 4;
                        }
                    }
                }

                // A new month value closes the previous group and opens a new one; the first entry
                // closes nothing because no group is open yet.
                if (lastGroupMonth != month)
                {
                    Finish();

                    lastGroupMonth = month;
                    lastGroupList = new List<SecretInformationDisplayData>();
                }

                lastGroupList.Add(data);
            }

            // The loop never closes the final group, so it is closed here.
            if (lastGroupList != null && lastGroupList.Count > 0)
                Finish();
        }

        LayoutRebuilder.ForceRebuildLayoutImmediate(TimeLabelContainer.GetComponent<RectTransform>());
        TimeLabelContainer.InitPreOnToggle();


        // Prev and Next move the selection one key from the active toggle and do nothing without
        // an active toggle.
        PagePrev.ClearAndAddListener(() =>
        {
            var active = TimeLabelContainer.GetActive();
            if (active != null)
            {
                int index = active.Key;
                int prev = index - 1;
                var prevTog = TimeLabelContainer.Get(prev);
                if (prevTog != null)
                {
                    TimeLabelContainer.Set(prevTog, true);
                }
            }
        });
        PageNext.ClearAndAddListener(() =>
        {
            var active = TimeLabelContainer.GetActive();
            if (active != null)
            {
                int index = active.Key;
                int next = index + 1;
                var nextTog = TimeLabelContainer.Get(next);
                if (nextTog != null)
                {
                    TimeLabelContainer.Set(nextTog, true);
                }
            }
        });

        PageFirst.ClearAndAddListener(() =>
        {
            int first = 0;
            var firstTog = TimeLabelContainer.Get(first);
            if (firstTog != null)
            {
                TimeLabelContainer.Set(firstTog, true);
            }
        });
        PageLast.ClearAndAddListener(() =>
        {
            // The last key is derived from the group count, matching the Key values assigned in
            // Finish.
            int last = _groupedInformationDisplayData.Count - 1;
            var lastTog = TimeLabelContainer.Get(last);
            if (lastTog != null)
            {
                TimeLabelContainer.Set(lastTog, true);
            }
        });

        // Running the Last handler selects the group with the highest month value as the starting
        // page.
        PageLast.onClick?.Invoke();
    }
}
