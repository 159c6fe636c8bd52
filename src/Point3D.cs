/*
 * Declares the dual COM interface of a point in drawing space, read through its X, Y and Z
 * coordinates. A caller may implement it to pass a point in, and the component hands points back
 * through it.
 */
namespace CADViewLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("C7A6F59C-1279-43D8-8265-2B436EF2BC28")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface Point3D {
        
        [DispId(1)]
        double X {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        double Y {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        double Z {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
