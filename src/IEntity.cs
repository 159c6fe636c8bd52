/*
 * Declares the dual COM interface that every entity of the drawing component answers: the thirteen
 * shared members, with the DispIds and slot order that IText, IVertex and IStyle repeat.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IEntity shares its GUID with Entity, so QueryInterface for either asks for one IID, and the
    /// Entity parameters below reach this interface.
    /// </summary>
    [Guid("C43A9783-66AD-461E-9722-44F6A3AA1878")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IEntity {
        
        /// <summary>
        /// The name crosses as a BSTR, which the marshaller turns into a string and frees.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string EntName();
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        /// <summary>
        /// FHidden only hides CreateEntity and FreeEntity from type-library browsers; they stay
        /// callable, as Program calls them through IVertex.
        /// </summary>
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEntity();
        
        [DispId(205)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeEntity();
        
        /// <summary>
        /// Full and the result are bool, which COM interop sends as VARIANT_BOOL by default.
        /// </summary>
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
        /// RemoveEntity has the lowest DispId but sits tenth, because a vtable call uses
        /// declaration order. Moving it would send early-bound calls to the wrong slot, while
        /// late-bound callers go by DispId.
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
