/*
 * Defines the fixed set of server events as singleton instances, each pairing a one-byte code with
 * a display name. Each constructor call registers its instance in the static EventMap. The map
 * therefore fills while the static fields are initialised in declaration order, with codes handed
 * out by a running counter. EventName turns a received code back into its name.
 */
using System.Collections.Generic;

namespace FenmeLin
{
    public class PokerServerEvent
    {
        /// <summary>
        /// Lookup from code to event, filled by the constructor. It has no initializer and is
        /// created on first use instead, because field initializers run in text order. An
        /// initializer placed below the event fields would run after them and replace the filled
        /// map with an empty one.
        /// </summary>
        private static Dictionary<byte, PokerServerEvent> EventMap;

        #region private fields

        private byte byteCode;
        private string name;

        #endregion


        #region initial section

        /// <summary>
        /// Private, so the static fields below are the only instances. Dictionary.Add throws
        /// ArgumentException on a repeated code, which would surface as a
        /// TypeInitializationException on first use of the class, so codes must stay unique.
        /// </summary>
        private PokerServerEvent(byte byteCode, string name)
        {
            this.byteCode = byteCode;
            this.name = name;
            if (EventMap == null)
            {
                EventMap = new Dictionary<byte, PokerServerEvent>();
            }
            EventMap.Add(byteCode, this);
        }

        /// <summary>
        /// This counter must be declared before the event fields. Static initializers run in text
        /// order, so each ++ gives the next code. JOIN_TABLE gets 1 and PLAYER_REWARD_DONE gets 46.
        /// Inserting or reordering fields shifts every later code on the wire. A byte can hold at
        /// most 255 events before the counter wraps to 0 and then repeats codes.
        /// </summary>
        private static byte BYTE_CODE_COUNTER = 0x00;
        /// <summary>
        /// The pre-increment makes the first code 1, so 0 is never assigned and EventName(0)
        /// reports an invalid code.
        /// </summary>
        public static readonly PokerServerEvent JOIN_TABLE = new PokerServerEvent(++BYTE_CODE_COUNTER, "JoinTable");
        public static readonly PokerServerEvent LEAVE_TABLE = new PokerServerEvent(++BYTE_CODE_COUNTER, "LeaveTable");
        public static readonly PokerServerEvent PLAYER_LEFT = new PokerServerEvent(++BYTE_CODE_COUNTER, "PlayerLeft");
        public static readonly PokerServerEvent START_GAME = new PokerServerEvent(++BYTE_CODE_COUNTER, "StartGame");
        public static readonly PokerServerEvent TURN_CHANGED = new PokerServerEvent(++BYTE_CODE_COUNTER, "TurnChanged");
        public static readonly PokerServerEvent END_TURN = new PokerServerEvent(++BYTE_CODE_COUNTER, "EndTurn");
        public static readonly PokerServerEvent NOT_ENOUGH_PLAYERS = new PokerServerEvent(++BYTE_CODE_COUNTER, "NotEnoughPlayers");
        public static readonly PokerServerEvent TURN_TIME_UPDATE = new PokerServerEvent(++BYTE_CODE_COUNTER, "TurnTimeUpdate");
        public static readonly PokerServerEvent UPDATE_PLAYER_ACTION = new PokerServerEvent(++BYTE_CODE_COUNTER, "UpdatePlayerAction");
        public static readonly PokerServerEvent UPDATE_PLAYER_BUYIN = new PokerServerEvent(++BYTE_CODE_COUNTER, "UpdatePlayerBuyIn");
        public static readonly PokerServerEvent DEAL_CARDS = new PokerServerEvent(++BYTE_CODE_COUNTER, "DealCards");
        public static readonly PokerServerEvent SHOW_COMMUNITY_CARD = new PokerServerEvent(++BYTE_CODE_COUNTER, "ShowCommunityCard");
        public static readonly PokerServerEvent SHOW_REBUY_CHIPS = new PokerServerEvent(++BYTE_CODE_COUNTER, "ShowRebuyChips");
        public static readonly PokerServerEvent COLLECT_BETS = new PokerServerEvent(++BYTE_CODE_COUNTER, "CollectBets");
        public static readonly PokerServerEvent END_ROUND = new PokerServerEvent(++BYTE_CODE_COUNTER, "EndRound");
        public static readonly PokerServerEvent NEW_ROUND = new PokerServerEvent(++BYTE_CODE_COUNTER, "NewRound");
        public static readonly PokerServerEvent UPDATE_DEALER = new PokerServerEvent(++BYTE_CODE_COUNTER, "UpdateDealer");
        public static readonly PokerServerEvent UPDATE_SEATS_INCLUDED_IN_ROUND = new PokerServerEvent(++BYTE_CODE_COUNTER, "UpdateSeatsIncludedInRound");
        public static readonly PokerServerEvent UPDATE_ACTION_BUTTONS = new PokerServerEvent(++BYTE_CODE_COUNTER, "UpdateActionButtons");
        public static readonly PokerServerEvent HIDE_ACTION_BUTTONS = new PokerServerEvent(++BYTE_CODE_COUNTER, "HideActionButtons");
        public static readonly PokerServerEvent SHOW_POCKET_CARDS = new PokerServerEvent(++BYTE_CODE_COUNTER, "ShowPocketCards");
        public static readonly PokerServerEvent SHOW_WINNING_HAND = new PokerServerEvent(++BYTE_CODE_COUNTER, "ShowWinningHand");
        public static readonly PokerServerEvent STOP_GAME_TIMER = new PokerServerEvent(++BYTE_CODE_COUNTER, "StopGameTimer");
        public static readonly PokerServerEvent BOUGHT_CHIPS = new PokerServerEvent(++BYTE_CODE_COUNTER, "BoughtChips");
        public static readonly PokerServerEvent FIRST_ROUND_STARTED = new PokerServerEvent(++BYTE_CODE_COUNTER, "FirstRoundStarted");
        public static readonly PokerServerEvent BLINDS_INCREASED = new PokerServerEvent(++BYTE_CODE_COUNTER, "BlindsIncreased");
        public static readonly PokerServerEvent FOLD = new PokerServerEvent(++BYTE_CODE_COUNTER, "Fold");
        public static readonly PokerServerEvent CALL = new PokerServerEvent(++BYTE_CODE_COUNTER, "Call");
        public static readonly PokerServerEvent CHECK = new PokerServerEvent(++BYTE_CODE_COUNTER, "Check");
        public static readonly PokerServerEvent RAISE = new PokerServerEvent(++BYTE_CODE_COUNTER, "Raise");
        public static readonly PokerServerEvent ALL_IN = new PokerServerEvent(++BYTE_CODE_COUNTER, "AllIn");
        public static readonly PokerServerEvent ADVANCED_ACTION = new PokerServerEvent(++BYTE_CODE_COUNTER, "AdvancedAction");
        //for tournament
        public static readonly PokerServerEvent WIN_AT_RANK = new PokerServerEvent(++BYTE_CODE_COUNTER, "WinAtRank");
        /// <summary>
        /// Tournament events share the same counter as table events, so their codes continue the
        /// sequence: WIN_AT_RANK gets 33 and TOURNAMENT_ENDED gets 34.
        /// </summary>
        public static readonly PokerServerEvent TOURNAMENT_ENDED = new PokerServerEvent(++BYTE_CODE_COUNTER, "TournamentEnded");

