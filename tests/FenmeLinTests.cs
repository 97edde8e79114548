/*
 * Unit tests pin down the FenmeLin library's card, server-event and enum-flag behavior with xUnit
 * facts. Card tests round-trip text codes and byte forms and check sorting and equality. Event
 * tests use reflection over public static fields to check that byte codes run from one in
 * declaration order. Flag tests cover Has, Is, Add and Remove, including on a byte-backed enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FenmeLin;
using Xunit;

namespace Tests
{
    public class FenmeLinTests
    {
        /// <summary>
        /// Byte-backed flags that show the flag helpers do not work on byte-sized enums: Has and Is
        /// answer false, while Add and Remove throw.
        /// </summary>
        private enum ByteFlags : byte
        {
            A = 1, B = 2,
        }

        [Fact]
        public void CardTextCodes()
        {
            PokerCard ten = new PokerCard("10", "d");
            Assert.Equal("10d", ten.ToCardString());
            // With true, ten prints as "t", the same code the constructor also accepts.
            Assert.Equal("td", ten.ToCardString(true));
            Assert.Equal(CardType.CARD_10, new PokerCard("t", "d").Type);
            Assert.Throws<KeyNotFoundException>(() => new PokerCard("x", "d"));
            // Rank and suit lookups are case-sensitive: an uppercase rank or suit throws just like
            // an unknown one.
            Assert.Throws<KeyNotFoundException>(() => new PokerCard("A", "s"));
            Assert.Throws<KeyNotFoundException>(() => new PokerCard("a", "S"));
        }

        [Fact]
        public void CardByteForm()
        {
            // Every rank, suit and face state must survive ToByte then ConvertToCard unchanged, so
            // the byte form keeps all three.
            foreach (CardType type in PokerCard.CARD_VALUES)
                foreach (CardSuit suit in PokerCard.CARD_SUITS)
                    foreach (bool faceDown in new[] { true, false })
                    {
                        PokerCard card = new PokerCard(type, suit, faceDown);
                        Assert.True(card.Equals(PokerCard.ConvertToCard(card.ToByte())));
                    }

            PokerCard three = PokerCard.ConvertToCard(0x49);
            Assert.Equal((CardType.CARD_03, CardSuit.DIAMONDS, true), (three.Type, three.Suit, three.IsFaceDown));
            Assert.Equal(0x33, new PokerCard(CardType.KING, CardSuit.SPADE, PokerCard.FACE_UP).ToByte());
            Assert.Equal(0x73, PokerCard.ConvertToByte(CardType.KING, CardSuit.SPADE));
            // Ranks 13 to 15, moved up two bits, make bytes with no card behind them, and
            // ConvertToCard throws rather than returning one.
            foreach (byte rank in new byte[] { 13, 14, 15 })
                Assert.Throws<IndexOutOfRangeException>(() => PokerCard.ConvertToCard((byte)(rank << 2)));
        }

        [Fact]
        public void ToStringCardsIgnoresFaceBit()
        {
            // Each card is followed by a space, the last one too, and the face state does not
            // change the text.
            Assert.Equal("td ks ", PokerCard.ToStringCards(new byte[] { 0x25, 0x73 }));
        }

        [Fact]
        public void SortsByRank()
        {
            List<PokerCard> cards = new[] { "ks", "ah", "td", "3c" }.Select(c => new PokerCard(c.Substring(0, 1), c.Substring(1))).ToList();
            cards.Sort(new PokerCardSort(Sort.Ascending));
            // Ascending order puts ace first, before 3, ten and king, and Descending is its exact
            // reverse.
            Assert.Equal("ah 3c td ks", string.Join(" ", cards.Select(c => c.ToCardString(true))));
            cards.Sort(new PokerCardSort(Sort.Descending));
            Assert.Equal("ks td 3c ah", string.Join(" ", cards.Select(c => c.ToCardString(true))));
        }

        [Fact]
        public void EqualsCountsRankSuitAndFace()
        {
            PokerCard card = new PokerCard(CardType.ACE, CardSuit.SPADE, true);
            Assert.True(card.Equals(new PokerCard(CardType.ACE, CardSuit.SPADE, true)));
            Assert.False(card.Equals(new PokerCard(CardType.KING, CardSuit.SPADE, true)));
            Assert.False(card.Equals(new PokerCard(CardType.ACE, CardSuit.HEARTS, true)));
            Assert.False(card.Equals(new PokerCard(CardType.ACE, CardSuit.SPADE, false)));
        }

        /// <summary>
        /// Collects a type's public static fields of that same type, ordered by metadata token,
        /// which the tests below treat as declaration order.
        /// </summary>
        private static List<T> Declared<T>()
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(T))
                .OrderBy(f => f.MetadataToken)
                .Select(f => (T)f.GetValue(null))
                .ToList();
        }

        [Fact]
        public void EventCodesRunInOrderAndNameBack()
        {
            List<PokerServerEvent> events = Declared<PokerServerEvent>();
            for (int i = 0; i < events.Count; i++)
            {
                Assert.Equal(i + 1, events[i].ByteCode);
                Assert.Equal(events[i].Name, PokerServerEvent.EventName(events[i].ByteCode));
            }
            Assert.Equal("Invalid code! code:0", PokerServerEvent.EventName(0));
            // One past the last code, e.g. 7 when six events are declared, must also be invalid,
            // so the valid codes are exactly 1 to Count.
            byte next = (byte)(events.Count + 1);
            Assert.Equal("Invalid code! code:" + next, PokerServerEvent.EventName(next));
        }

        [Fact]
        public void EventParameterCodesRunInOrder()
        {
            List<byte> codes = Declared<PokerServerEventParameter>().Select(p => p.ByteCode).ToList();
            // Parameter codes must run 1, 2, 3 and onward with no gap or duplicate.
            Assert.Equal(Enumerable.Range(1, codes.Count).Select(i => (byte)i), codes);
        }

        [Fact]
        public void EnumFlagHelpers()
        {
            PlayerAction turn = PlayerAction.TURN_ACTION;
            Assert.True(turn.Has(PlayerAction.RAISE));
            Assert.False(turn.Has(PlayerAction.CALL));
            Assert.True(turn.Is(PlayerAction.TURN_ACTION));
            Assert.False(turn.Is(PlayerAction.FOLD));
            // The turn sets are built from flags: beyond-all-in plus RAISE is the raise turn, and
            // a turn without CHECK and RAISE but with CALL is beyond-all-in.
            Assert.Equal(PlayerAction.TURN_ACTION_WITH_RAISE, PlayerAction.TURN_ACTION_BEYOND_ALL_IN.Add(PlayerAction.RAISE));
            Assert.Equal(PlayerAction.TURN_ACTION_BEYOND_ALL_IN, turn.Remove(PlayerAction.CHECK | PlayerAction.RAISE).Add(PlayerAction.CALL));

            Waiting waiting = Waiting.ACTIVE.Add(Waiting.FOLD).Add(Waiting.ALL_IN);
            Assert.Equal(Waiting.IN_GAME, waiting);
            Assert.False(waiting.Has(Waiting.WAITLISTED));
            Assert.Equal(Waiting.SKIP_TURN, Waiting.SKIP_TURN.Remove(Waiting.ACTIVE));

            Assert.False(ByteFlags.A.Has(ByteFlags.A));
            Assert.False(ByteFlags.A.Is(ByteFlags.A));
            Assert.Throws<ArgumentException>(() => ByteFlags.A.Add(ByteFlags.B));
            Assert.Throws<ArgumentException>(() => ByteFlags.A.Remove(ByteFlags.B));
        }

        [Fact]
        public void ValidateCardsWritesTenAsT()
        {
            Assert.Equal("ah td", " ah 10d ".ValidateCards());
        }
    }
}
