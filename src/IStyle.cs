/*
 * Declares the dual COM interface through which .NET code calls a style entity in the drawing
 * component, either early-bound through its vtable or late-bound through IDispatch by DispId. It
 * carries the same thirteen members as IText and IVertex, with the same DispIds and in the same
 * order, so one calling pattern serves all three.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual.
    /// Early-bound calls use slots in declaration order, so reordering or inserting members would
    /// send calls to the wrong native method.
    /// </summary>
    [Guid("2F25A631-F0DC-4932-B9B7-65C2BD1AA5EF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IStyle : CADViewLib.IEntity {
        
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string EntName();
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeEntity();
        
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoxPoints([In()] bool Full);
        
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetThickness();
        
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLType([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity Value);
        
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLWeight([In()] int Value);
        
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity Source);
        
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Iterate([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Converter AConverter);
        
        /// <summary>
        /// RemoveEntity has DispId 201 but is declared after DispId 225. Its vtable slot follows
        /// this position, not the DispId.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
    }
}
