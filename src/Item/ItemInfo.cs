/*
 * Packs an item code into one non-negative int and reads it back: bits 24-30 hold the main kind,
 * bits 16-23 the sub kind, and the low 16 bits a detail split into a high and a low byte. The Make
 * methods OR one field into an existing value. Analysis unpacks every field into separate out
 * values, the Get methods return a field still in its bit position, and the Is methods test
 * whether a field is non-zero. For example, MakeMainSub(0x0b, 0x01, 0x0001) gives 0x0b010001, and
 * GetMainCode of that gives 0x0b000000, which equals ITEM_MAIN_MASK_QUEST.
 */
namespace BattleFieldCommon.Item
{
    public static class ItemInfo
    {
        public const int ITEM_MAIN_SUB_MASK = 0x7fff_0000;
        /// <summary>
        /// The main mask leaves bit 31 clear, so built codes stay positive as an int;
        /// ITEM_LO_DETAIL_MASK doubles as a one-byte mask after shifting in Analysis.
        /// </summary>
        public const int ITEM_MAIN_MASK = 0x7f00_0000;
        public const int ITEM_SUB_MASK = 0x00ff_0000;
        public const int ITEM_DETAIL_MASK = 0x0000_ffff;
        public const int ITEM_HI_DETAIL_MASK = 0x0000_ff00;
        public const int ITEM_LO_DETAIL_MASK = 0x0000_00ff;
        public const int ITEM_ALL_MASK = 0x7fff_ffff;

        /// <summary>
        /// Main kinds are stored already shifted into bits 24-30, so they compare directly against
        /// GetMainCode results or serve as nMainMask in IsMainMaskCheck.
        /// </summary>
        public const int ITEM_MAIN_MASK_HERO = 0x03000000;
        public const int ITEM_MAIN_MASK_SKIN = 0x04000000;
        public const int ITEM_MAIN_MASK_INSIGNIA = 0x05000000;
        public const int ITEM_MAIN_MASK_SPELLSCROLL = 0x06000000;
        public const int ITEM_MAIN_MASK_MINION = 0x08000000;
        public const int ITEM_MAIN_MASK_MONSTER = 0x09000000;
        public const int ITEM_MAIN_MASK_CHALLENGE = 0x0a000000;
        public const int ITEM_MAIN_MASK_QUEST = 0x0b000000;
        public const int ITEM_MAIN_MASK_SKILL = 0x0c000000;
        public const int ITEM_MAIN_MASK_BUFF = 0x0d000000;


        /// <summary>
        /// Main/Sub 3/2 = 5 bytes : 1 bytes empty + 3 bytes
        /// must use unsigned int : -1 ~ 2147483647
        /// useage: ex) hero : Main : Berseker&lt;3&gt; Sub : bandana&lt;3
        /// </summary>
        public static int MakeMainSub(sbyte byMain, byte bySub, int nSourceValue)
        {
            // Nothing is cleared first, so any bits already set in nSourceValue at these positions
            // merge with the new ones; build from 0 or from a value whose fields are still empty.
            return (byMain << 24 | bySub << 16 | nSourceValue);
        }

        /// <summary>
        /// Make code in Main
        /// </summary>
        public static int MakeMain(sbyte byMain, int nSourceValue)
        {
            return (byMain << 24 | nSourceValue);
        }

        /// <summary>
        /// Make code in Sub
        /// </summary>
        public static int MakeSub(byte bySub, int nSourceValue)
        {
            return (bySub << 16 | nSourceValue);
        }

        // Detail 2 bytes
        public static int MakeDetail(ushort nDetail, int nSourceValue)
        {
            return (nDetail | nSourceValue);
        }

        public static int MakeHighDetail(sbyte byHiDetail, int nSourceValue)
        {
            return (byHiDetail << 8 | nSourceValue);
        }

        public static int MakeLowDetail(byte byLoDetail, int nSourceValue)
        {
            return (byLoDetail | nSourceValue);
        }

        // Analysis
        public static void Analysis(int nSourceValue, out sbyte byMain, out byte bySub, out ushort nDetail)
        {
            byMain = (sbyte)((nSourceValue >> 24) & ITEM_LO_DETAIL_MASK);
            bySub = (byte)((nSourceValue >> 16) & ITEM_LO_DETAIL_MASK);
            // Each field is shifted down to bit 0 and masked, so 0x0b010001 yields main 0x0b, sub
            // 0x01 and detail 0x0001.
            nDetail = (ushort)(nSourceValue & ITEM_DETAIL_MASK);
        }

        // Analysis
        public static void Analysis(int nSourceValue, out sbyte byMain, out byte bySub, out byte byHiDetail, out byte byLoDetail)
        {
            byMain = (sbyte)((nSourceValue >> 24) & ITEM_LO_DETAIL_MASK);
            bySub = (byte)((nSourceValue >> 16) & ITEM_LO_DETAIL_MASK);
            byHiDetail = (byte)((nSourceValue >> 8) & ITEM_LO_DETAIL_MASK);
            byLoDetail = (byte)(nSourceValue & ITEM_LO_DETAIL_MASK);
        }

        public static int GetMainSubCode(int nSourceValue)
        {
            return (ITEM_MAIN_SUB_MASK & nSourceValue);
        }

        public static int GetMainCode(int nSourceValue)
        {
            return (ITEM_MAIN_MASK & nSourceValue);
        }

        public static int GetSubCode(int nSourceValue)
        {
            return (ITEM_SUB_MASK & nSourceValue);
        }

        public static int GetDetailCode(int nSourceValue)
        {
            // Returns the 16-bit detail in place; for 0x0b010001 it gives 0x0001.
            return (ITEM_DETAIL_MASK & nSourceValue);
        }

        public static int GetHiDetailCode(int nSourceValue)
        {
            return (ITEM_HI_DETAIL_MASK & nSourceValue);
        }

        public static int GetLoDetailCode(int nSourceValue)
        {
            return (ITEM_LO_DETAIL_MASK & nSourceValue);
        }


        public static bool IsMainCode(int nSourceValue)
        {
            return ((ITEM_MAIN_MASK & nSourceValue) > 0);
        }


        public static bool IsMainMaskCheck(int nSourceValue, int nMainMask)
        {
            if (!IsMainCode(nMainMask))
                return false;

            // Rejects a mask with no main bits, then requires every bit of the mask to be present
            // in the source rather than equal main bytes; 0x0b010001 checked against 0x0b000000
            // gives true.
            return (nMainMask & nSourceValue) == nMainMask;
        }


        public static bool IsSubCode(int nSourceValue)
        {
            return ((ITEM_SUB_MASK & nSourceValue) > 0);
        }

        public static bool IsDetailCode(int nSourceValue)
        {
            return ((ITEM_DETAIL_MASK & nSourceValue) > 0);
        }

        public static bool IsHiDetailCode(int nSourceValue)
        {
            return ((ITEM_HI_DETAIL_MASK & nSourceValue) > 0);
        }

        public static bool IsLoDetailCode(int nSourceValue)
        {
            return ((ITEM_LO_DETAIL_MASK & nSourceValue) > 0);
        }
    }
}
