/*
 * Binds a COM interface exposing one bool property, Widoczne, whose getter and setter share DispId
 * 2.
 */
namespace InsERT
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("280260B3-08A8-4634-9729-0071888FABFD"), ComImport]
    public interface Okno : _GTA
    {

        bool Widoczne { 
            [DispId(2)] get;
            [DispId(2)] [param: In] set;
        }
    }

}
