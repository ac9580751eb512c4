/*
 * Tears down the event connection: each sink with a nonzero cookie is unadvised, then the
 * connection point is released and the field cleared.
 */
namespace OCR
{
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __SpeedOCR_EventProvider
    {
        
        /// <summary>
        /// Undoes Init: a plain method, not a destructor, because Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Because the field is cleared at the end, a second call returns here.
            if (this.m_ConnectionPoint == null)
            {
                return;
            }
            foreach (__SpeedOCR_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
            {
                if (sinkHelper.m_dwCookie != 0)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
            }
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
        }
    }
}
