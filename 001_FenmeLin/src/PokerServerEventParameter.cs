/*
 * Defines a fixed set of event parameters, each pairing a one-byte code with a name, held as
 * static read-only instances of a class that cannot be constructed from outside. Each field's
 * initializer takes its code from a shared static counter by pre-incrementing it. Static
 * initializers run in the order they are written, so codes climb by one down the list. Reordering,
 * inserting or deleting a field therefore renumbers every field after it. Callers read each pair
 * through the ByteCode and Name properties.
 */
namespace FenmeLin
{
    /// <summary>
    /// Equals is not overridden, so two parameters are equal only when they are the same static
    /// instance, and the fields below are the only instances that exist.
    /// </summary>
    public class PokerServerEventParameter
    {
        /// <summary>
        /// Both fields are written only by the constructor, so each instance is fixed once built,
        /// even though neither field is marked readonly.
        /// </summary>
        byte byteCode;
        string name;
        /// <summary>
        /// Private, so only this class's own initializers create instances; the caller passes a
        /// code already taken from the counter.
        /// </summary>
        private PokerServerEventParameter(byte byteCode, string name)
        {
            this.byteCode = byteCode;
            this.name = name;
        }

        /// <summary>
        /// Starts at 0 and is used with prefix ++, so code 0 is never handed out and the counter
        /// ends at the last code assigned.
        /// </summary>
        static byte BYTE_CODE_COUNTER = 0;

