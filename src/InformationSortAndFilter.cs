/*
 * Keeps unfiltered normal and secret information lists. On every input change, filter toggle
 * change or sort button click it rebuilds a filtered, sorted view and passes it to OnListUpdate. A
 * negative information type from the active filter toggle selects the secret package; any other
 * value selects the normal entries of that template type. Initialize must run before the setters,
 * because UpdateList reads the sort buttons it registers in _settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using GameData.Domains.Information;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class InformationSortAndFilter : Refers
{
    /// <summary>
    /// Values from 0 up are matched by index and by name to the children of the sort button holder.
    /// </summary>
    public enum SortType
    {
        Invalid = -1,
        Time,
        Grade,
        Count,
    }

    [NonSerialized]
    public Action<List<NormalInformation>, SecretInformationDisplayPackage> OnListUpdate;

    /// <summary>
    /// Per sort button, the button and its direction: 0 means unsorted, -1 descending and 1
    /// ascending. UpdateList multiplies the comparison result by this direction.
    /// </summary>
    private readonly IDictionary<SortType, (CButton, int)> _settings = new Dictionary<SortType, (CButton, int)>();
    private RectTransform _sortBtnHolder;
    [SerializeField] private CToggleGroup _filterTogGroup;

    public CToggleGroup FilterToggleGroup => _filterTogGroup;

    private readonly List<NormalInformation> _InputNormalInformation = new List<NormalInformation>();
    private SecretInformationDisplayPackage _InputSecretInformation = null;

    private readonly List<NormalInformation> _OutputNormalInformation = new List<NormalInformation>();
    private SecretInformationDisplayPackage _OutputSecretInformation = null;

    /// <summary>
    /// Stays 0 until a filter toggle becomes active, so the first UpdateList calls filter normal
    /// entries by type 0.
    /// </summary>
    private sbyte _InformationType;

    public void Initialize()
    {
        // Returns early on repeat calls, so listeners are registered once and _settings.Add never
        // meets a duplicate key.
        if (_sortBtnHolder != null) return;
        _sortBtnHolder = CGet<RectTransform>("SortTypeHolder");
        for (int j = 0; j < _sortBtnHolder.childCount; ++j)
        {
            // Child index j is cast to SortType and its name is used to find the button, so the
            // holder's children must match the enum names in order; for j = 1 the child named
            // Grade is looked up.
            var type = (SortType)j;
            var sortBtn = _sortBtnHolder.Find(type.ToString()).GetComponent<CButton>();
            Transform arrow = sortBtn.transform.GetChild(0);
            CImage active = sortBtn.transform.Find("CheckMark").GetComponent<CImage>();
            arrow.gameObject.SetActive(false);
            active.enabled = false;
            _settings.Add(type, (sortBtn, 0));
            // type and sortBtn are declared inside the loop body, so each listener captures its
            // own button and type.
            sortBtn.ClearAndAddListener(() => OnClickSortType(sortBtn, type));
        }

        _filterTogGroup.InitPreOnToggle();
        _filterTogGroup.OnActiveToggleChange = OnFilterToggleChange;
    }

    /// <summary>
    /// Each click moves the button one step through a cycle: hidden arrow (0), then upright arrow
    /// (-1, descending), then flipped arrow (1, ascending), then hidden again (0). The check mark
    /// follows the arrow's visibility, and the list is rebuilt at once.
    /// </summary>
    private void OnClickSortType(CButton btn, SortType type)
    {
        Transform arrow = btn.transform.GetChild(0);
        CImage active = btn.transform.Find("CheckMark").GetComponent<CImage>();

        if (arrow.gameObject.activeSelf)
        {
            if (arrow.localScale.y > 0)
            {
                arrow.localScale = arrow.localScale.SetY(-1);
                _settings[type] = (btn, 1);
            }
            else
            {
                arrow.gameObject.SetActive(false);
                _settings[type] = (btn, 0);
            }
        }
        else
        {
            arrow.gameObject.SetActive(true);
            arrow.localScale = arrow.localScale.SetY(1);
            _settings[type] = (btn, -1);
        }

        active.enabled = arrow.gameObject.activeSelf;

        UpdateList();
    }

    public void UpdateList()
    {
        LayoutRebuilder.ForceRebuildLayoutImmediate(_filterTogGroup.GetComponent<RectTransform>());

        _OutputNormalInformation.Clear();
        _OutputSecretInformation = null;

        // Secret mode passes the input package through by reference, so the sort below reorders
        // the list inside the package the caller supplied. Only the Time button is shown in this
        // mode, and only the Grade button in normal mode.
        if (_InformationType < 0)
        {
            _OutputSecretInformation = _InputSecretInformation;
            _settings[SortType.Time].Item1.gameObject.SetActive(true);
            _settings[SortType.Grade].Item1.gameObject.SetActive(false);
        }
        else
        {
            _OutputNormalInformation.AddRange(_InputNormalInformation.Where(f => Information.Instance[f.TemplateId].Type == _InformationType));
            _settings[SortType.Time].Item1.gameObject.SetActive(false);
            _settings[SortType.Grade].Item1.gameObject.SetActive(true);
        }

        // Counts come from the full inputs, not the filtered output, so each toggle shows its own
        // total whatever filter is active.
        foreach (var tog in _filterTogGroup.GetAll())
        {
            sbyte type = UI_CharacterMenuInformation.IndexToInformationType(tog.Key);
            var count = 0;
            if (type < 0)
            {
                if (_InputSecretInformation != null)
                {
                    // Toggles whose key maps to a negative type split the secret entries. Key 5
                    // counts entries with HolderCount of zero or less, and other such toggles
                    // count entries above zero. The shown list is not split this way.
                    count = (tog.Key == 5) ? (_InputSecretInformation.SecretInformationDisplayDataList.Count(d => d.HolderCount <= 0)) : (_InputSecretInformation.SecretInformationDisplayDataList.Count(d => d.HolderCount > 0));
                }
            }
            else
            {
                count = _InputNormalInformation.Count(n => Information.Instance[n.TemplateId].Type == type);
            }

            tog.transform.Find("Amount").GetComponent<TMP_Text>().text = $"({count})";
        }

        // sort
        if (_OutputSecretInformation != null)
        {
            // Applies only while the Time button is visible and its direction is nonzero. It
            // compares the 4-byte integers read from each entry's raw data starting at the second
            // byte; for values 7 and 3 with direction -1, (7-3)*-1 = -4 puts 7 first.
            if (_settings[SortType.Time].Item1.gameObject.activeSelf
                && _settings[SortType.Time].Item2 is var sort and not 0)
            {
                _OutputSecretInformation.SecretInformationDisplayDataList.Sort((a, b) =>
                {
                    unsafe
                    {
                        int id0, id1;
                        fixed (byte* d0 = a.RawData.RawData)
                        {
                            byte* p0 = d0;
                            id0 = *(int*)(p0 + 1);
                        }

                        fixed (byte* d1 = b.RawData.RawData)
                        {
                            byte* p1 = d1;
                            id1 = *(int*)(p1 + 1);
                        }

                        return (id0 - id1) * sort;
                    }
                });
            }
            else
            {
                // Without an active Time sort, secret entries fall back to ascending
                // SecretInformationMetaDataId.
                _OutputSecretInformation.SecretInformationDisplayDataList.Sort((a, b) => a.SecretInformationMetaDataId - b.SecretInformationMetaDataId);
            }
        }

        if (_OutputNormalInformation != null)
        {
            // Normal entries compare by Level, then by TemplateId on ties, both scaled by the
            // direction; with direction 0 they keep their input order.
            if (_settings[SortType.Grade].Item1.gameObject.activeSelf
                && _settings[SortType.Grade].Item2 is var sort and not 0)
            {
                _OutputNormalInformation.Sort((a, b) =>
                {
                    if (a.Level == b.Level)
                        return (a.TemplateId - b.TemplateId) * sort;
                    return (a.Level - b.Level) * sort;
                });
            }
        }

        // OnListUpdate is invoked unchecked, so it must be assigned first; in normal mode it gets
        // a fresh empty package instead of null.
        OnListUpdate(_OutputNormalInformation, _OutputSecretInformation ?? new SecretInformationDisplayPackage());
    }

    /// <summary>
    /// A null sequence empties the normal list instead of throwing.
    /// </summary>
    public void SetNormalInformationList(IEnumerable<NormalInformation> normalInformation)
    {
        _InputNormalInformation.Clear();
        if (normalInformation != null)
            _InputNormalInformation.AddRange(normalInformation);

        UpdateList();
    }

    public void SetSecretInformationList(SecretInformationDisplayPackage secretInformationDisplayData)
    {
        // Stored by reference; null makes every secret-type toggle show a count of zero.
        _InputSecretInformation = secretInformationDisplayData;

        UpdateList();
    }

    /// <summary>
    /// Only the toggle that becomes active changes the filter; an event with no new toggle leaves
    /// the type and the list unchanged.
    /// </summary>
    private void OnFilterToggleChange(CToggle togNew, CToggle togOld)
    {
        if (togNew != null)
        {
            _InformationType = UI_CharacterMenuInformation.IndexToInformationType(togNew.Key);
            UpdateList();
        }
    }
}
