/*
 * Binds a COM document collection by GUID; its single own member adds an element and returns it
 * untyped.
 */
namespace InsERT
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("215149CE-BABA-4132-9541-8D6AB0457619"), DefaultMember("Element"), ComImport]
    public interface SuDokumenty : _Kolekcja, _GTA, IEnumerable
    {
        /// <summary>
        /// Val is optional; the result must be cast, for example to SuDokument, before typed use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0xeffe)]
        object Dodaj([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
    }

}
