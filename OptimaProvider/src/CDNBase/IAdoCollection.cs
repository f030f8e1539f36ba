/*
 * Declares a COM collection interface, bound to the COM type by its GUID, whose default indexer
 * and AddNew return late-bound IDispatch objects.
 */
using System;
using System.Runtime.InteropServices;

namespace CDNBase
{
    /// <summary>
    /// ICollection here resolves to CDNBase.ICollection, because System.Collections is not
    /// imported; its indexer and AddNew are declared again below under the same DispIds 0 and 2.
    /// </summary>
    [TypeIdentifier]
    [Guid("9CED41D8-0453-49AD-AEA2-A8F8FAEB9325")]
    [ComImport]
    public interface IAdoCollection : ICollection, System.Collections.IEnumerable
    {
        object this[[In][MarshalAs(UnmanagedType.Struct)] object vIndex]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddNew([In][MarshalAs(UnmanagedType.Struct)] [Optional] object vClone);
    }
}
