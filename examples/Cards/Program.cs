// Makes cards from text codes, e.g. `dotnet run --project examples/Cards -- ah 10d ks 3c`,
// shows each one's byte form, and prints them sorted.
using System;
using System.Collections.Generic;
using FenmeLin;

List<PokerCard> cards = new List<PokerCard>();
string codes = string.Join(" ", args).ValidateCards();
foreach (string code in codes.Split(' ', StringSplitOptions.RemoveEmptyEntries))
{
    PokerCard card = new PokerCard(code.Substring(0, code.Length - 1), code.Substring(code.Length - 1));
    byte cardByte = card.ToByte();
    Console.WriteLine($"{card.ToString()} 0x{cardByte:X2} -> {PokerCard.ConvertToCard(cardByte).ToString()}");
    cards.Add(card);
}

cards.Sort(new PokerCardSort(Sort.Ascending));
Console.WriteLine(string.Join(" ", cards.ConvertAll(card => card.ToCardString(true))));
