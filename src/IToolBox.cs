/*
 * Declares a dual COM interface, separate from the entity interfaces, with calls to dock and
 * undock a toolbox and to pass a TxToolButton value to ItemClick.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("0E684B88-AEEF-4332-AC7A-28B483A824B1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IToolBox {
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dock();
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnDock();
        
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ItemClick([In()] CADViewLib.TxToolButton ToolButton);
    }
}
