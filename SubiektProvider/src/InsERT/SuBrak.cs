/*
 * Binds a read-only COM interface with two VARIANT getters, TowarSymbol and Brak; neither has a
 * setter.
 */
namespace InsERT
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2F1F21F2-0D62-45F3-A33E-4955228FC017"), ComImport]
    public interface SuBrak : _GTA
    {

        object TowarSymbol { [DispId(0x66)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        object Brak { [DispId(0x6c)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

}
