/*
 * Declares the dispatch-only event interface for vertex sinks. Calls arrive through IDispatch, so
 * each handler is matched by DispId (201 for OnDraw, 202 for OnBoxPointProc), not by name or
 * declaration order.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("AB11B098-59F7-4FE9-A307-CDBA23318ECA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVertexEvents {
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDraw();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBoxPointProc([In()] double X, [In()] double Y, [In()] double Z);
    }
}
