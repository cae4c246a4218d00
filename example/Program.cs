/*
 * Builds a hero item code and splits it back into its fields, then tests its main mask, combines
 * and tests spell flags, checks two turn-sync values and prints which event code shares an
 * operation code's byte.
 */
using System;
using BattleFieldCommon.Item;
using BattleFieldCommon.Operations;

namespace BattleFieldCommon.Example
{
    public static class Program
    {
        public static void Main()
        {
            // MakeMainSub puts main 0x03 in the top byte and sub 0x01 in the next, giving
            // 0x03010000; MakeDetail then fills the low 16 bits, so the code is 0x03010002.
            int nHero = ItemInfo.MakeDetail(0x0002, ItemInfo.MakeMainSub(0x03, 0x01, 0));
            Console.WriteLine($"hero item code: 0x{nHero:x8}");

            ItemInfo.Analysis(nHero, out sbyte byMain, out byte bySub, out ushort nDetail);
            Console.WriteLine($"split: main {byMain}, sub {bySub}, detail {nDetail}");
            Console.WriteLine($"is hero: {ItemInfo.IsMainMaskCheck(nHero, ItemInfo.ITEM_MAIN_MASK_HERO)}");

            int nSpell = SpellItem.MakeSellItemCode(SpellItem.SPELL_ITEM_Mana, SpellItem.SPELL_ITEM_Blessing);
            Console.WriteLine($"spell code: 0x{nSpell:x}");
            Console.WriteLine($"has Mana: {SpellItem.IsSellItemCode(nSpell, SpellItem.SPELL_ITEM_Mana)}");
            Console.WriteLine($"has Curse: {SpellItem.IsSellItemCode(nSpell, SpellItem.SPELL_ITEM_Curse)}");

            Console.WriteLine($"turn sync with HP bit: {CommonRoom.IsCheckTurnSync(CommonRoom.TURN_SYNC_HP)}");
            Console.WriteLine($"turn sync without HP bit: {CommonRoom.IsCheckTurnSync(CommonRoom.TURN_SYNC_SUCCESS)}");

            OperationCode eOperation = OperationCode.OpCode_Game_KickOut;
            // The cast keeps only the byte value; if no EventCode has that value, the
            // interpolation prints the number instead of a name.
            EventCode eEvent = (EventCode)(byte)eOperation;
            Console.WriteLine($"{eOperation} 0x{(byte)eOperation:x2} raises {eEvent} 0x{(byte)eEvent:x2}");
        }
    }
}
