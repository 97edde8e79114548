/*
 * Shared poker vocabulary: suits, card ranks, table settings, timing constants, and bit-flag sets
 * for player actions, raise buttons and seat states, where several members are sums of single
 * bits.
 */
using System;
namespace FenmeLin
{
    public enum CardSuit
    {
        SPADE, HEARTS, DIAMONDS, CLUBS,
    }

    public enum CardType
    {
        ACE = 0,
        CARD_02 = 1,
        CARD_03 = 2,
        CARD_04 = 4,
        CARD_05 = 8,
        CARD_06 = 16,
        CARD_07 = 32,
        CARD_08 = 64,
        CARD_09 = 128,
        CARD_10 = 256,
        JACK    = 512,
        QUEEN   = 1024,
        KING    = 2048,
        JOKER   = 4096,

        /// <summary>
        /// ROYALS is 512 | 1024 | 2048 = 3584; ACE is 0 and sets no bit, while each other rank
        /// holds one bit.
        /// </summary>
        ROYALS  = (JACK | QUEEN | KING),
    }

    public enum GameMode
    {
        HOLDEM = 1, SITNGO = 2, HEADSUP = 3,
    }

    public enum GameType
    {
        FAST = 8, NORMAL = 14,
    }

    public enum MaxPlayers
    {
        ONE_ON_ONE = 2, FIVE_PLAYERS = 5, FULL_TABLE = 9,
    }

    [Flags()]
    public enum PlayerAction
    {
        INVALID          =   0, FOLD             =   1, CHECK_FOLD       =   2,
        CHECK            =   4, CALL             =   8, RAISE            =  16,
        ALL_IN           =  32, CALL_ANY         =  64, SMALL_BLIND      = 128,
        BIG_BLIND        = 256,
        /// <summary>
        /// 71 is CALL_ANY|CHECK|CHECK_FOLD|FOLD and 73 is CALL_ANY|CALL|FOLD; 65 is CALL_ANY|FOLD.
        /// </summary>
        ADVANCE_OPTION   =  71, ADVANCE_OPTION_WITH_RAISE = 73,
        ADVANCE_OPTION_WITH_COVER_CHIPS=65,
        /// <summary>
        /// 21 is RAISE|CHECK|FOLD, 41 is ALL_IN|CALL|FOLD, 33 is ALL_IN|FOLD and 9 is CALL|FOLD.
        /// </summary>
        TURN_ACTION      =  21, TURN_ACTION_WITH_RAISE = 25,
        TURN_ACTION_WITH_COVERS_CHIPS = 41,
        TURN_ACTION_NOT_ENOUGH_CREDITS = 33,
        TURN_ACTION_BEYOND_ALL_IN = 9,
        /// <summary>
        /// 127 covers FOLD through CALL_ANY but leaves out both blinds.
        /// </summary>
        ALL_ACTIONS      = 127,
    }

    public static class PokerServerConstants
    {
        public const int UPDATE_RATE = 25;
        /// <summary>
        /// Set by hand, so changing UPDATE_RATE leaves it unchanged.
        /// </summary>
        public const int FRAME_DELTA_TIME = 40; // 1000 / 25 = 40

        public const int DISTRIBUTE_CARD_SPEED_MILLIS = 250;

        public const int MILLIS_PER_MINUTE = 60000;
    }

    [Flags()]
    public enum RaiseButtons
    {
        Invalid          =  0,
        ALL_IN           =  1,
        MAX_BET          =  2,
        POT              =  4,
        SEVERTY_PERCENT  =  8,
        THIRTY_PERCENT   = 16,
        MIN_BET          = 32,
        MAX              = 64,

        /// <summary>
        /// 7 is ALL_IN|MAX_BET|POT.
        /// </summary>
        HIGHEST_PRIO     = 7,
    }

    public enum Sort
    {
        Ascending, Descending,
    }

    [Flags()]
    public enum Waiting
    {
        INVALID = 0,
        ACTIVE = 1, WAITLISTED = 2,
        FOLD   = 4, ALL_IN     = 8,
        /// <summary>
        /// 13 is ACTIVE|FOLD|ALL_IN; 14 swaps ACTIVE for WAITLISTED.
        /// </summary>
        IN_GAME = 13, SKIP_TURN = 14,
    }
}
