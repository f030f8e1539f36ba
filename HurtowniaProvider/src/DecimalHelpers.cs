/*
 * Turns a price string into a decimal by keeping only its first space-separated token and parsing
 * that with ParserPrzecinekKropka.
 */
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;

namespace HurtowniaProvider
{
    public static class DecimalHelpers
    {
        public static decimal WyliczDecimalZeString(string cena)
        {
            if (string.IsNullOrEmpty(cena))
                return 0;
            // For "12,50 PLN", only "12,50" reaches the parser.
            return
                $"{cena.Trim().Split(new[] {" "}, System.StringSplitOptions.RemoveEmptyEntries).First().Trim()}".
                    ParserPrzecinekKropka();
        }
    }
}
