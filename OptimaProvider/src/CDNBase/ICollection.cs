/*
 * Declares a COM collection that can be walked with foreach, whose DispId 0 indexer is the COM
 * default value member and whose AddNew takes an optional vClone VARIANT.
 */
using System;
using System.Runtime.InteropServices;

namespace CDNBase
{
    [TypeIdentifier]
    [Guid("EFE3B3FF-825C-468E-B2C2-81D174B25E3B")]
    [ComImport]
    public interface ICollection : System.Collections.IEnumerable
    {
        object this[[In][MarshalAs(UnmanagedType.Struct)] object vIndex]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// If the caller omits vClone, Type.Missing is sent.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddNew([In][MarshalAs(UnmanagedType.Struct)] [Optional] object vClone);
    }
}
