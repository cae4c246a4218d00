/*
 * Checks that spell flags combine by bitwise OR and that the flag test passes only when the code
 * holds every bit of the mask.
 */
using BattleFieldCommon.Item;
using Xunit;

namespace BattleFieldCommon.Tests
{
    public class SpellItemTests
    {
        [Fact]
        public void CombinesAndTestsFlags()
        {
            int nCode = SpellItem.MakeSellItemCode(SpellItem.SPELL_ITEM_Mana, SpellItem.SPELL_ITEM_Blessing);
            // Mana and Blessing sit on separate bits, so their OR is 0x48.
            Assert.Equal(0x48, nCode);
            Assert.True(SpellItem.IsSellItemCode(nCode, SpellItem.SPELL_ITEM_Mana));
            Assert.True(SpellItem.IsSellItemCode(nCode, SpellItem.SPELL_ITEM_Blessing));
            Assert.False(SpellItem.IsSellItemCode(nCode, SpellItem.SPELL_ITEM_Curse));
        }

        [Fact]
        public void FlagTestNeedsEveryBitAndInitAlwaysPasses()
        {
            Assert.Equal(SpellItem.SPELL_ITEM_Evasion,
                SpellItem.MakeSellItemCode(SpellItem.SPELL_ITEM_Evasion, SpellItem.SPELL_ITEM_Evasion));

            int nBoth = SpellItem.MakeSellItemCode(SpellItem.SPELL_ITEM_Mana, SpellItem.SPELL_ITEM_Curse);
            // The first argument is the code being tested, so Mana alone lacks the Curse bit of
            // the combined mask and fails.
            Assert.False(SpellItem.IsSellItemCode(SpellItem.SPELL_ITEM_Mana, nBoth));
            Assert.True(SpellItem.IsSellItemCode(0, SpellItem.SPELL_ITEM_Init));
        }
    }
}
