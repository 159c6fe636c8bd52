/*
 * Declares the dual COM interface for a text entity. It starts with the thirteen entity members it
 * shares with IStyle and IVertex, in the same slot order. Three further calls follow: one takes
 * new text as a BSTR, one exchanges two Point3D references for a given width and height, and one
 * returns a matrix through a VARIANT.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("0C5C2DDB-9CA2-4D5F-8804-631EDE43C7B7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IText : CADViewLib.IEntity {
        
        /// <summary>
        /// The marshaler copies the BSTR returned by the component into a .NET string and then
        /// frees the native string.
        /// </summary>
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
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the component is raised as a
        /// COMException. The bool travels as a VARIANT_BOOL, so true arrives on the native side as
        /// -1 and false as 0.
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
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteEntity([In()] int AIndex);
        
        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOfEntity([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Entity AEntity);
        
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoNewText([In()] [MarshalAs(UnmanagedType.BStr)] string ANewText);
        
        /// <summary>
        /// Base and Start are in/out interface references. The caller's objects go in, and after
        /// the call the variables hold whatever references the component wrote back.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBase([In()] double AWidth, [In()] double AHeight, [Out()] [In()] [MarshalAs(UnmanagedType.Interface)] ref CADViewLib.Point3D Base, [Out()] [In()] [MarshalAs(UnmanagedType.Interface)] ref CADViewLib.Point3D Start);
        
        /// <summary>
        /// Matrix is marshaled as a VARIANT in both directions. The object passed in is converted
        /// to a VARIANT, and afterwards the variable holds the .NET conversion of the VARIANT the
        /// component returned.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSHXMatrix([Out()] [In()] [MarshalAs(UnmanagedType.Struct)] ref object Matrix);
    }
}
