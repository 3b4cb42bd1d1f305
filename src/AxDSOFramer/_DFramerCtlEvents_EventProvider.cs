namespace DSOFramer {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DFramerCtlEvents_EventProvider {
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Dispose runs this
        /// through reflection, then suppresses the second run by the GC.
        /// </summary>
        ~_DFramerCtlEvents_EventProvider() {
            lock (this) {
                try {
                    if (m_ConnectionPoint != null) {
                        foreach (_DFramerCtlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception) {
                }
            }
        }
    }
}
