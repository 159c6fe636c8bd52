/*
 * Declares the dual COM interface for a vertex entity. It holds only the thirteen entity members
 * that IStyle and IText also carry, with the same DispIds and slot order. Through it a vertex can
 * add, remove and index entities, be assigned from another entity, and be passed a Converter
 * through Iterate.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("DC98A143-772A-4BC2-8DE9-38EF15E6C19B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IVertex : CADViewLib.IEntity {
        
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string EntName();
        
        /// <summary>
        /// AddEntity, RemoveEntity and IndexOfEntity take the entity as a COM interface pointer. A
        /// .NET null becomes a null pointer, and what happens next is decided by the component.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        /// <summary>
        /// FHidden only hides CreateEntity and FreeEntity from type-library browsers; both remain
        /// callable from .NET.
        /// </summary>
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
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        /// <summary>
        /// AIndex is a 32-bit signed int passed by value, the same type that IndexOfEntity returns.
        /// </summary>
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
    }
}
