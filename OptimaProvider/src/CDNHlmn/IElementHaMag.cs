/*
 * Declares a COM interface of four read-write properties: WartoscNetto as COM CURRENCY, Ilosc as a
 * double, and TowarID and TowarKod.
 */
using System;
using System.Runtime.InteropServices;

namespace CDNHlmn
{
    [TypeIdentifier]
    [Guid("DE138A99-360E-48D9-B6CD-5A1841355193")]
    [ComImport]
    public interface IElementHaMag
    {
        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000, so 12.5 travels as 125000 and only four
        /// decimal places fit.
        /// </summary>
        decimal WartoscNetto
        {
            [DispId(458)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [DispId(458)]
            [param: MarshalAs(UnmanagedType.Currency)]
            [param: In]
            set;
        }

        double Ilosc
        {
            [DispId(456)]
            get;
            [DispId(456)]
            [param: In]
            set;
        }

        int TowarID
        {
            [DispId(446)]
            get;
            [DispId(446)]
            [param: In]
            set;
        }

        string TowarKod
        {
            [DispId(431)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(431)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }
    }
}
