/*
 * Declares the COM application entry point. Login takes user, check and firm VARIANTs plus
 * optional _Modul arguments and returns an ILogin, whose CreateSession in turn yields an
 * AdoSession for building objects. LockApp also returns an ILogin, while UnlockApp and LoginOut
 * take no arguments and return nothing.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CDNBase
{
    /// <summary>
    /// DefaultMember names Item as the default member for reflection-based late binding.
    /// </summary>
    [TypeIdentifier]
    [Guid("31B87CF8-92E3-4912-9472-2AB270A56CC6")]
    [DefaultMember("Item")]
    [ComImport]
    public interface IApplication : IBaseRoot
    {
        /// <summary>
        /// Three VARIANTs are required. The eighteen _Modul parameters are optional object
        /// parameters, so C# passes Type.Missing, not null, for each one the caller leaves out.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILogin Login([In][MarshalAs(UnmanagedType.Struct)] object vUser, [In][MarshalAs(UnmanagedType.Struct)] object vChk, [In][MarshalAs(UnmanagedType.Struct)] object vFirm, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulKP, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulKH, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulKHP, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulST, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulFA, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulMAG, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulPK, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulPKXL, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulCRM, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulANL, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulDET, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulBIU, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulSRW, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulOBD, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulKB, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulKBP, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulHAP, [In][MarshalAs(UnmanagedType.Struct)][Optional] object _ModulCRMP);

        /// <summary>
        /// If iFlags and iTimeout are omitted, the declared defaults 65535 and 5000 are passed. The
        /// four optional object parameters fall back to Type.Missing, as in Login.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILogin LockApp([In][DefaultParameterValue(65535)][Optional] int iFlags, [In][DefaultParameterValue(5000)][Optional] int iTimeout, [In][MarshalAs(UnmanagedType.Struct)][Optional] object vLogin, [In][MarshalAs(UnmanagedType.Struct)][Optional] object vUser, [In][MarshalAs(UnmanagedType.Struct)][Optional] object vChk, [In][MarshalAs(UnmanagedType.Struct)][Optional] object vFirm);

        [DispId(11)]
        void UnlockApp();

        [DispId(16)]
        void LoginOut();
    }
}
