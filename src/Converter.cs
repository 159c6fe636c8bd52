/*
 * Declares the dual COM interface of the drawing that holds blocks and pictures. The library
 * calls none of its members; it passes the drawing to Iterate, FindBlock and FindPicture.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("355F41ED-12A0-424D-B716-D10FA97453F7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface Converter {
    }
}
