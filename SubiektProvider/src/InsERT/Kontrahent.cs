/*
 * Declares the COM interface for a Kontrahent object: three void methods, then get/set properties,
 * most of them untyped VARIANTs. With no InterfaceType attribute the runtime treats it as dual, so
 * members map to vtable slots in declaration order and also carry DispIds for late binding.
 * Reordering, inserting or removing a member therefore shifts every slot after it. The DispIds
 * must match the server's own, or late-bound calls reach the wrong member.
 */
namespace InsERT
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember, together with DispId 0 on Identyfikator, makes that property the default
    /// value for late-bound callers.
    /// </summary>
    [DefaultMember("Identyfikator"), Guid("B0AAA426-35E6-4893-B529-16ED0991D875"), ComImport]
    public interface Kontrahent : _Obiekt, _GTA
    {
        /// <summary>
        /// Read-only; the identifier arrives as a VARIANT, so its CLR type is whatever the server
        /// boxes into it.
        /// </summary>
        object Identyfikator { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0)] get; }
        /// <summary>
        /// The default false is compiled into each call site, not read from the type library at run
        /// time.
        /// </summary>
        [DispId(0xefff)]
        void Wyswietl([In] bool bTylkoPokaz = false);
        [DispId(0xeffe)]
        void Zapisz();
        [DispId(0xeffb)]
        void Zamknij();
        /// <summary>
        /// Properties typed object are marshaled as VARIANT both ways: a setter accepts any value
        /// the marshaler can convert, and a getter returns a boxed value, or null when the server
        /// returns an empty VARIANT.
        /// </summary>
        object Aktywny { [return: MarshalAs(UnmanagedType.Struct)] [DispId(100)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(100)] set; }
        object Symbol { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x65)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x65)] set; }
        object Typ { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x66)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x66)] set; }
        object Nazwa { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x67)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x67)] set; }
        object NazwaPelna { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x68)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x68)] set; }
        object Ulica { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x69)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x69)] set; }
        object NrDomu { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x6a)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x6a)] set; }
        object NrLokalu { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x6b)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x6b)] set; }
        object KodPocztowy { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x6c)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x6c)] set; }
        object Miejscowosc { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x6d)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x6d)] set; }
        object NIP { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x70)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x70)] set; }
        object Email { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x73)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x73)] set; }
        /// <summary>
        /// Telefony and Cechy have no setter; each returns an interface pointer wrapped as the
        /// declared collection type, so the collection itself cannot be replaced.
        /// </summary>
        KhTelefony Telefony { [return: MarshalAs(UnmanagedType.Interface)] [DispId(120)] get; }
        object GrupaId { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x9e)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x9e)] set; }
        KhCechy Cechy { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x9f)] get; }
        /// <summary>
        /// Unlike the VARIANT properties, Osoba and PowielNIPBezUI are typed bool (VARIANT_BOOL),
        /// and OsobaImie and OsobaNazwisko are typed string (BSTR), so a value of the wrong type
        /// fails at compile time rather than in the server.
        /// </summary>
        bool Osoba { [DispId(180)] get; [param: In] [DispId(180)] set; }
        string OsobaImie { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xb5)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0xb5)] set; }
        string OsobaNazwisko { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xb6)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0xb6)] set; }
        object AdresDostawy { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0xbc)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0xbc)] set; }
        object AdrDostNazwa { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0xbd)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0xbd)] set; }
        object AdrDostUlica { [return: MarshalAs(UnmanagedType.Struct)] [DispId(190)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(190)] set; }
        object AdrDostKodPocztowy { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0xc1)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0xc1)] set; }
        object AdrDostMiejscowosc { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0xc2)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0xc2)] set; }
        object OpiekunId { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0xc5)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0xc5)] set; }
        bool PowielNIPBezUI { [DispId(0xcf)] get; [param: In] [DispId(0xcf)] set; }
    }

}
