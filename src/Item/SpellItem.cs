/*
 * Defines spell items as single-bit flags, combines them by OR into one code and tests whether a
 * code contains given flags.
 */
namespace BattleFieldCommon.Item
{
    public class SpellItem
    {
        public const int SPELL_ITEM_MASK = 0x7fff_ffff;

        public const int SPELL_ITEM_Init = 0x0000_0000 | 0;
        public const int SPELL_ITEM_Resurrection = 0x0000_0000 | 0x1;
        public const int SPELL_ITEM_Conecntration = 0x0000_0000 | 0x2;
        public const int SPELL_ITEM_Fitness = 0x0000_0000 | 0x4;
        public const int SPELL_ITEM_Mana = 0x0000_0000 | 0x8;
        public const int SPELL_ITEM_Teleportation = 0x0000_0000 | 0x10;
        public const int SPELL_ITEM_Evasion = 0x0000_0000 | 0x20;
        public const int SPELL_ITEM_Blessing = 0x0000_0000 | 0x40;
        public const int SPELL_ITEM_Curse = 0x0000_0000 | 0x80;

        public static int MakeSellItemCode(int nAddItem1, int nAddItem2)
        {
            return (nAddItem1 | nAddItem2);
        }

        public static bool IsSellItemCode(int nSourceValue, int nItem)
        {
            // True when every bit of nItem is set in the source: 0x9 (Resurrection and Mana)
            // contains 0x8 but not 0x2, and an nItem of 0 matches any value.
            if ((nSourceValue & nItem) == nItem)
            {
                return true;
            }

            return false;
        }
    }
}