        /// <summary>
        /// Its initializer moves the counter from 0 to 1, so this first field gets code 1.
        /// </summary>
        public static readonly PokerServerEventParameter LEAGUE_DATA_GAME_MODE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "LeagueDataGameMode");
        public static readonly PokerServerEventParameter LEAGUE_DATA_GAME_TYPE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "LeagueDataGameType");
        /// <summary>
        /// TABLE_ID is 3 and TABLE_NUMBER 4; the table fields end with TABLE_CITY at 6.
        /// </summary>
        public static readonly PokerServerEventParameter TABLE_ID = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TableId");
        public static readonly PokerServerEventParameter TABLE_NUMBER = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TableNumber");
        public static readonly PokerServerEventParameter TABLE_DEALER = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TableDealer");
        public static readonly PokerServerEventParameter TABLE_CITY = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TableCity");
        /// <summary>
        /// Code 7, which is unrelated to PlayerAction.SMALL_BLIND, whose value is 128.
        /// </summary>
        public static readonly PokerServerEventParameter SMALL_BLIND = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "SmallBlind");
        public static readonly PokerServerEventParameter BIG_BLIND = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "BigBlind");
        public static readonly PokerServerEventParameter BUYIN = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "BuyIn");
        /// <summary>
        /// Gets 10 because it is the tenth initializer, and each of the nine before it raised the
        /// counter by one.
        /// </summary>
        public static readonly PokerServerEventParameter TOTAL_BET = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TotalBet");
        public static readonly PokerServerEventParameter NUMBER_OF_SEATS = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "NumberOfSeats");
        public static readonly PokerServerEventParameter STARTED = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Started");
        public static readonly PokerServerEventParameter DEALER_SEAT_INDEX = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "DealerSeatIndex");
        public static readonly PokerServerEventParameter TABLE_COMMUNITY_CARDS = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TableCommunityCards");
        public static readonly PokerServerEventParameter BUTTONS_ENABLED = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ButtonsEnabled");
        /// <summary>
        /// CHIPS_START is 16 and TABLE_FEE 17, and the three prize fields after them take 18 to 20.
        /// </summary>
        public static readonly PokerServerEventParameter CHIPS_START = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ChipsStart");
        public static readonly PokerServerEventParameter TABLE_FEE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TableFee");
        public static readonly PokerServerEventParameter FIRST_PRIZE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "FirstPrize");
        public static readonly PokerServerEventParameter SECOND_PRIZE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "SecondPrize");
        public static readonly PokerServerEventParameter THIRD_PRIZE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ThirdPrize");
        /// <summary>
        /// Code 21 opens the player fields, which run through SEAT_INDEX at 25.
        /// </summary>
        public static readonly PokerServerEventParameter PLAYER_NETWORK_ID = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerNetworkId");
        public static readonly PokerServerEventParameter PLAYER_PARSE_ID = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerParseId");
        public static readonly PokerServerEventParameter PLAYER_NAME = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerName");
        public static readonly PokerServerEventParameter PLAYER_PHOTO_URL = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerPhotoUrl");
        public static readonly PokerServerEventParameter SEAT_INDEX = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "SeatIndex");
        /// <summary>
        /// PLAYER_ACTION is 26 and PLAYER_SELECTED_ACTION 27; these are parameter codes, not
        /// PlayerAction flag values.
        /// </summary>
        public static readonly PokerServerEventParameter PLAYER_ACTION = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerAction");
        public static readonly PokerServerEventParameter PLAYER_SELECTED_ACTION = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerSelectedAction");
        /// <summary>
        /// Code 28, which has no link to any Waiting flag value.
        /// </summary>
        public static readonly PokerServerEventParameter PLAYER_WAITING = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerWaiting");
        public static readonly PokerServerEventParameter PLAYER_RAISE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerRaise");
        /// <summary>
        /// Codes 30 to 35 run from ALL_IN to MIN_BET; they share names with RaiseButtons members
        /// but not their values, so RaiseButtons.POT is 4 while this POT is 32.
        /// </summary>
        public static readonly PokerServerEventParameter ALL_IN = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "AllIn");
        public static readonly PokerServerEventParameter MAX_BET = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "MaxBet");
        public static readonly PokerServerEventParameter POT = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Pot");
        public static readonly PokerServerEventParameter SEVENTY = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Seventy");
        public static readonly PokerServerEventParameter THIRTY = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Thirty");
        public static readonly PokerServerEventParameter MIN_BET = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "MinBet");
        public static readonly PokerServerEventParameter CALL_TAPE_AMOUNT = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "CallTapeAmount");
        public static readonly PokerServerEventParameter ACTOR_NUMBER = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ActorNumber");
        /// <summary>
        /// TABLE_PLAYERS is 38, the forced-bet pair after it is 39 and 40, and
        /// REMAINING_MONEY_VALUES is 41.
        /// </summary>
        public static readonly PokerServerEventParameter TABLE_PLAYERS = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TablePlayers");
        public static readonly PokerServerEventParameter FORCED_BET_PLAYERS = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ForcedBetPlayers");
        public static readonly PokerServerEventParameter FORCED_BET_PLAYER_TYPES = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ForcedBetPlayerTypes");
        public static readonly PokerServerEventParameter REMAINING_MONEY_VALUES = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "RemainingMoneyValues");
        /// <summary>
        /// Code 42; inserting a field anywhere above this line would move it to 43.
        /// </summary>
        public static readonly PokerServerEventParameter POKER_SERVER_EVENT = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PokerServerEvent");
        public static readonly PokerServerEventParameter CURRENT_TURN_ACTOR_NUMBER = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "CurrentTurnActorNumber");
        public static readonly PokerServerEventParameter TURN_TIME_RATIO = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TurnTimeRatio");
        public static readonly PokerServerEventParameter POLLED_TURN_TIME = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PolledTurnTime");
        /// <summary>
        /// CARD is 46 and CARD_LIST 47.
        /// </summary>
        public static readonly PokerServerEventParameter CARD = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Card");
        public static readonly PokerServerEventParameter CARD_LIST = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "CardList");
        public static readonly PokerServerEventParameter SEATS_INCLUDED_IN_ROUND = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "SeatsIncludedInRound");
        /// <summary>
        /// The winner fields take codes 49 to 51, then TOTAL_POT gets 52.
        /// </summary>
        public static readonly PokerServerEventParameter WINNERS_HAND_VALUES = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "WinnersHandValues");
        public static readonly PokerServerEventParameter WINNERS_WON_POT = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "WinnersWonPot");
        public static readonly PokerServerEventParameter WINNING_HAND = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "WinningHand");
        public static readonly PokerServerEventParameter TOTAL_POT = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "TotalPot");
        /// <summary>
        /// BOUGHT_CHIPS is 53, RANK 54 and PRIZE 55; MESSAGE below is 57.
        /// </summary>
        public static readonly PokerServerEventParameter BOUGHT_CHIPS = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "BoughtChips");
        public static readonly PokerServerEventParameter RANK = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Rank");
        public static readonly PokerServerEventParameter PRIZE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Prize");
        public static readonly PokerServerEventParameter REMOVE_AVATAR = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "RemoveAvatar");
        public static readonly PokerServerEventParameter MESSAGE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "Message");
        public static readonly PokerServerEventParameter CHIP_COUNT = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ChipCount");
        public static readonly PokerServerEventParameter HAND_STRENGTH = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "HandStrength");
        /// <summary>
        /// The three buddy-request fields take codes 60 to 62.
        /// </summary>
        public static readonly PokerServerEventParameter SENDER_ADDBUDDY_REQUEST = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "SenderAddBuddyRequest");
        public static readonly PokerServerEventParameter SENDER_ADDBUDDY_NAME = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "SenderAddBuddyName");
        public static readonly PokerServerEventParameter RECEIVER_ADDBUDDY_REQUEST= new PokerServerEventParameter(++BYTE_CODE_COUNTER, "ReceiverAddBuddyRequest");
        /// <summary>
        /// The player profile fields run from 63 here to 70 at PLAYER_WIN_PERCENTAGE.
        /// </summary>
        public static readonly PokerServerEventParameter PLAYER_LEVEL = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerLevel");
        public static readonly PokerServerEventParameter PLAYER_EXP = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerExp");
        public static readonly PokerServerEventParameter PLAYER_VIP = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerVip");
        public static readonly PokerServerEventParameter PLAYER_BADGE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerBadge");
        public static readonly PokerServerEventParameter PLAYER_CHIPS = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerChips");
        public static readonly PokerServerEventParameter PLAYER_POT_WON = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerPotWon");
        public static readonly PokerServerEventParameter PLAYER_HANDS_PLAYED = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerHandsPlayed");
        public static readonly PokerServerEventParameter PLAYER_WIN_PERCENTAGE = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerWinPercentage");
        /// <summary>
        /// The last field gets 71. A byte counter would wrap to 0 after 255 fields, and ++ on a
        /// byte does not throw, so a list that long would start reusing codes without any error.
        /// </summary>
        public static readonly PokerServerEventParameter PLAYER_BEST_HAND = new PokerServerEventParameter(++BYTE_CODE_COUNTER, "PlayerBestHand");

        /// <summary>
        /// Read-only, with no setter; the value is the one the counter gave this field during type
        /// initialization.
        /// </summary>
        public byte ByteCode
        {
            get
            {
                return byteCode;
            }
        }

        /// <summary>
        /// Returns the string fixed at construction; unlike the code, it is typed out by hand and
        /// does not follow from list order.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }
    }
}
