/*
 * Binds a COM interface with one method that takes an id as a VARIANT and returns a SuDokument.
 */
namespace InsERT
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("D0253C29-C18B-466C-91FC-B0D29BF38ADB"), ComImport]
    public interface SuDokumentyManager : _GTA
    {

        /// <summary>
        /// The return is marshaled as an interface pointer wrapped as SuDokument.
        /// </summary>
        [DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument WczytajDokument([In, MarshalAs(UnmanagedType.Struct)] object Id);
    }

}
