/*
 * Represents a playing card as a rank, a suit and a face-down flag, and converts it to and from
 * two compact forms: a short text code such as "ah" or "10h", and a single byte. The dictionaries
 * map ranks and suits to text codes and back. The CARD_VALUES and CARD_SUITS arrays supply the
 * positions that the byte form stores. ConvertToByte and ConvertToCard pack and unpack those
 * positions with the same bit layout, so both arrays must keep their order for stored or sent
 * bytes to decode to the same cards. PokerCardSort orders cards by rank alone, for sorting methods
 * that take an IComparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenmeLin
{
    [Serializable]
    public sealed class PokerCard
    {
        #region constant field

        /// <summary>
        /// Maps each suit to its one-letter code. ToCardString and ToStringCards append this code
        /// after the rank code.
        /// </summary>
        public static readonly Dictionary<CardSuit, string> SuitToString = new Dictionary<CardSuit, string>
                                                                               {
                                                                                   { CardSuit.SPADE, "s" },
                                                                                   { CardSuit.HEARTS, "h" },
                                                                                   { CardSuit.DIAMONDS, "d" },
                                                                                   { CardSuit.CLUBS, "c" },
                                                                               };

        /// <summary>
        /// Reverse of SuitToString, used by the string constructor. The keys are lowercase and the
        /// default comparer is case-sensitive, so "S" or an unknown letter throws
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, CardSuit> StrToSuit = new Dictionary<string, CardSuit>
                                                                            {
                                                                                { "s", CardSuit.SPADE },
                                                                                { "h", CardSuit.HEARTS },
                                                                                { "d", CardSuit.DIAMONDS },
                                                                                { "c", CardSuit.CLUBS },
                                                                            };

        /// <summary>
        /// Rank codes for ToCardString. Ten is the only two-character code, so a ten of hearts
        /// becomes "10h" while every other card is two characters long.
        /// </summary>
        public static readonly Dictionary<CardType, string> CardToString = new Dictionary<CardType, string>
                                                                               {
                                                                                   { CardType.ACE, "a" },
                                                                                   { CardType.CARD_02, "2" },
                                                                                   { CardType.CARD_03, "3" },
                                                                                   { CardType.CARD_04, "4" },
                                                                                   { CardType.CARD_05, "5" },
                                                                                   { CardType.CARD_06, "6" },
                                                                                   { CardType.CARD_07, "7" },
                                                                                   { CardType.CARD_08, "8" },
                                                                                   { CardType.CARD_09, "9" },
                                                                                   { CardType.CARD_10, "10" },
                                                                                   { CardType.JACK, "j" },
                                                                                   { CardType.QUEEN, "q" },
                                                                                   { CardType.KING, "k" },
                                                                               };

        /// <summary>
        /// Same as CardToString except that ten maps to "t". That gives every card a two-character
        /// code, e.g. ten of hearts becomes "th".
        /// </summary>
        public static readonly Dictionary<CardType, string> CardToStringWithOut10 = new Dictionary<CardType, string>
                                                                                        {
                                                                                            { CardType.ACE, "a" },
                                                                                            { CardType.CARD_02, "2" },
                                                                                            { CardType.CARD_03, "3" },
                                                                                            { CardType.CARD_04, "4" },
                                                                                            { CardType.CARD_05, "5" },
                                                                                            { CardType.CARD_06, "6" },
                                                                                            { CardType.CARD_07, "7" },
                                                                                            { CardType.CARD_08, "8" },
                                                                                            { CardType.CARD_09, "9" },
                                                                                            { CardType.CARD_10, "t" },
                                                                                            { CardType.JACK, "j" },
                                                                                            { CardType.QUEEN, "q" },
                                                                                            { CardType.KING, "k" },
                                                                                        };

        /// <summary>
        /// Numeric strength per rank with ace high, so ace is 14 rather than 1 and king is 13.
        /// </summary>
        public static readonly Dictionary<CardType, Int32> HighCardValues = new Dictionary<CardType, int>
                                                                                {
                                                                                    { CardType.CARD_02, 2 },
                                                                                    { CardType.CARD_03, 3 },
                                                                                    { CardType.CARD_04, 4 },
                                                                                    { CardType.CARD_05, 5 },
                                                                                    { CardType.CARD_06, 6 },
                                                                                    { CardType.CARD_07, 7 },
                                                                                    { CardType.CARD_08, 8 },
                                                                                    { CardType.CARD_09, 9 },
                                                                                    { CardType.CARD_10, 10 },
                                                                                    { CardType.JACK, 11 },
                                                                                    { CardType.QUEEN, 12 },
                                                                                    { CardType.KING, 13 },
                                                                                    { CardType.ACE, 14 },
                                                                                };
        /// <summary>
        /// Parses a rank code back to a CardType. It accepts both "10" and "t" for ten, so it reads
        /// the output of either CardToString table.
        /// </summary>
        public static readonly Dictionary<string, CardType> StrToCard = new Dictionary<string, CardType>
                                                                            {
                                                                                { "a", CardType.ACE },
                                                                                { "2", CardType.CARD_02 },
                                                                                { "3", CardType.CARD_03 },
                                                                                { "4", CardType.CARD_04 },
                                                                                { "5", CardType.CARD_05 },
                                                                                { "6", CardType.CARD_06 },
                                                                                { "7", CardType.CARD_07 },
                                                                                { "8", CardType.CARD_08 },
                                                                                { "9", CardType.CARD_09 },
                                                                                { "10", CardType.CARD_10 },
                                                                                { "t", CardType.CARD_10 },
                                                                                { "j", CardType.JACK },
                                                                                { "q", CardType.QUEEN },
                                                                                { "k", CardType.KING },
                                                                            };

        #endregion

        #region constant field

        /// <summary>
        /// A shared face-down two of clubs. In the byte form it encodes to 0x44: face-down bit
        /// 0x40, rank index 1 shifted to 0x04, suit index 0.
        /// </summary>
        public static readonly PokerCard COMMON_FACEDOWN_CARD = new PokerCard(CardType.CARD_02, CardSuit.CLUBS, true);

        /// <summary>
        /// Named values for the isFaceDown argument and for IsFaceDown: true means face down.
        /// </summary>
        public static readonly bool FACE_DOWN = true;
        public static readonly bool FACE_UP = false;

        /// <summary>
        /// The array order defines the two suit bits of the byte form: clubs 0, diamonds 1, hearts
        /// 2, spades 3. Reordering it changes how every encoded byte decodes.
        /// </summary>
        public static readonly CardSuit[] CARD_SUITS = new CardSuit[]
                                                           {
                                                               CardSuit.CLUBS,
                                                               CardSuit.DIAMONDS,
                                                               CardSuit.HEARTS,
                                                               CardSuit.SPADE
                                                           };

        /// <summary>
        /// The array order defines the four rank bits of the byte form: ace 0, two 1, and so on up
        /// to king 12. Indexes 13 to 15 fit in four bits but have no entry here.
        /// </summary>
        public static readonly CardType[] CARD_VALUES = new CardType[]
                                                            {
                                                                CardType.ACE,
                                                                CardType.CARD_02,
                                                                CardType.CARD_03,
                                                                CardType.CARD_04,
                                                                CardType.CARD_05,
                                                                CardType.CARD_06,
                                                                CardType.CARD_07,
                                                                CardType.CARD_08,
                                                                CardType.CARD_09,
                                                                CardType.CARD_10,
                                                                CardType.JACK,
                                                                CardType.QUEEN,
                                                                CardType.KING
                                                            };

        #endregion
        /// <summary>
        /// Builds a face-down card from text codes such as ("a", "s") or ("t", "h"). An unknown or
        /// uppercase code throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public PokerCard(string type, string suit)
        {
            this.Type = StrToCard[type];
            this.Suit = StrToSuit[suit];
            IsFaceDown = FACE_DOWN;
        }
        /// <summary>
        /// Cards built without an explicit flag start face down.
        /// </summary>
        public PokerCard(CardType type, CardSuit suit)
            : this(type, suit, FACE_DOWN)
        {
        }
        public PokerCard(CardType type, CardSuit suit, bool isFaceDown)
        {
            this.Type = type;
            this.Suit = suit;
            IsFaceDown = isFaceDown;
        }

        public CardType Type { get; private set; }

        public CardSuit Suit { get; private set; }

        public Int32 Value { get; private set; }

        /// <summary>
        /// Unlike Type and Suit, this can be set after construction, so a card can be turned over
        /// in place. The flag also takes part in Equals and in the byte form.
        /// </summary>
        public bool IsFaceDown { get; set; }

        #region public methods

        /// <summary>
        /// Debug only
        /// </summary>
        public override String ToString()
        {
            // Uses the enum member names, so a king of hearts prints as "HEARTS-KING".
            return Suit + "-" + Type;
        }

        public String ToCardString()
        {
            // Writes the rank code, then the suit code. For example, ace of spades gives "as" and
            // ten of diamonds gives "10d". The face-down flag is not included.
            return CardToString[Type] + SuitToString[Suit];
        }

        public String ToCardString(bool withOut10)
        {
            // false keeps the "10" form; true switches to the table that writes ten as "t".
            if (!withOut10)
                return CardToString[Type] + SuitToString[Suit];

            return CardToStringWithOut10[Type] + SuitToString[Suit];
        }
        public byte ToByte()
        {
            // Delegates to the static encoder, so the face-down flag is kept in bit 0x40.
            return PokerCard.ConvertToByte(this);
        }


        /// <summary>
        /// Compares suit, rank and face-down flag, so the same card face up and face down are not
        /// equal. This is an overload rather than an override of object.Equals, so it is chosen
        /// only when the argument's static type is PokerCard. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public bool Equals(PokerCard other)
        {
            return Suit == other.Suit && Type == other.Type && IsFaceDown == other.IsFaceDown;
        }
        #endregion

        #region static convert method

        public static PokerCard ConvertToCard(byte byteCard)
        {
            // Bit 0x40 is the face-down flag. Bit 0x80 is not read.
            int faceDownByte = byteCard & 0x40;
            bool isFaceDown = faceDownByte > 0;

            // The low two bits index CARD_SUITS, so every value from 0 to 3 is a valid suit.
            int cardSuit = byteCard & 0x03;
            CardSuit suit = CARD_SUITS[cardSuit];

            // Bits 2 to 5 index CARD_VALUES. Worked example: 0x72 has 0x40 set (face down), its
            // low bits are 2 (hearts) and (0x72 >> 2) & 0x0F is 12 (king), so it decodes to a
            // face-down king of hearts. A rank index from 13 to 15 throws
            // IndexOutOfRangeException.
            int cardValue = ((byteCard >> 2) & 0x0F);
            CardType type = CARD_VALUES[cardValue];

            return new PokerCard(type, suit, isFaceDown);
        }


        /// <summary>
        /// Debug only, return in cards string, e.g. "ah 3d 4s 5c"
        /// </summary>
        public static string ToStringCards(byte[] cards)
        {
            // Decodes each byte the same way as ConvertToCard, but ignores the face-down bit and
            // writes tens as "t". For example, { 0x03, 0x72 } gives "as kh " with a trailing
            // space, and an empty array gives an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (byte card in cards)
            {
                int cardSuit = card & 0x03;
                CardSuit suit = CARD_SUITS[cardSuit];

                int cardValue = ((card >> 2) & 0x0F);
                CardType type = CARD_VALUES[cardValue];
                sb.Append(CardToStringWithOut10[type]);
                sb.Append(SuitToString[suit]);
                sb.Append(" ");
            }
            return sb.ToString();
        }

        public static byte ConvertToByte(PokerCard card)
        {
            // Layout from high to low: bit 6 is face down, bits 2 to 5 hold the rank index and
            // bits 0 to 1 hold the suit index; bit 7 stays clear.
            int cardByte = 0;
            if (card.IsFaceDown)
            {
                cardByte = 0x40;
            }

            int cardValueIndex = GetCardValueIndex(card.Type);
            // The rank index is at most 12, so after the shift it stays within 0x30 and never
            // overlaps the suit bits or the face-down bit.
            cardByte |= (cardValueIndex << 2);

            int cardSuitIndex = GetCardSuitIndex(card.Suit);
            cardByte |= cardSuitIndex;

            // The largest result is 0x40 | 0x30 | 0x03 = 0x73, so the mask and cast lose nothing.
            // Example: a face-up ace of spades gives 0 | (0 << 2) | 3 = 0x03.
            return (byte)(cardByte & 0xFF);
        }
        public static byte ConvertToByte(CardType type, CardSuit suit)
        {
            // Unlike the card overload, this one has no flag argument and always sets the
            // face-down bit, matching the default of the two-argument constructor.
            int cardByte = 0x40;
            int cardValueIndex = GetCardValueIndex(type);
            cardByte |= (cardValueIndex << 2);

            int cardSuitIndex = GetCardSuitIndex(suit);
            cardByte |= cardSuitIndex;

            return (byte)(cardByte & 0xFF);
        }
        #endregion

        #region helper method

        private static int GetCardValueIndex(CardType cardType)
        {
            // Linear search over the 13 ranks. The returned position is what the byte stores, so
            // the result depends on the order of CARD_VALUES.
            for (int i = 0; i < CARD_VALUES.Length; i++)
                if (CARD_VALUES[i] == cardType)
                    return i;

            // Reached only for a CardType value that is not listed in CARD_VALUES.
            throw new Exception("Can't determine index for card type: " + cardType);
        }

        private static int GetCardSuitIndex(CardSuit suit)
        {
            // Same linear search over the four suits; the position becomes the low two bits of the
            // byte.
            for (int i = 0; i < CARD_SUITS.Length; i++)
                if (CARD_SUITS[i] == suit)
                    return i;

            throw new Exception("Can't determine index for suit: " + suit);
        }

        #endregion
    }

    #region PokerCardSort

    /// <summary>
    /// Orders cards by the underlying value of CardType alone, ignoring suit and the face-down
    /// flag. Cards of equal rank compare as 0, and because Array.Sort and List.Sort are not stable,
    /// such cards may end up in any relative order.
    /// </summary>
    public class PokerCardSort : IComparer<PokerCard>
    {
        private Sort sortType;
        public PokerCardSort(Sort sortType)
        {
            this.sortType = sortType;
        }
        public int Compare(PokerCard x, PokerCard y)
        {
            if (sortType == Sort.Ascending)
                return CompareAsc(x, y);

            // Any sort value other than Ascending sorts in descending order.
            return CompareDes(x, y);
        }

        /// <summary>
        /// Relies on the declared order of the CardType values, not on HighCardValues, so where ace
        /// falls depends on the enum definition.
        /// </summary>
        public int CompareAsc(PokerCard x, PokerCard y)
        {
            if (x.Type > y.Type)
                return 1;
            else if (x.Type < y.Type)
                return -1;
            return 0;
        }

        /// <summary>
        /// Mirror of CompareAsc with the signs swapped, so higher CardType values come first.
        /// </summary>
        public int CompareDes(PokerCard x, PokerCard y)
        {
            if (x.Type < y.Type)
                return 1;
            else if (x.Type > y.Type)
                return -1;
            return 0;
        }
    }

    #endregion
}
