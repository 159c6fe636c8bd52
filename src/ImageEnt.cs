/*
 * Declares the coclass interface of an image entity: IImageEnt with the events of
 * IEllipseEvents. Its CoClass attribute lets .NET code write new ImageEnt().
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [Guid("F421EC50-7A23-49CA-B845-0C69E37DB95A")]
    [CoClass(typeof(CADViewLib.ImageEntClass))]
    [ComImport()]
    public interface ImageEnt : CADViewLib.IImageEnt, CADViewLib.IEllipseEvents_Event {
    }
}
