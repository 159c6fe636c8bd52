/*
 * Declares the dispatch-only event interface a sink implements to receive a draw notification and
 * box-point callbacks, each callback carrying X, Y and Z as doubles.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("79AFD297-CA6C-45E6-A119-B9C0A5EE48D3")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITextEvents {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDraw();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBoxPointProc([In()] double X, [In()] double Y, [In()] double Z);
    }
}
