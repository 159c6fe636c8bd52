/*
 * Declares the coclass interface of a block definition that an insert finds by name in a
 * Converter. It carries the shared entity members.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("76A865E4-DFAB-4FC6-8F96-23DE76538448")]
    [ComImport()]
    public interface Block : CADViewLib.IEntity {
    }
}
