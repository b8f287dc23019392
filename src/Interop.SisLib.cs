#pragma warning disable 1591

namespace SisLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None gives COM no class interface, so the source reaches this sink only
    /// through the _DSisEvents interface it implements. FHidden marks the type as hidden in
    /// type-library views.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSisEvents_SinkHelper : global::SisLib._DSisEvents
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider's remove_ methods
        /// pass it back to Unadvise, so it must stay unchanged while the sink is advised; it is 0
        /// until Advise returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One slot per event kind. The provider's add_ methods fill exactly one slot per sink and
        /// leave the others null, so a sink made for AppCommand still gets every other event call
        /// but ignores them.
        /// </summary>
        public global::SisLib._DSisEvents_AppCommandEventHandler m_AppCommandDelegate;
        public global::SisLib._DSisEvents_CommandActionEventHandler m_CommandActionDelegate;
        public global::SisLib._DSisEvents_DatasetItemEditEventHandler m_DatasetItemEditDelegate;
        public global::SisLib._DSisEvents_MessageChangeEventHandler m_MessageChangeDelegate;
        public global::SisLib._DSisEvents_PromptChangeEventHandler m_PromptChangeDelegate;
        public global::SisLib._DSisEvents_SelectionChangeEventHandler m_SelectionChangeDelegate;
        public global::SisLib._DSisEvents_SnapEventHandler m_SnapDelegate;
        public global::SisLib._DSisEvents_LicenceErrorEventHandler m_LicenceErrorDelegate;
        public global::SisLib._DSisEvents_MouseTrackEventHandler m_MouseTrackDelegate;
        public global::SisLib._DSisEvents_ScaleChangeEventHandler m_ScaleChangeDelegate;
        public global::SisLib._DSisEvents_DblClickEventHandler m_DblClickDelegate;
        
        /// <summary>
        /// Internal, so only this assembly creates sinks. The explicit zero and null assignments
        /// match the field defaults and leave the sink forwarding nothing until the provider sets
        /// one slot.
        /// </summary>
        internal _DSisEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AppCommandDelegate = null;
            this.m_CommandActionDelegate = null;
            this.m_DatasetItemEditDelegate = null;
            this.m_MessageChangeDelegate = null;
            this.m_PromptChangeDelegate = null;
            this.m_SelectionChangeDelegate = null;
            this.m_SnapDelegate = null;
            this.m_LicenceErrorDelegate = null;
            this.m_MouseTrackDelegate = null;
            this.m_ScaleChangeDelegate = null;
            this.m_DblClickDelegate = null;
        }
        
        /// <summary>
        /// Called by the COM source on every advised sink when AppCommand fires, whichever event
        /// that sink was made for.
        /// </summary>
        public void AppCommand(string a)
        {
            // The null check turns the call into a no-op on sinks made for other events. It also
            // covers the short span between Advise and the delegate assignment, when the source
            // can already call in.
            if (this.m_AppCommandDelegate != null)
            {
                this.m_AppCommandDelegate(a);
            }
        }
        
        /// <summary>
        /// Both string arguments go to the handler in the order the source supplied them.
        /// </summary>
        public void CommandAction(string a, string b)
        {
            if (this.m_CommandActionDelegate != null)
            {
                // Only sinks whose add_CommandAction set this slot reach this call; any exception
                // from the handler propagates back to the COM caller.
                this.m_CommandActionDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The short parameter keeps the 16-bit argument width of the interface and is forwarded
        /// unchanged with the other two values.
        /// </summary>
        public void DatasetItemEdit(string a, short b, int c)
        {
            if (this.m_DatasetItemEditDelegate != null)
            {
                this.m_DatasetItemEditDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Event with no arguments: the handler learns only that it fired.
        /// </summary>
        public void MessageChange()
        {
            if (this.m_MessageChangeDelegate != null)
            {
                this.m_MessageChangeDelegate();
            }
        }
        
        /// <summary>
        /// Same pattern as MessageChange: no data, only a notification that is forwarded if a
        /// handler is attached.
        /// </summary>
        public void PromptChange()
        {
            if (this.m_PromptChangeDelegate != null)
            {
                this.m_PromptChangeDelegate();
            }
        }
        
        /// <summary>
        /// Two integers and a string are passed straight through; this sink does no checking or
        /// conversion.
        /// </summary>
        public void SelectionChange(int a, int b, string c)
        {
            if (this.m_SelectionChangeDelegate != null)
            {
                this.m_SelectionChangeDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// The three doubles are forwarded as received, so any range or units come from the source.
        /// </summary>
        public void Snap(double a, double b, double c)
        {
            if (this.m_SnapDelegate != null)
            {
                this.m_SnapDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// No arguments; a handler attached here is the only way this helper surfaces the source's
        /// LicenceError call.
        /// </summary>
        public void LicenceError()
        {
            if (this.m_LicenceErrorDelegate != null)
            {
                this.m_LicenceErrorDelegate();
            }
        }
        
        /// <summary>
        /// Same three-double shape as Snap but a separate slot, so a Snap handler is never invoked
        /// for mouse tracking.
        /// </summary>
        public void MouseTrack(double a, double b, double c)
        {
            if (this.m_MouseTrackDelegate != null)
            {
                // With several handlers added for MouseTrack, each lives in its own sink. Every
                // sink gets its own call from the source, so each handler runs once per event.
                this.m_MouseTrackDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// A single double is forwarded unchanged.
        /// </summary>
        public void ScaleChange(double a)
        {
            if (this.m_ScaleChangeDelegate != null)
            {
                this.m_ScaleChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// Last of the forwarding methods; like the others, it is silent when its slot is empty.
        /// </summary>
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }
    }
    
    internal sealed partial class _DSisEvents_EventProvider : System.IDisposable, global::SisLib._DSisEvents_Event
    {
        
        /// <summary>
        /// Sinks in the order they were added, so a remove_ call finds the earliest matching one.
        /// Null before the first add and again after the last sink is removed. It is set and
        /// cleared together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Set once by the constructor and never cleared here, so Init can look up the connection
        /// point again after a full release.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null means no live connection. The add_ methods test this field, while the remove_
        /// methods test the list, which works only because both are set in Init and both are nulled
        /// on the last removal.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add_ methods while they hold the lock and after they have seen
        /// m_ConnectionPoint as null, so two threads cannot both build a list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID of the outgoing interface whose connection point is requested.
            System.Guid tmpIID = typeof(global::SisLib._DSisEvents).GUID;
            // A failing HRESULT from FindConnectionPoint comes back as an exception. Init then
            // stops before setting either field, and the calling add_ method fails without
            // advising anything.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // A new list each time; any earlier list was dropped when its last sink was removed,
            // so no stale cookies carry over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a separate sink, even for a handler already added. Adding the same
        /// handler twice therefore makes it run twice per event and needs two removes.
        /// </summary>
        public void add_AppCommand(global::SisLib._DSisEvents_AppCommandEventHandler handler)
        {
            // Locks on the provider itself, the same monitor every add_ and remove_ method uses,
            // so the list and connection point are never changed from two threads at once. The
            // finally block releases it even if Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means this is the first add, or the first since
                // everything was removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // Advise comes before the cookie and delegate are stored. If it throws, the sink
                // never enters the list and nothing needs undoing; events arriving before the
                // delegate assignment hit the null check in the sink.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_AppCommandDelegate = handler;
                // Only after this Add can a remove_ call find the sink and its cookie.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first whose AppCommand slot equals the handler. A
        /// handler that was never added, or a call after everything was released, changes nothing.
        /// </summary>
        public void remove_AppCommand(global::SisLib._DSisEvents_AppCommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing has been added yet or the last sink was already removed; the
                // method then returns without touching the connection point.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. This is fine because the loop breaks
                    // straight after RemoveAt and never reads past the change.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate.Equals compares target and method rather than the delegate
                        // instance, so a new delegate built from the same method and object still
                        // matches. Sinks made for other events have this slot null and are
                        // skipped.
                        if (((helper.m_AppCommandDelegate != null) 
                                    && helper.m_AppCommandDelegate.Equals(handler)))
                        {
                            // The sink leaves the list before Unadvise. If Unadvise throws, the
                            // sink is already gone from the list and will not be found again.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount is the size before removal. With two sinks, the first
                            // remove sees 2 and keeps the connection; the second sees 1, releases
                            // the connection point and clears both fields, so the next add calls
                            // Init again.
                            if ((helperCount == 1))
                            {
                                // Lowers the runtime wrapper's reference count on the connection
                                // point. The field is nulled next so this provider never uses the
                                // released wrapper.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add pattern as AppCommand: one new sink per call, holding only the CommandAction
        /// handler.
        /// </summary>
        public void add_CommandAction(global::SisLib._DSisEvents_CommandActionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // If the connection point was released by an earlier remove of the last sink, Init
                // above has already fetched a new one, so this Advise targets the live connection.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_CommandActionDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the CommandAction slot only, so a handler registered for another event with a
        /// compatible signature is never removed here.
        /// </summary>
        public void remove_CommandAction(global::SisLib._DSisEvents_CommandActionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_CommandActionDelegate != null) 
                                    && helper.m_CommandActionDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: add, remove, add, remove for one handler releases and
                            // re-creates the connection point twice, once per last-sink removal.
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds one sink for DatasetItemEdit, with the same lock and lazy Init as the other add_
        /// methods.
        /// </summary>
        public void add_DatasetItemEdit(global::SisLib._DSisEvents_DatasetItemEditEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // The cookie written by Advise is stored on the sink just below; without it
                // Unadvise could not identify this sink later.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_DatasetItemEditDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches from the start of the list, so with duplicates the earliest-added
        /// DatasetItemEdit sink is removed first.
        /// </summary>
        public void remove_DatasetItemEdit(global::SisLib._DSisEvents_DatasetItemEditEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_DatasetItemEditDelegate != null) 
                                    && helper.m_DatasetItemEditDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved at add time, so the source stops
                            // calling this sink only, while the other sinks stay advised.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The MessageChange handler takes no arguments; its sink is advised exactly like the
        /// others.
        /// </summary>
        public void add_MessageChange(global::SisLib._DSisEvents_MessageChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // Each sink is advised separately, so the source keeps one cookie per handler, not
                // one per event kind.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_MessageChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removing a MessageChange handler leaves sinks for other events untouched unless this was
        /// the very last sink in the list.
        /// </summary>
        public void remove_MessageChange(global::SisLib._DSisEvents_MessageChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MessageChangeDelegate != null) 
                                    && helper.m_MessageChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release happens only when this remove empties the list across all
                            // event kinds, not just MessageChange handlers.
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add pattern for PromptChange; the connection point is shared by all event kinds.
        /// </summary>
        public void add_PromptChange(global::SisLib._DSisEvents_PromptChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_PromptChangeDelegate = handler;
                // After this Add the list holds one more sink; helperCount in a later remove
                // counts all kinds together.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A remove_ before any add finds the list null and returns; it does not create a
        /// connection.
        /// </summary>
        public void remove_PromptChange(global::SisLib._DSisEvents_PromptChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_PromptChangeDelegate != null) 
                                    && helper.m_PromptChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: sinks for PromptChange and Snap exist. Removing the
                            // PromptChange one sees a count of 2 and keeps the connection, because
                            // the Snap sink still needs it.
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a SelectionChange sink; its handler gets the two ints and the string exactly as the
        /// sink forwards them.
        /// </summary>
        public void add_SelectionChange(global::SisLib._DSisEvents_SelectionChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // Advise runs while the lock is held, so the source may call into a sink during
                // this call; the sink's null check covers that.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_SelectionChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search-and-remove logic as the other remove_ methods, keyed on the SelectionChange
        /// slot.
        /// </summary>
        public void remove_SelectionChange(global::SisLib._DSisEvents_SelectionChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_SelectionChangeDelegate != null) 
                                    && helper.m_SelectionChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // After Unadvise the source should stop calling this sink, and since
                            // the list no longer holds it, nothing here keeps it alive.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Snap sink registration; handlers for Snap and MouseTrack stay separate despite the
        /// shared signature shape.
        /// </summary>
        public void add_Snap(global::SisLib._DSisEvents_SnapEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_SnapDelegate = handler;
                // The sink is stored only on success, so the list holds advised sinks only.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matching uses delegate equality, so an anonymous method must be removed with the same
        /// delegate instance or an equal one.
        /// </summary>
        public void remove_Snap(global::SisLib._DSisEvents_SnapEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_SnapDelegate != null) 
                                    && helper.m_SnapDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last-sink check uses the count taken before RemoveAt; comparing
                            // with 0 after removal would mean the same thing here.
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a LicenceError handler in its own sink; until some handler is added, no
        /// connection to the source exists.
        /// </summary>
        public void add_LicenceError(global::SisLib._DSisEvents_LicenceErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // The first add_ after a full release calls Init before this Advise, so the
                // connection point is never null here.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_LicenceErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching LicenceError sink; other LicenceError sinks added with
        /// different handlers stay advised.
        /// </summary>
        public void remove_LicenceError(global::SisLib._DSisEvents_LicenceErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_LicenceErrorDelegate != null) 
                                    && helper.m_LicenceErrorDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1))
                            {
                                // Clearing both fields at once keeps the rule that the list and
                                // connection point are both set or both null.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// MouseTrack sink registration, locked and lazily connected like every other add_ method.
        /// </summary>
        public void add_MouseTrack(global::SisLib._DSisEvents_MouseTrackEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // A new sink per call means one handler added three times gives three advised
                // sinks and three calls per MouseTrack event.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_MouseTrackDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each call undoes one add_MouseTrack of the handler; repeated adds need the same number
        /// of removes.
        /// </summary>
        public void remove_MouseTrack(global::SisLib._DSisEvents_MouseTrackEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MouseTrackDelegate != null) 
                                    && helper.m_MouseTrackDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie identifies exactly one advised sink, so Unadvise here
                            // never detaches another handler's sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a ScaleChange sink; the handler receives the single double unchanged.
        /// </summary>
        public void add_ScaleChange(global::SisLib._DSisEvents_ScaleChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // The connection point is shared, so this sink joins any already advised for other
                // events on the same connection.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_ScaleChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches the ScaleChange slot; returns quietly when no sink matches.
        /// </summary>
        public void remove_ScaleChange(global::SisLib._DSisEvents_ScaleChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_ScaleChangeDelegate != null) 
                                    && helper.m_ScaleChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reaching a count of 1 here means this ScaleChange sink was the only
                            // sink of any kind, so the connection is released.
                            if ((helperCount == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// DblClick sink registration, the last of the add_ methods, with the same order: lock,
        /// lazy Init, Advise, store, list.
        /// </summary>
        public void add_DblClick(global::SisLib._DSisEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::SisLib._DSisEvents_SinkHelper eventSink = new global::SisLib._DSisEvents_SinkHelper();
                int cookie = 0;
                // If Advise fails, the exception leaves this method after the finally releases the
                // lock, and the list is unchanged.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DblClick sink whose handler equals the argument; the loop and release logic
        /// match every other remove_ method.
        /// </summary>
        public void remove_DblClick(global::SisLib._DSisEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        global::SisLib._DSisEvents_SinkHelper helper = ((global::SisLib._DSisEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_DblClickDelegate != null) 
                                    && helper.m_DblClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs while the lock is still held, so no add_ can see the
                            // connection point in a half-removed state.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1))
                            {
                                // After this release, m_ConnectionPoint is null again and the next
                                // add_ method will call Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer, so a provider is never built without a container. No
        /// connection is made until the first add_.
        /// </summary>
        public _DSisEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls ReleaseSinks first, then takes this object off the finalization queue so no
        /// finalizer runs for it later. Dispose takes no lock itself.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
