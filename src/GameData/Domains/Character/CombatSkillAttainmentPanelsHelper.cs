/*
 * Treats a short array as fixed-size panels of combat skill template ids. The array holds 252
 * bytes, or 126 shorts, split into 9 shorts per combat skill type. Whole-array and per-type
 * operations work on raw memory, while Get and Set index single slots by type and grade.
 */
using GameData.Utilities;

namespace GameData.Domains.Character
{
    public static class CombatSkillAttainmentPanelsHelper
    {
        /// <summary>
        /// The size is in bytes, so every array passed in must hold at least 126 shorts.
        /// </summary>
        private const int Size = 252;

        public static unsafe void Initialize(short[] panels)
        {
            fixed (short* pPanels = panels)
            {
                // All 252 bytes are set through SetMemoryToMinusOne.
                CollectionUtils.SetMemoryToMinusOne((byte*)pPanels, Size);
            }
        }

        public static unsafe void CopyAll(short[] src, short[] dest)
        {
            fixed (short* pSrc = src, pDest = dest)
            {
                System.Buffer.MemoryCopy(pSrc, pDest, Size, Size);
            }
        }

        public static unsafe bool EqualAll(short[] lhs, short[] rhs)
        {
            fixed (short* pLhs = lhs, pRhs = rhs)
            {
                return CollectionUtils.Equals((byte*)pLhs, (byte*)pRhs, Size);
            }
        }

        public static unsafe void GetPanel(short[] panels, sbyte combatSkillType, short* pCombatSkillTemplateIds)
        {
            fixed (short* pPanels = panels)
            {
                // Each type's panel is 18 bytes, copied as two longs plus one short. For example,
                // type 2 starts at byte 36, which is short index 18, the same slot Get uses for
                // type 2 and grade 0.
                var pPanel = (byte*)pPanels + 18 * combatSkillType;
                *(long*)pCombatSkillTemplateIds = *(long*)pPanel;
                *((long*)pCombatSkillTemplateIds + 1) = *((long*)pPanel + 1);
                *((short*)pCombatSkillTemplateIds + 8) = *((short*)pPanel + 8);
            }
        }

        public static unsafe void SetPanel(short[] panels, sbyte combatSkillType, short* pCombatSkillTemplateIds)
        {
            fixed (short* pPanels = panels)
            {
                var pPanel = (byte*)pPanels + 18 * combatSkillType;
                *(long*)pPanel = *(long*)pCombatSkillTemplateIds;
                *((long*)pPanel + 1) = *((long*)pCombatSkillTemplateIds + 1);
                *((short*)pPanel + 8) = *((short*)pCombatSkillTemplateIds + 8);
            }
        }

        public static short Get(short[] panels, sbyte combatSkillType, sbyte grade)
        {
            // This is the same 9-per-type layout as GetPanel. For example, type 1 with grade 3
            // reads index 12.
            var index = 9 * combatSkillType + grade;
            return panels[index];
        }

        public static void Set(short[] panels, sbyte combatSkillType, sbyte grade, short combatSkillTemplateId)
        {
            var index = 9 * combatSkillType + grade;
            panels[index] = combatSkillTemplateId;
        }
    }
}
