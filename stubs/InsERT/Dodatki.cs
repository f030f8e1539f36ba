// Stand-in for the Subiekt GT "Sfera" COM coclass Dodatki: turns an operator's password into the
// coded form that GT.OperatorHaslo takes. The stand-in's own form is the password's UTF-8 bytes in
// Base64; GT here checks no operator passwords, so it takes either form.
namespace InsERT
{
    using System;
    using System.Text;

    public class Dodatki
    {
        public string Szyfruj(string haslo)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(haslo ?? ""));
        }
    }
}
