/*
 * Declares a COM session interface that builds a late-bound object from a class identifier string
 * and exposes a parameterless Save call.
 */
using System;
using System.Runtime.InteropServices;

namespace CDNBase
{
    [TypeIdentifier]
    [Guid("9AEDDD2A-3098-4474-BA75-4500D0F29A1F")]
    [ComImport]
    public interface IAdoSession : IBaseRoot
    {
        /// <summary>
        /// vWhere is an optional object parameter, so a C# caller that omits it passes
        /// Type.Missing.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateObject([In][MarshalAs(UnmanagedType.BStr)] string sCLSID, [In][MarshalAs(UnmanagedType.Struct)][Optional] object vWhere);

        [DispId(4)]
        void Save();
    }
}
