/*
 * Turns every '&' in a text into a space; null input throws.
 */
using System;

namespace HurtowniaProvider
{
    public static class HurtowniaHelpers
    {
        public static String OczyscTekst(String tekst)
        {
            return tekst.Replace("&", " ");
        }
    }
}
