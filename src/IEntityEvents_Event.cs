/*
 * Declares the .NET events of IEntityEvents and their two delegates. The runtime routes a handler
 * added here to IEntityEvents_EventProvider, which advises a sink on the connection point.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [ComEventInterface(typeof(CADViewLib.IEntityEvents), typeof(CADViewLib.IEntityEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IEntityEvents_Event {
        
        event CADViewLib.IEntityEvents_OnDrawEventHandler OnDraw;
        
        event CADViewLib.IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc;
    }
    
    [ComVisible(false)]
    public delegate void IEntityEvents_OnDrawEventHandler();
    
    [ComVisible(false)]
    public delegate void IEntityEvents_OnBoxPointProcEventHandler(double X, double Y, double Z);
}
