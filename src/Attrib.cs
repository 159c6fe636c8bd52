/*
 * Declares the coclass interface of an insert's attribute. An attribute is text in the drawing,
 * so it is IText under IText's GUID.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("0C5C2DDB-9CA2-4D5F-8804-631EDE43C7B7")]
    [ComImport()]
    public interface Attrib : CADViewLib.IText {
    }
}
