/*
 * Hides the tip when no SkillGroup is given. Otherwise it picks a pointer into the life skill
 * values for group 0 or the combat skill values for group 1.
 */
using FrameWork;

public class MouseTipSkillData : MouseTipBase
{
    protected override unsafe void Init(ArgumentBox argsBox)
    {
        if (!argsBox.Get("SkillGroup", out sbyte v1))
        {
            Element.Hide(false);
            return;
        }

        short* ptr = null;

        // Any group value other than 0 or 1 leaves ptr null.
        if (v1 == 0)
        {
            // ptr points at the first element of the fixed shorts buffer.
            if (argsBox.Get("LifeSkill", out GameData.Domains.Character.LifeSkillShorts v2)) ptr = &v2.Items.FixedElementField;
        }
        else if (v1 == 1)
        {
            if (argsBox.Get("CombatSkill", out GameData.Domains.Character.CombatSkillShorts v2)) ptr = v2.Items;
        }

        if ((nint) ptr != 0 && argsBox.Get("SkillBoxLangId", out ushort v3))
        {
        }
    }
}
