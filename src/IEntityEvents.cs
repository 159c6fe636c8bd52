/*
 * Declares the dispatch-only event interface through which an insert raises its draw notification
 * and box-point callbacks. Calls arrive through IDispatch and are matched by DispId.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("2D6B9D69-3ABB-4E51-B462-C53908CF73D2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEntityEvents {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDraw();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBoxPointProc([In()] double X, [In()] double Y, [In()] double Z);
    }
}
