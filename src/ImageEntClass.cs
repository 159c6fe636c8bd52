/*
 * Gives .NET a creatable class for an image entity held by the drawing component. Constructing it
 * asks COM for the object registered under the class GUID, and every method is an extern that the
 * runtime forwards to that object. The class answers to IImageEnt and ImageEnt and adds
 * FindPicture to the shared entity members. It raises events through IEllipseEvents_Event, so the
 * runtime connects any handlers added there to the component's connection point.
 */
namespace CADViewLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The source-interface string lists event interface names, each followed by a null character,
    /// with an extra null closing the list. Here it holds only IEllipseEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(("CADViewLib.IEllipseEvents\0" + "\0"))]
    [System.Runtime.InteropServices.GuidAttribute("1F517B4E-7ADD-4F7C-8556-A4E1D931242B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImport()]
    public class ImageEntClass : IImageEnt, ImageEnt, IEllipseEvents_Event {
        /// <summary>
        /// Each extern member supplies the matching member of the listed interfaces by name and
        /// signature. Changing a signature here breaks that match at compile time.
        /// </summary>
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
        
        /// <summary>
        /// Here too a failing HRESULT becomes a COMException, and the bool crosses as a
        /// VARIANT_BOOL.
        /// </summary>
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
        /// FindPicture has DispId 501, outside the 201–227 range of the shared entity members. It
        /// takes the Converter as an interface pointer and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Converter AConverter);
        
        public virtual extern event IEllipseEvents_OnDrawEventHandler OnDraw;
        
        public virtual extern event IEllipseEvents_OnBoxPointProcEventHandler OnBoxPointProc;
    }
}
