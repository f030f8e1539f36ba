/*
 * Declares a COM interface that extends IPodmiot, so any IKontrahent can be assigned wherever an
 * IPodmiot is expected, such as a document's Podmiot or Odbiorca. It exposes strings marshaled as
 * BSTR, read-write integer properties, and read-only Adres and NumerNIP objects. Each property's
 * getter and setter share one DispId, as COM property get/put pairs do.
 */
using System;
using System.Runtime.InteropServices;

namespace CDNHeal
{
    [TypeIdentifier]
    [Guid("ED7B6198-C232-4916-9F39-9F0C1947CFDD")]
    [ComImport]
    public interface IKontrahent : IPodmiot
    {
        /// <summary>
        /// Adres has only a getter, so the object cannot be replaced through this interface; it can
        /// only be read and then worked with through its own members.
        /// </summary>
        Adres Adres
        {
            [DispId(185)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Strings cross as BSTR, and a null string is marshaled as a null BSTR.
        /// </summary>
        string Akronim
        {
            [DispId(182)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(182)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        string Nazwa1
        {
            [DispId(183)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(183)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        string Telefon
        {
            [DispId(213)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(213)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        string Email
        {
            [DispId(219)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(219)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        /// <summary>
        /// These int properties marshal as plain 32-bit integers, and the interface itself sets no
        /// range for them.
        /// </summary>
        int Finalny
        {
            [DispId(228)]
            get;
            [DispId(228)]
            [param: In]
            set;
        }

        int PodatekVAT
        {
            [DispId(230)]
            get;
            [DispId(230)]
            [param: In]
            set;
        }

        int Ceny
        {
            [DispId(211)]
            get;
            [DispId(211)]
            [param: In]
            set;
        }

        /// <summary>
        /// NumerNIP is read-only like Adres and is returned as a typed interface pointer.
        /// </summary>
        NumerNIP NumerNIP
        {
            [DispId(266)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Each Rodzaj_ property has its own DispId (271 to 274 and 279), so each is read and
        /// written through a separate call.
        /// </summary>
        int Rodzaj_Dostawca
        {
            [DispId(271)]
            get;
            [DispId(271)]
            [param: In]
            set;
        }

        int Rodzaj_Odbiorca
        {
            [DispId(272)]
            get;
            [DispId(272)]
            [param: In]
            set;
        }

        int Rodzaj_Konkurencja
        {
            [DispId(273)]
            get;
            [DispId(273)]
            [param: In]
            set;
        }

        int Rodzaj_Partner
        {
            [DispId(274)]
            get;
            [DispId(274)]
            [param: In]
            set;
        }

        int Rodzaj_Potencjalny
        {
            [DispId(279)]
            get;
            [DispId(279)]
            [param: In]
            set;
        }
    }
}
