/*
 * Checks the turn-sync predicate against flag combinations. It also checks that same-named
 * game-room event and operation codes share a byte, and that each map code except Init is a quest
 * item code.
 */
using System;
using BattleFieldCommon.Item;
using BattleFieldCommon.Operations;
using Xunit;

namespace BattleFieldCommon.Tests
{
    public class OperationsTests
    {
        [Theory]
        [InlineData(CommonRoom.TURN_SYNC_INIT, true)]
        [InlineData(CommonRoom.TURN_SYNC_SUCCESS | CommonRoom.TURN_SYNC_FAILE, true)]
        [InlineData(CommonRoom.TURN_SYNC_HP, false)]
        [InlineData(CommonRoom.TURN_SYNC_POS | CommonRoom.TURN_SYNC_SUCCESS, false)]
        public void TurnSyncPassesOnlyWithHpAndPosClear(byte byTurnSync, bool bExpected)
        {
            Assert.Equal(bExpected, CommonRoom.IsCheckTurnSync(byTurnSync));
        }

        [Fact]
        public void GameRoomEventCodesMatchOperationCodesOfSameName()
        {
            int nPairs = 0;
            foreach (EventCode eEvent in Enum.GetValues(typeof(EventCode)))
            {
                // The Substring assumes every EventCode name begins with the eight-character event
                // prefix.
                string strName = "OpCode_" + eEvent.ToString().Substring("EveCode_".Length);
                // Events with no same-named operation are skipped, as are pairs where both bytes
                // are below 0x80.
                if (!Enum.TryParse(strName, out OperationCode eOperation)
                    || ((byte)eEvent < 0x80 && (byte)eOperation < 0x80))
                    continue;
                Assert.Equal((byte)eOperation, (byte)eEvent);
                nPairs++;
            }
            // Requires more than ten compared pairs so the loop cannot pass by skipping
            // everything.
            Assert.True(nPairs > 10);
        }

        [Fact]
        public void MapInfoCodesAreQuestItemCodes()
        {
            foreach (ROOM_MAPINFO eMap in Enum.GetValues(typeof(ROOM_MAPINFO)))
            {
                if (eMap == ROOM_MAPINFO.Mapinfo_Init)
                    continue;
                Assert.Equal(ItemInfo.ITEM_MAIN_MASK_QUEST, ItemInfo.GetMainCode((int)eMap));
                Assert.True(ItemInfo.IsSubCode((int)eMap) && ItemInfo.IsDetailCode((int)eMap));
            }
        }
    }
}
