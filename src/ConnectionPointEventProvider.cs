/*
 * The part that every event provider shares: it finds the component's connection point for one
 * source interface through IConnectionPointContainer, advises a sink for each handler added,
 * unadvises the sink of a handler removed, and unadvises all of them on Dispose.
 */
namespace CADViewLib {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal abstract class ConnectionPointEventProvider : IDisposable {
        
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        
        private Guid m_SourceIid;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private readonly List<KeyValuePair<Delegate, int>> m_Cookies = new List<KeyValuePair<Delegate, int>>();
        
        protected ConnectionPointEventProvider(object obj, Guid sourceIid) {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
            m_SourceIid = sourceIid;
        }
        
        protected void Advise(object sink, Delegate handler) {
            if (m_ConnectionPoint == null) {
                m_ConnectionPointContainer.FindConnectionPoint(ref m_SourceIid, out m_ConnectionPoint);
            }
            int cookie;
            m_ConnectionPoint.Advise(sink, out cookie);
            m_Cookies.Add(new KeyValuePair<Delegate, int>(handler, cookie));
        }
        
        protected void Unadvise(Delegate handler) {
            int i = m_Cookies.FindIndex(c => c.Key.Equals(handler));
            if (i >= 0) {
                m_ConnectionPoint.Unadvise(m_Cookies[i].Value);
                m_Cookies.RemoveAt(i);
            }
        }
        
        public void Dispose() {
            foreach (KeyValuePair<Delegate, int> c in m_Cookies) {
                m_ConnectionPoint.Unadvise(c.Value);
            }
            m_Cookies.Clear();
        }
    }
}