        public static readonly PokerServerEvent REMOVE_PLAYER_AVATAR = new PokerServerEvent(++BYTE_CODE_COUNTER, "RemovePlayerAvatar");
        public static readonly PokerServerEvent PLAYER_RECONNECTED = new PokerServerEvent(++BYTE_CODE_COUNTER, "PlayerReconnected");
        public static readonly PokerServerEvent SEND_CHAT_MESSAGE = new PokerServerEvent(++BYTE_CODE_COUNTER, "SendChatMessage");
        public static readonly PokerServerEvent RECEIVE_CHAT_MESSAGE = new PokerServerEvent(++BYTE_CODE_COUNTER, "ReceiveChatMessage");
        public static readonly PokerServerEvent TIP_DEALER = new PokerServerEvent(++BYTE_CODE_COUNTER, "TipDealer");
        public static readonly PokerServerEvent DEDUCT_CHIPS = new PokerServerEvent(++BYTE_CODE_COUNTER, "DeductChips");
        public static readonly PokerServerEvent ADD_BUDDY = new PokerServerEvent(++BYTE_CODE_COUNTER, "AddBuddy");
        public static readonly PokerServerEvent NOTIFY_ADD_BUDDY = new PokerServerEvent(++BYTE_CODE_COUNTER, "NotifyAddBuddy");
        public static readonly PokerServerEvent UPDATE_HAND_STRENGTH = new PokerServerEvent(++BYTE_CODE_COUNTER, "UpdateHandStrength");

        public static readonly PokerServerEvent PLAYER_CATCHUP = new PokerServerEvent(++BYTE_CODE_COUNTER, "PlayerCatchUp");
        public static readonly PokerServerEvent PLAYER_CATCHUP_DONE = new PokerServerEvent(++BYTE_CODE_COUNTER, "PlayerCatchUpDone");
        /// <summary>
        /// This is the last code assigned, 46, so an event appended after it would get 47.
        /// </summary>
        public static readonly PokerServerEvent PLAYER_REWARD_DONE = new PokerServerEvent(++BYTE_CODE_COUNTER, "PlayerRewardDone");
        #endregion

        #region properties

        /// <summary>
        /// The one-byte code taken from the counter and fixed at construction.
        /// </summary>
        public byte ByteCode
        {
            get { return byteCode; }
        }

        /// <summary>
        /// The readable name given at construction. EventName returns it for a known code.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        #endregion

        #region method

        /// <summary>
        /// To identify event Name easily
        /// </summary>
        public static string EventName(byte byteCode)
        {
            // Reading EventMap first runs the class's static initialization, so all 46 events are
            // registered before this lookup. An unknown code returns a message instead of
            // throwing. EventName(1) gives "JoinTable", while EventName(0) gives "Invalid code!
            // code:0".
            if (!EventMap.ContainsKey(byteCode))
            {
                return "Invalid code! code:" + byteCode;
            }
            return EventMap[byteCode].Name;
        }
        #endregion
    }
}
