/*
 * Binds a second COM collection interface by GUID, with the same add member as KhCechy.
 */
namespace InsERT
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("7F1B0DB5-EF2F-4930-906E-38D58A27F913"), DefaultMember("Element"), ComImport]
    public interface KhTelefony : _Kolekcja, _GTA, IEnumerable
    {
        /// <summary>
        /// Val is optional, so C# callers may omit it; the result is an untyped dispatch object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0xeffe)]
        object Dodaj([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
    }

}
