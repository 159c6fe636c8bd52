/*
 * Declares the dual COM interface of a block insert: the thirteen entity members in their shared
 * slot order, then the insert's own calls for attributes, its block, its matrix, its colour and
 * its layer, in InsertClass's order.
 */
namespace CADViewLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IInsert has the same GUID as the Insert coclass interface, whose CoClass attribute turns new
    /// Insert() into an InsertClass.
    /// </summary>
    [Guid("C1067C34-3F9F-4876-90D7-D21053F8C48C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IInsert : CADViewLib.IEntity {
        
        /// <summary>
        /// The shared members are repeated from IEntity for the vtable layout. Only members
        /// declared here get slots, in this order, so the insert's own calls follow the thirteen
        /// shared ones.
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
        
        /// <summary>
        /// Attrib takes a Point3D that the caller may implement, as Program's Point does, and hands
        /// back an Attrib.
        /// </summary>
        [DispId(401)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CADViewLib.Attrib Attrib([In()] [MarshalAs(UnmanagedType.BStr)] string S, [In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Point3D P);
        
        /// <summary>
        /// A null interface pointer comes back as a null Block, which callers must test, as Program
        /// does for a missing name.
        /// </summary>
        [DispId(402)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CADViewLib.Block FindBlock([In()] [MarshalAs(UnmanagedType.Interface)] CADViewLib.Converter AConverter, [In()] [MarshalAs(UnmanagedType.BStr)] string AName);
        
        /// <summary>
        /// Matrix is an in-and-out VARIANT. A null object goes in as VT_EMPTY and the result comes
        /// back in the same reference; in Program that is a double array of sixteen.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMatrix([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Matrix);
        
        /// <summary>
        /// OLE_COLOR is a 32-bit value, declared as uint so that 0xFFFFFFFF needs no unchecked
        /// cast.
        /// </summary>
        [DispId(404)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint RealColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint AColor);
        
        [DispId(405)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CADViewLib.Layer RealLayer();
        
        /// <summary>
        /// SetMatrix sits after RealLayer although it pairs with GetMatrix, because its slot comes
        /// later. A double[] in the object goes as a VARIANT holding a SAFEARRAY of doubles.
        /// </summary>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMatrix([In()] [MarshalAs(UnmanagedType.Struct)] object Matrix);
        
        /// <summary>
        /// C# cannot declare a named indexed property, so the Attribs getter stands as a method
        /// marked SpecialName and is called as get_Attribs(i); 302 is its property DispId.
        /// </summary>
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        CADViewLib.Attrib get_Attribs([In()] int Index);
    }
}
