/*
 * Names turn-sync state bits and decides whether a turn sync counts as passed: IsCheckTurnSync
 * returns true only when neither the HP bit nor the position bit is set, so 0x10 passes while 0x11
 * and 255 do not.
 */
namespace BattleFieldCommon.Operations
{
    public static class CommonRoom
    {
        // Turn 동기화 체크
        public const byte TURN_SYNC_INIT = 0;
        public const byte TURN_SYNC_HP = 0x01;
        public const byte TURN_SYNC_POS = 0x02;
        public const byte TURN_SYNC_SUCCESS = 0x10;
        public const byte TURN_SYNC_FAILE = 0x20;
        public const byte TURN_SYNC_TURN = 255;

        public static bool IsCheckTurnSync(byte byTurnSync)
        {
            if ((byTurnSync & TURN_SYNC_HP) == TURN_SYNC_HP)
                return false;
            if ((byTurnSync & TURN_SYNC_POS) == TURN_SYNC_POS)
                return false;

            return true;
        }
    }
}
