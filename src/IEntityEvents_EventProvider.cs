/*
 * Connects the events of IEntityEvents_Event to the component: each handler added gets its own
 * IEntityEvents_SinkHelper, advised on the connection point for IEntityEvents, and is unadvised
 * again when it is removed.
 */
namespace CADViewLib {
    using System.Runtime.InteropServices;
    
    
    internal sealed class IEntityEvents_EventProvider : CADViewLib.ConnectionPointEventProvider, CADViewLib.IEntityEvents_Event {
        
        public IEntityEvents_EventProvider(object obj) : base(obj, typeof(CADViewLib.IEntityEvents).GUID) {
        }
        
        public event CADViewLib.IEntityEvents_OnDrawEventHandler OnDraw {
            add { Advise(new IEntityEvents_SinkHelper { m_OnDrawDelegate = value }, value); }
            remove { Unadvise(value); }
        }
        
        public event CADViewLib.IEntityEvents_OnBoxPointProcEventHandler OnBoxPointProc {
            add { Advise(new IEntityEvents_SinkHelper { m_OnBoxPointProcDelegate = value }, value); }
            remove { Unadvise(value); }
        }
    }
    
    /// <summary>
    /// The sink that the component calls. It forwards each call to the one delegate it was made for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IEntityEvents_SinkHelper : CADViewLib.IEntityEvents {
        
        public CADViewLib.IEntityEvents_OnDrawEventHandler m_OnDrawDelegate;
        
        public CADViewLib.IEntityEvents_OnBoxPointProcEventHandler m_OnBoxPointProcDelegate;
        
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
