/*
 * Rewrites each "10" in a card string as "t", then trims, so " 10h" becomes "th".
 */
using System;
namespace FenmeLin
{
    public static class PokerServerExtensions
    {
        public static string ValidateCards(this string p_strCards)
        {
            return p_strCards.Replace("10", "t").Trim();
        }
    }
}
