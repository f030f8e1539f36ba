/*
 * Declares a COM login interface whose CreateSession returns an AdoSession as a typed interface
 * pointer rather than a late-bound IDispatch object.
 */
using System;
using System.Runtime.InteropServices;

namespace CDNBase
{
    [TypeIdentifier]
    [Guid("A92ABF41-5D5A-4A11-8B0B-8EFE5107B133")]
    [ComImport]
    public interface ILogin : IBaseRoot
    {
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AdoSession CreateSession();
    }
}
