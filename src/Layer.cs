/*
 * Declares the coclass interface of a layer, which the drawing component treats as a style, so
 * it is IStyle under IStyle's GUID.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("2F25A631-F0DC-4932-B9B7-65C2BD1AA5EF")]
    [ComImport()]
    public interface Layer : CADViewLib.IStyle {
    }
}
