using UnityEngine;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// The adventure's detail panel: holds the summary (AreaSummaryInfo) and the opening conditions
    /// (AreaOpenCondition). Show slides the summary in; BtnClose slides it out, which writes its edits back.
    /// </summary>
    public class AdventureEditorDetailInfo : Refers
    {
        public static AdventureEditorDetailInfo Instance;

        private void Awake()
        {
            Instance = this;
            CGet<CButton>("BtnClose").ClearAndAddListener(Hide);
        }

        public void Show()
        {
            gameObject.SetActive(true);
            CGet<AdventureSummaryInfo>("AreaSummaryInfo").Show();
        }

        public void Hide()
        {
            var summaryInfo = CGet<AdventureSummaryInfo>("AreaSummaryInfo");
            if (summaryInfo.isShown)
                summaryInfo.Hide();
        }
    }
}
