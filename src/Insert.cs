/*
 * Declares the coclass interface of a block insert: IInsert with the events of IEntityEvents.
 * Its CoClass attribute lets .NET code write new Insert() to create an InsertClass.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("C1067C34-3F9F-4876-90D7-D21053F8C48C")]
    [CoClass(typeof(CADViewLib.InsertClass))]
    [ComImport()]
    public interface Insert : CADViewLib.IInsert, CADViewLib.IEntityEvents_Event {
    }
}
