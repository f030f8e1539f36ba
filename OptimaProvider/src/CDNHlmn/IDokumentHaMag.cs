/*
 * Declares a COM document interface that ties together IPodmiot parties, a FormaPlatnosci from
 * OP_KASBOLib, a date, integer settings, strings and an Elementy collection. Items are reached
 * through the CDNBase.ICollection indexer and AddNew. These return late-bound objects that a
 * caller must cast to a typed interface before using their members. Unlike the CDNBase interfaces,
 * it declares no base interface.
 */
using OP_KASBOLib;
using System;
using System.Runtime.InteropServices;

namespace CDNHlmn
{
    [Guid("8CB9DB22-C0EB-406B-9327-1F474416543E")]
    [TypeIdentifier]
    [ComImport]
    public interface IDokumentHaMag
    {
        /// <summary>
        /// The property is typed as IPodmiot, so an IKontrahent from CDNHeal can be assigned
        /// directly; Odbiorca below accepts the same.
        /// </summary>
        CDNHeal.IPodmiot Podmiot
        {
            [DispId(269)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(269)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        CDNHeal.IPodmiot Odbiorca
        {
            [DispId(387)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(387)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        int TypDokumentu
        {
            [DispId(394)]
            get;
            [DispId(394)]
            [param: In]
            set;
        }

        int TypNB
        {
            [DispId(398)]
            get;
            [DispId(398)]
            [param: In]
            set;
        }

        /// <summary>
        /// FormaPlatnosci comes from the imported OP_KASBOLib namespace and is passed as an
        /// interface pointer in both directions.
        /// </summary>
        FormaPlatnosci FormaPlatnosci
        {
            [DispId(210)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(210)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        /// <summary>
        /// A DateTime without MarshalAs crosses as an OLE Automation DATE. That is a double whose
        /// fractional part is the time of day, so noon adds .5 to the day count.
        /// </summary>
        DateTime DataDok
        {
            [DispId(285)]
            get;
            [DispId(285)]
            [param: In]
            set;
        }

        int Bufor
        {
            [DispId(399)]
            get;
            [DispId(399)]
            [param: In]
            set;
        }

        string Uwagi
        {
            [DispId(412)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(412)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        string NumerObcy
        {
            [DispId(284)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(284)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        int Rodzaj
        {
            [DispId(203)]
            get;
            [DispId(203)]
            [param: In]
            set;
        }

        int MagazynZrodlowyID
        {
            [DispId(1323)]
            get;
            [DispId(1323)]
            [param: In]
            set;
        }

        /// <summary>
        /// Elementy has only a getter, so the collection object itself is fixed; items are added
        /// through its AddNew.
        /// </summary>
        CDNBase.ICollection Elementy
        {
            [DispId(420)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Numerator is returned as late-bound IDispatch, so its members can be reached only
        /// through dynamic calls or a cast.
        /// </summary>
        object Numerator
        {
            [DispId(287)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
