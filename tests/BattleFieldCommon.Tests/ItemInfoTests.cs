/*
 * Pins down the 32-bit item code layout: a signed main in the top byte, sub in the next byte, and
 * a 16-bit detail split into high and low bytes. The tests build codes with the Make helpers and
 * split them with both Analysis overloads. They read fields in place with the Get helpers and
 * check the Is predicates and the subset rule of the main-mask check.
 */
using BattleFieldCommon.Item;
using Xunit;

namespace BattleFieldCommon.Tests
{
    public class ItemInfoTests
    {
        [Fact]
        public void PacksFieldsIntoOneCode()
        {
            Assert.Equal(0x03030000, ItemInfo.MakeMainSub(3, 3, 0));

            // Each Make call fills one field of the code passed in, so main 0x0b, sub 0x01 and
            // detail 0x0002 give 0x0b010002.
            int nCode = ItemInfo.MakeDetail(0x0002, ItemInfo.MakeSub(0x01, ItemInfo.MakeMain(0x0b, 0)));
            Assert.Equal(0x0b010002, nCode);

            // High detail 0x03 lands in bits 8 to 15 and low detail 0x04 in bits 0 to 7 of the
            // existing code.
            Assert.Equal(0x0b010304, ItemInfo.MakeLowDetail(0x04, ItemInfo.MakeHighDetail(0x03, 0x0b010000)));
        }

        [Fact]
        public void SplitsCodeIntoFields()
        {
            ItemInfo.Analysis(0x0b010203, out sbyte byMain, out byte bySub, out ushort nDetail);
            Assert.Equal((sbyte)0x0b, byMain);
            Assert.Equal((byte)0x01, bySub);
            Assert.Equal((ushort)0x0203, nDetail);

            // The five-output overload splits the 16-bit detail 0x0203 into its high byte 0x02 and
            // its low byte 0x03.
            ItemInfo.Analysis(0x0b010203, out byMain, out bySub, out byte byHiDetail, out byte byLoDetail);
            Assert.Equal((sbyte)0x0b, byMain);
            Assert.Equal((byte)0x01, bySub);
            Assert.Equal((byte)0x02, byHiDetail);
            Assert.Equal((byte)0x03, byLoDetail);

            // A main above 127 is sign-extended when packed and comes back negative.
            ItemInfo.Analysis(ItemInfo.MakeMainSub(-5, 0x01, 0), out byMain, out bySub, out nDetail);
            Assert.Equal((sbyte)-5, byMain);
            Assert.Equal((byte)0x01, bySub);
        }

        [Fact]
        public void ReadsEachFieldInPlace()
        {
            // The Get helpers mask without shifting, so each field stays at its bit position, as
            // 0x00010000 for sub 0x01.
            const int nCode = 0x0b010203;
            Assert.Equal(0x0b010000, ItemInfo.GetMainSubCode(nCode));
            Assert.Equal(0x0b000000, ItemInfo.GetMainCode(nCode));
            Assert.Equal(0x00010000, ItemInfo.GetSubCode(nCode));
            Assert.Equal(0x00000203, ItemInfo.GetDetailCode(nCode));
            Assert.Equal(0x00000200, ItemInfo.GetHiDetailCode(nCode));
            Assert.Equal(0x00000003, ItemInfo.GetLoDetailCode(nCode));
        }

        [Fact]
        public void ClassifiesCode()
        {
            // The third argument fills the detail, so 0x0100 sets only the high detail byte, and
            // that is why the low-detail check fails.
            int nHero = ItemInfo.MakeMainSub(0x03, 0x01, 0x0100);
            Assert.True(ItemInfo.IsMainCode(nHero));
            Assert.True(ItemInfo.IsSubCode(nHero));
            Assert.True(ItemInfo.IsDetailCode(nHero));
            Assert.True(ItemInfo.IsHiDetailCode(nHero));
            Assert.False(ItemInfo.IsLoDetailCode(nHero));
            Assert.True(ItemInfo.IsMainMaskCheck(nHero, ItemInfo.ITEM_MAIN_MASK_HERO));
            Assert.False(ItemInfo.IsMainMaskCheck(nHero, ItemInfo.ITEM_MAIN_MASK_SKIN));

            // Each Is check fails when its own field is zero, even though every other bit of the
            // code is set.
            Assert.False(ItemInfo.IsMainCode(0x00ffffff));
            Assert.False(ItemInfo.IsSubCode(0x7f00ffff));
            Assert.False(ItemInfo.IsDetailCode(0x7fff0000));
            Assert.False(ItemInfo.IsHiDetailCode(0x7fff00ff));
        }

        [Fact]
        public void MainMaskCheckIsSubsetTestAndRejectsMaskWithoutMain()
        {
            // Quest main 0x0b holds the hero bits 0x03, so it passes the hero mask.
            Assert.True(ItemInfo.IsMainMaskCheck(ItemInfo.ITEM_MAIN_MASK_QUEST, ItemInfo.ITEM_MAIN_MASK_HERO));
            Assert.False(ItemInfo.IsMainMaskCheck(ItemInfo.ITEM_MAIN_MASK_HERO, ItemInfo.ITEM_MAIN_MASK_QUEST));

            // A mask with no main bits fails even when the source holds all of its bits.
            Assert.False(ItemInfo.IsMainMaskCheck(0x0b010002, 0x00010000));
            Assert.False(ItemInfo.IsMainMaskCheck(0x0b010002, 0));
        }
    }
}
