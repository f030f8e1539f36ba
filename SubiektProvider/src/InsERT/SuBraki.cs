/*
 * Binds a COM collection with an int count, enumeration, one read-write VARIANT property and one
 * void method.
 */
namespace InsERT
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [DefaultMember("Element"), Guid("DE20C971-666A-4916-AAE5-F0D218D06531"), ComImport]
    public interface SuBraki : _Kolekcja, _GTA, IEnumerable
    {

        int Liczba { [DispId(0xefff)] get; }

        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator, so foreach over a SuBraki variable binds to this member
        /// and yields untyped objects.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        object PomijanieRezerwacji {
            [DispId(0x66)] [return: MarshalAs(UnmanagedType.Struct)] get;
            [DispId(0x66)] [param: In, MarshalAs(UnmanagedType.Struct)] set;
        }

        [DispId(0x67)]
        void ZmniejszIlosciNaPozycjach();
    }

}
