/*
 * Binds a COM collection whose add and load members return typed Kontrahent objects, plus one
 * member that returns bool for a VARIANT argument.
 */
namespace InsERT
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("EAA3CBEB-5C51-441A-ABD2-267F4733EE3E"), ComImport, DefaultMember("Element")]
    public interface Kontrahenci : _Kolekcja, _GTA, IEnumerable
    {
        [DispId(0xeffe)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        Kontrahent Dodaj([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
        /// <summary>
        /// Id goes across as a VARIANT; the loaded customer comes back as Kontrahent.
        /// </summary>
        [DispId(0xeffd)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        Kontrahent Wczytaj([In, MarshalAs(UnmanagedType.Struct)] object Id);

        /// <summary>
        /// The bool result crosses as a VARIANT_BOOL, the default marshaling for bool in COM
        /// interface methods.
        /// </summary>
        [DispId(0xeffc)]
        bool Istnieje([In, MarshalAs(UnmanagedType.Struct)] object Val);
    }

}
