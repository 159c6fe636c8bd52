/*
 * Gives .NET a creatable class for a block insert held by the drawing component. Constructing it
 * creates the COM object registered under the class GUID, and the runtime forwards each extern
 * method to that object. Beyond the shared entity members, it returns an Attrib for a string and a
 * point and a Block for a Converter and a name. It also reads and writes a matrix as a VARIANT,
 * passes a color to RealColor and gets one back, returns a Layer, and reads attributes by index.
 * Events arrive through IEntityEvents_Event, which the runtime connects to the component's
 * connection point.
 */
namespace CADViewLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only one event interface name, IEntityEvents, is listed, closed by the double null that this
    /// attribute's string format requires.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(("CADViewLib.IEntityEvents\0" + "\0"))]
    [System.Runtime.InteropServices.GuidAttribute("1EC7BEB7-2972-458F-BBAA-23B839A288EC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImport()]
    public class InsertClass : IInsert, Insert, IEntityEvents_Event {
        [System.Runtime.InteropServices.DispId(202)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string EntName();
        
        [System.Runtime.InteropServices.DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateEntity();
        
        [System.Runtime.InteropServices.DispId(205)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeEntity();
        
        [System.Runtime.InteropServices.DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetBoxPoints([System.Runtime.InteropServices.InAttribute()] bool Full);
        
        [System.Runtime.InteropServices.DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetThickness();
        
        [System.Runtime.InteropServices.DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Value);
        
        [System.Runtime.InteropServices.DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLWeight([System.Runtime.InteropServices.InAttribute()] int Value);
        
        [System.Runtime.InteropServices.DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity Source);
        
        [System.Runtime.InteropServices.DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Iterate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Converter AConverter);
        
        /// <summary>
        /// RemoveEntity returns an int. A failing HRESULT from the component is thrown as a
        /// COMException instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        [System.Runtime.InteropServices.DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteEntity([System.Runtime.InteropServices.InAttribute()] int AIndex);
        
        [System.Runtime.InteropServices.DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOfEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Entity AEntity);
        
        /// <summary>
        /// S goes in as a BSTR and P as an interface pointer. The result comes back as an Attrib
        /// interface reference inside a runtime callable wrapper, and it is null if the component
        /// returns no object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Attrib Attrib([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string S, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point3D P);
        
        /// <summary>
        /// FindBlock takes both the Converter and the name. The name is copied into a BSTR for the
        /// call, and a null .NET string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(402)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Block FindBlock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Converter AConverter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AName);
        
        /// <summary>
        /// Matrix is an in/out VARIANT. The caller's object is converted on the way in, and after
        /// the call the variable holds whatever the component placed there, converted back to a
        /// .NET object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Matrix);
        
        /// <summary>
        /// OLE_COLOR is only an alias recorded on the parameter and the result; the value travels
        /// as a plain 32-bit unsigned int. RGB colors use the 0x00BBGGRR layout, so pure red is
        /// 0x000000FF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint RealColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint AColor);
        
        [System.Runtime.InteropServices.DispId(405)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Layer RealLayer();
        
        /// <summary>
        /// SetMatrix passes Matrix by value as a VARIANT, so unlike GetMatrix nothing comes back
        /// through the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Matrix);
        
        /// <summary>
        /// get_Attribs is marked SpecialName as the getter of an indexed Attribs property under
        /// DispId 302. Index is passed by value as a 32-bit int, and the result is an Attrib
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern Attrib get_Attribs([System.Runtime.InteropServices.InAttribute()] int Index);
        
        public virtual extern event IEntityEvents_OnDrawEventHandler OnDraw;
        
        public virtual extern event IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
    }
}
