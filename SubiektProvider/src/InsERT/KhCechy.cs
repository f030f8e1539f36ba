/*
 * Binds a COM collection interface by its GUID and adds one member of its own, which creates an
 * element and returns it.
 */
namespace InsERT
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [DefaultMember("Element"), Guid("91D3B01F-435F-4616-ABAD-CDF79D63A5CD"), ComImport]
    public interface KhCechy : _Kolekcja, _GTA, IEnumerable
    {
        /// <summary>
        /// The element comes back as an untyped dispatch object, so callers cast it or bind late.
        /// </summary>
        [DispId(0xeffe)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Dodaj([In, Optional, MarshalAs(UnmanagedType.Struct)] object Val);
    }

}
