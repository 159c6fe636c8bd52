/*
 * Declares the coclass interface for any entity of the drawing component. It adds nothing to
 * IEntity and shares its GUID; the entity members take and compare entities through it.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("C43A9783-66AD-461E-9722-44F6A3AA1878")]
    [ComImport()]
    public interface Entity : CADViewLib.IEntity {
    }
}
