/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method finds the
 * connection point through the container given to the constructor, if it is not yet found, then
 * advises a new sink helper and keeps the handler and the returned cookie in that helper. Each
 * remove_ method finds the first helper holding an equal handler of the same event kind and
 * unadvises it by its cookie. When that was the only helper left, it also releases the connection
 * point, so the next add_ starts again through Init. Every add and remove call locks the provider
 * instance, so only one thread at a time changes the helper list and the connection point.
 */
namespace CMLL10VLib {
    using System;
    
    
    internal sealed partial class _LlViewCtrlEvents_EventProvider : CMLL10VLib._LlViewCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init uses it each time
        /// the connection point has to be found again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per subscription, in the order added; null before the first Init and
        /// again after the last subscription is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected; the add_ methods test it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the events interface whose identifier is built from the
        /// bytes below, and starts an empty helper list; callers run it under the instance lock and
        /// only while the connection point is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
            System.Guid eventsGuid = default(System.Guid);
            byte[] guidBytes = new byte[16];
            guidBytes[0] = ((byte)(193));
            guidBytes[1] = ((byte)(114));
            guidBytes[2] = ((byte)(74));
            guidBytes[3] = ((byte)(2));
            guidBytes[4] = ((byte)(129));
            guidBytes[5] = ((byte)(168));
            guidBytes[6] = ((byte)(215));
            guidBytes[7] = ((byte)(17));
            guidBytes[8] = ((byte)(152));
            guidBytes[9] = ((byte)(144));
            guidBytes[10] = ((byte)(0));
            guidBytes[11] = ((byte)(80));
            guidBytes[12] = ((byte)(186));
            guidBytes[13] = ((byte)(200));
            guidBytes[14] = ((byte)(182));
            guidBytes[15] = ((byte)(43));
            // The Guid(byte[]) constructor needs exactly 16 bytes and throws ArgumentException for
            // any other length.
            eventsGuid = new System.Guid(guidBytes);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(connectionPoint));
            // A new list is made here because the last remove sets the field to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises its own helper, so adding the same handler twice gives two helpers and
        /// two cookies, and it has to be removed twice.
        /// </summary>
        public void add_ViewChanged(CMLL10VLib._LlViewCtrlEvents_ViewChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = new CMLL10VLib._LlViewCtrlEvents_SinkHelper();
                int cookie = 0;
                // The helper joins the list only after Advise returns, so if Advise throws, the
                // exception leaves the method and the list stays unchanged.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ViewChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose ViewChanged delegate equals the handler; when no
        /// helper matches, nothing changes.
        /// </summary>
        public void remove_ViewChanged(CMLL10VLib._LlViewCtrlEvents_ViewChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The count is read once before the loop, and every match ends the loop with
                // break, so RemoveAt never shifts an index the loop still uses.
                if ((this.m_aEventSinkHelpers == null)) { return; }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = ((CMLL10VLib._LlViewCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Each helper is given exactly one delegate by its add_ method, so helpers
                    // made for other event kinds leave this one null and are skipped.
                    if (((sinkHelper.m_ViewChangedDelegate != null) 
                                && sinkHelper.m_ViewChangedDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie is the one Advise returned for this helper, so only this
                        // helper stops getting callbacks.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal, so a value above one means helpers of
                        // any event kind still depend on the connection point.
                        if ((count > 1)) {
                            break;
                        }
                        // The last subscription is gone, so the connection point's wrapper is
                        // released and both fields are reset; a later add_ call then runs Init
                        // again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_ViewChanged, but the handler is stored as the helper's LoadFinished
        /// delegate.
        /// </summary>
        public void add_LoadFinished(CMLL10VLib._LlViewCtrlEvents_LoadFinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = new CMLL10VLib._LlViewCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LoadFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as remove_ViewChanged, matching on the LoadFinished delegate; the release
        /// when count is one counts helpers of all event kinds.
        /// </summary>
        public void remove_LoadFinished(CMLL10VLib._LlViewCtrlEvents_LoadFinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) { return; }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = ((CMLL10VLib._LlViewCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_LoadFinishedDelegate != null) 
                                && sinkHelper.m_LoadFinishedDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_ViewChanged, but the handler is stored as the helper's PageChanged
        /// delegate.
        /// </summary>
        public void add_PageChanged(CMLL10VLib._LlViewCtrlEvents_PageChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = new CMLL10VLib._LlViewCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as remove_ViewChanged, matching on the PageChanged delegate.
        /// </summary>
        public void remove_PageChanged(CMLL10VLib._LlViewCtrlEvents_PageChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) { return; }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = ((CMLL10VLib._LlViewCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_PageChangedDelegate != null) 
                                && sinkHelper.m_PageChangedDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_ViewChanged, but the handler is stored as the helper's BtnPress
        /// delegate.
        /// </summary>
        public void add_BtnPress(CMLL10VLib._LlViewCtrlEvents_BtnPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = new CMLL10VLib._LlViewCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BtnPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as remove_ViewChanged, matching on the BtnPress delegate; for example, with
        /// one ViewChanged helper and one BtnPress helper, removing the BtnPress handler sees count
        /// 2 and keeps the connection point.
        /// </summary>
        public void remove_BtnPress(CMLL10VLib._LlViewCtrlEvents_BtnPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) { return; }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    CMLL10VLib._LlViewCtrlEvents_SinkHelper sinkHelper = ((CMLL10VLib._LlViewCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_BtnPressDelegate != null) 
                                && sinkHelper.m_BtnPressDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add_ call,
        /// and the cast throws InvalidCastException if the object does not support the container
        /// interface.
        /// </summary>
        public _LlViewCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Looks up the non-public instance Finalize method the type resolves to, runs it through
        /// reflection, and then tells the garbage collector not to finalize the instance again.
        /// </summary>
        public void Dispose() {
            System.Reflection.MethodInfo finalizer = this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            finalizer.Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
