#pragma warning disable 1591

namespace SisLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The control's outgoing event dispinterface. Its GUID is the IID with which
    /// _DSisEvents_EventProvider.Init asks the control for the connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("719A6C8F-B580-11DD-AC08-0019155FD54E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSisEvents
    {
        /// <summary>
        /// A sink receives these calls through IDispatch by DISPID, not by method order, so
        /// changing a number here routes that event to another method or to none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AppCommand(string a);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void CommandAction(string a, string b);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DatasetItemEdit(string a, short b, int c);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void MessageChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void PromptChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SelectionChange(int a, int b, string c);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Snap(double a, double b, double c);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void LicenceError();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void MouseTrack(double a, double b, double c);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void ScaleChange(double a);
        
        /// <summary>
        /// The stock double-click event, DISPID_DBLCLICK.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
    }
    
    /// <summary>
    /// Each delegate matches one _DSisEvents method parameter for parameter; the add_ and remove_
    /// methods below accept only the matching type.
    /// </summary>
    public delegate void _DSisEvents_AppCommandEventHandler(string a);
    
    public delegate void _DSisEvents_CommandActionEventHandler(string a, string b);
    
    public delegate void _DSisEvents_DatasetItemEditEventHandler(string a, short b, int c);
    
    public delegate void _DSisEvents_MessageChangeEventHandler();
    
    public delegate void _DSisEvents_PromptChangeEventHandler();
    
    public delegate void _DSisEvents_SelectionChangeEventHandler(int a, int b, string c);
    
    public delegate void _DSisEvents_SnapEventHandler(double a, double b, double c);
    
    public delegate void _DSisEvents_LicenceErrorEventHandler();
    
    public delegate void _DSisEvents_MouseTrackEventHandler(double a, double b, double c);
    
    public delegate void _DSisEvents_ScaleChangeEventHandler(double a);
    
    public delegate void _DSisEvents_DblClickEventHandler();
    
    /// <summary>
    /// The control's events as a .NET program subscribes to them. The runtime creates the provider
    /// named here, with the control as its container.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::SisLib._DSisEvents), typeof(global::SisLib._DSisEvents_EventProvider))]
    public interface _DSisEvents_Event
    {
        /// <summary>
        /// Each add_/remove_ pair stands for one .NET event, and callers use these methods directly
        /// because a COM event interface exposes its events through them.
        /// </summary>
        void add_AppCommand(global::SisLib._DSisEvents_AppCommandEventHandler handler);
        void remove_AppCommand(global::SisLib._DSisEvents_AppCommandEventHandler handler);
        
        void add_CommandAction(global::SisLib._DSisEvents_CommandActionEventHandler handler);
        void remove_CommandAction(global::SisLib._DSisEvents_CommandActionEventHandler handler);
        
        void add_DatasetItemEdit(global::SisLib._DSisEvents_DatasetItemEditEventHandler handler);
        void remove_DatasetItemEdit(global::SisLib._DSisEvents_DatasetItemEditEventHandler handler);
        
        void add_MessageChange(global::SisLib._DSisEvents_MessageChangeEventHandler handler);
        void remove_MessageChange(global::SisLib._DSisEvents_MessageChangeEventHandler handler);
        
        void add_PromptChange(global::SisLib._DSisEvents_PromptChangeEventHandler handler);
        void remove_PromptChange(global::SisLib._DSisEvents_PromptChangeEventHandler handler);
        
        void add_SelectionChange(global::SisLib._DSisEvents_SelectionChangeEventHandler handler);
        void remove_SelectionChange(global::SisLib._DSisEvents_SelectionChangeEventHandler handler);
        
        void add_Snap(global::SisLib._DSisEvents_SnapEventHandler handler);
        void remove_Snap(global::SisLib._DSisEvents_SnapEventHandler handler);
        
        void add_LicenceError(global::SisLib._DSisEvents_LicenceErrorEventHandler handler);
        void remove_LicenceError(global::SisLib._DSisEvents_LicenceErrorEventHandler handler);
        
        void add_MouseTrack(global::SisLib._DSisEvents_MouseTrackEventHandler handler);
        void remove_MouseTrack(global::SisLib._DSisEvents_MouseTrackEventHandler handler);
        
        void add_ScaleChange(global::SisLib._DSisEvents_ScaleChangeEventHandler handler);
        void remove_ScaleChange(global::SisLib._DSisEvents_ScaleChangeEventHandler handler);
        
        void add_DblClick(global::SisLib._DSisEvents_DblClickEventHandler handler);
        void remove_DblClick(global::SisLib._DSisEvents_DblClickEventHandler handler);
    }
    
    internal sealed partial class _DSisEvents_EventProvider
    {
        
        /// <summary>
        /// Unadvises every recorded helper and releases the connection point, leaving both fields
        /// null as the last removal does. With no connection point held it changes nothing, and a
        /// later add runs Init again.
        /// </summary>
        private void ReleaseSinks()
        {
            // Locks the provider instance itself, so this release cannot interleave with other
            // code that locks the same object.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null point means no connection is held, so a repeated call, such as a second
                // Dispose, returns without calling the control.
                if ((this.m_ConnectionPoint != null))
                {
                    // The count is read once; the loop does not change the list. If an Unadvise
                    // throws, the loop stops and both fields keep their values.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // Runs in finally so a throwing Unadvise or ReleaseComObject still frees the
                // monitor.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
#pragma warning restore 1591
