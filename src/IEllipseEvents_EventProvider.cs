/*
 * Connects the events of IEllipseEvents_Event to the component: each handler added gets its own
 * IEllipseEvents_SinkHelper, advised on the connection point for IEllipseEvents, and is unadvised
 * again when it is removed.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    internal sealed class IEllipseEvents_EventProvider : CADViewLib.ConnectionPointEventProvider, CADViewLib.IEllipseEvents_Event {
        
        public IEllipseEvents_EventProvider(object obj) : base(obj, typeof(CADViewLib.IEllipseEvents).GUID) {
        }
        
        public event CADViewLib.IEllipseEvents_OnDrawEventHandler OnDraw {
            add { Advise(new IEllipseEvents_SinkHelper { m_OnDrawDelegate = value }, value); }
            remove { Unadvise(value); }
        }
        
        public event CADViewLib.IEllipseEvents_OnBoxPointProcEventHandler OnBoxPointProc {
            add { Advise(new IEllipseEvents_SinkHelper { m_OnBoxPointProcDelegate = value }, value); }
            remove { Unadvise(value); }
        }
    }
    
    /// <summary>
    /// The sink that the component calls. It forwards each call to the one delegate it was made for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IEllipseEvents_SinkHelper : CADViewLib.IEllipseEvents {
        
        public CADViewLib.IEllipseEvents_OnDrawEventHandler m_OnDrawDelegate;
        
        public CADViewLib.IEllipseEvents_OnBoxPointProcEventHandler m_OnBoxPointProcDelegate;
        
        public void OnDraw() {
            if (m_OnDrawDelegate != null) {
                m_OnDrawDelegate();
            }
        }
        
        public void OnBoxPointProc(double X, double Y, double Z) {
            if (m_OnBoxPointProcDelegate != null) {
                m_OnBoxPointProcDelegate(X, Y, Z);
            }
        }
    }
}
