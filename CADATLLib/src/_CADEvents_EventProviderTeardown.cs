namespace CADATLLib {
    using System.Runtime.InteropServices;

    internal sealed partial class _CADEvents_EventProvider {

        ~_CADEvents_EventProvider() {
            // An exception must not leave the finalizer thread.
            try {
                Teardown();
            } catch (System.Exception) {
            }
        }

        // Unadvises every sink still advised and releases the connection point; run by Dispose
        // and by the finalizer.
        void Teardown() {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    return;
                }
                foreach (_CADEvents_SinkHelper EvSink in m_aEventSinkHelpers) {
                    m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
