/*
 * Declares the dispatch-only event interface through which an image entity raises its draw notification
 * and box-point callbacks. Calls arrive through IDispatch and are matched by DispId.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("9B7E8BA0-316A-4EDA-8875-E5431AB9E02B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEllipseEvents {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDraw();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBoxPointProc([In()] double X, [In()] double Y, [In()] double Z);
    }
}
