/*
 * Hosts one of two editors, chosen by what the selected map element holds. ShowEdit opens the node
 * editor or the branch editor based on the type of refers.UserObject. Hide runs the one-shot
 * OnHideEdit callback, then asks whichever editor is visible to hide. The panel deactivates only
 * once that editor reports it has finished hiding.
 */
using AdventureEditor.Beta;
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace AdventureEditor.Beta
{
    public class MapElementEditPanel : MonoBehaviour
    {
        public CButton HideEdit;
        public Action OnHideEdit;
        public AdventureNodeEditor NodeEditor;
        public AdventureBranchEditor branchEditor;

        public static MapElementEditPanel Instance;
        void Awake()
        {
            // Instance points at the most recently awakened panel, and the panel and its hide
            // button both start inactive.
            Instance = this;
            gameObject.SetActive(false);
            HideEdit.gameObject.SetActive(false);
            HideEdit.ClearAndAddListener(Hide);
        }
        public void Hide()
        {
            OnHideEdit?.Invoke();
            // Clearing the callback after invoking it makes each registered OnHideEdit run at most
            // once.
            OnHideEdit = null;
            if (NodeEditor.gameObject.activeSelf)
            {
                // Deactivation waits for the editor's own hide to finish; if neither editor is
                // active, the panel stays active.
                NodeEditor.OnHideFinish = () => gameObject.SetActive(false);
                NodeEditor.Hide();
            }
            else if (branchEditor.gameObject.activeSelf)
            {
                branchEditor.OnHideFinish = () => gameObject.SetActive(false);
                branchEditor.Hide();
            }
        }

        public void ShowEdit(Refers refers)
        {
            HideEdit.gameObject.SetActive(true);
            gameObject.SetActive(true);
            // If UserObject is neither type, the panel and hide button still show, but no editor
            // opens.
            if (refers.UserObject is EditingAdventureNode)
                NodeEditor.Show(refers);
            else if (refers.UserObject is EditingAdventureBranch)
                branchEditor.Show(refers);
        }
    }

}
