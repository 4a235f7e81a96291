/*
 * Declares the COM interop interfaces of the fmlapiLib type library, and gives the event provider
 * a Finalize method that disconnects its event sinks.
 */
namespace fmlapiLib {
    using System;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3168E65E-6A45-4859-9E41-415A228BF6A6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFmlObjEvents {
    }
    
    public interface _IFmlObjEvents_Event {
    }
    
    /// <summary>
    /// CoClassAttribute lets C# code write new FmlObj(), which creates an FmlObjClass instance
    /// behind this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("94B94AA3-718F-4F10-AC1F-8F1158A83CED")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(FmlObjClass))]
    public interface FmlObj : IFmlObj, _IFmlObjEvents_Event {
    }
    
    internal sealed partial class _IFmlObjEvents_EventProvider {
        /// <summary>
        /// Unadvises each stored sink cookie, then clears the list and releases the connection
        /// point; does nothing when no connection point was obtained.
        /// </summary>
        public void Finalize() {
            if (this.m_ConnectionPoint != null) {
                foreach (_IFmlObjEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                this.m_aEventSinkHelpers.Clear();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
        }
    }
}
