/*
 * Declares the COM document interface: an int id, several void methods, two child collections and
 * many read-write VARIANT properties. With no InterfaceType attribute it is dual, so members
 * occupy vtable slots in declaration order and each also carries a DispId. Moving or inserting a
 * member shifts every later slot.
 */
namespace InsERT
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("B87D03F2-9801-483C-AF9E-B00C2532226E"), ComImport, DefaultMember("Identyfikator")]
    public interface SuDokument : _Obiekt, _GTA
    {
        /// <summary>
        /// Read-only int under DispId 0xfffb, typed so that no VARIANT unboxing is needed.
        /// </summary>
        int ObiektId { [DispId(0xfffb)] get; }
        [DispId(0xefff)]
        void Wyswietl([In] bool bTylkoPokaz = false);
        [DispId(0xeffe)]
        void Zapisz();
        /// <summary>
        /// czyUI defaults to false at the call site; MoznaUsunac is a separate read-only bool.
        /// </summary>
        [DispId(0xeffc)]
        void Usun([In] bool czyUI = false);
        [DispId(0xeffb)]
        void Zamknij();
        bool MoznaUsunac { [DispId(0xeff8)] get; }
        /// <summary>
        /// PozycjeBrakujace returns SuBraki and Pozycje returns SuPozycje; each is marshaled as an
        /// interface pointer and has no setter.
        /// </summary>
        SuBraki PozycjeBrakujace { [DispId(100)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        SuPozycje Pozycje { [DispId(0x65)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        object Numer { [DispId(0x67)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x67)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// NumerPelny is a read-only BSTR, while Numer and NumerOryginalny are read-write VARIANTs
        /// that can hold any type the server stores.
        /// </summary>
        string NumerPelny { [DispId(0x69)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        object NumerOryginalny { [DispId(0x6a)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6a)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object KontrahentId { [DispId(0x75)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x75)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object OdbiorcaId { [DispId(0x76)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x76)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object LiczonyOdCenBrutto { [DispId(120)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(120)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The Platnosc properties are all read-write VARIANTs; an empty VARIANT from the server
        /// reads back as null, so unbox them with a null check.
        /// </summary>
        object PlatnoscGotowkaKwota { [DispId(0x7f)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x7f)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscKartaId { [DispId(0x81)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x81)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscKartaKwota { [DispId(130)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(130)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscRatyId { [DispId(0x83)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x83)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscRatyKwota { [DispId(0x84)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x84)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscKredytId { [DispId(0x85)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x85)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscKredytTermin { [DispId(0x86)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x86)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object PlatnoscKredytKwota { [DispId(0x87)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x87)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object KategoriaId { [DispId(0x8c)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x8c)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object Podtytul { [DispId(0x8e)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x8e)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Uwagi is the only string-typed setter here, so only string values compile for it.
        /// </summary>
        string Uwagi { [DispId(0x8f)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x8f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// WartoscBrutto has no setter, so its value can only be read back from the server.
        /// </summary>
        object WartoscBrutto { [DispId(0x90)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        object StatusDokumentu { [DispId(0x9c)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x9c)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// ZapiszSymulacja is a separate void call with its own DispId, distinct from Zapisz.
        /// </summary>
        [DispId(0xa3)]
        void ZapiszSymulacja();
        object PlatnoscPrzelewKwota { [DispId(0xb6)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0xb6)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

}
