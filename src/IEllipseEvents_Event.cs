/*
 * Declares the .NET events of IEllipseEvents and their two delegates. The runtime routes a handler
 * added here to IEllipseEvents_EventProvider, which advises a sink on the connection point.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    [ComEventInterface(typeof(CADViewLib.IEllipseEvents), typeof(CADViewLib.IEllipseEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IEllipseEvents_Event {
        
        event CADViewLib.IEllipseEvents_OnDrawEventHandler OnDraw;
        
        event CADViewLib.IEllipseEvents_OnBoxPointProcEventHandler OnBoxPointProc;
    }
    
    [ComVisible(false)]
    public delegate void IEllipseEvents_OnDrawEventHandler();
    
    [ComVisible(false)]
    public delegate void IEllipseEvents_OnBoxPointProcEventHandler(double X, double Y, double Z);
}
