/*
 * Receives the preview control's callbacks as an _LlViewCtrlEvents implementation and forwards
 * each one to a public delegate field, doing nothing when that field is null. The internal
 * constructor starts with no handlers and with m_dwCookie at 0, so handlers must be assigned after
 * construction. Because the fields are public, any holder of the sink can replace a handler at any
 * time.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _LlViewCtrlEvents_SinkHelper : _LlViewCtrlEvents {
        
        public _LlViewCtrlEvents_ViewChangedEventHandler m_ViewChangedDelegate;
        
        public _LlViewCtrlEvents_LoadFinishedEventHandler m_LoadFinishedDelegate;
        
        public _LlViewCtrlEvents_PageChangedEventHandler m_PageChangedDelegate;
        
        public _LlViewCtrlEvents_BtnPressEventHandler m_BtnPressDelegate;
        
        public int m_dwCookie;
        
        internal _LlViewCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ViewChangedDelegate = null;
            this.m_LoadFinishedDelegate = null;
            this.m_PageChangedDelegate = null;
            this.m_BtnPressDelegate = null;
        }
        
        public void ViewChanged(bool a) {
            if ((this.m_ViewChangedDelegate != null)) {
                this.m_ViewChangedDelegate(a);
            }
        }
        
        public void LoadFinished(bool a) {
            if ((this.m_LoadFinishedDelegate != null)) {
                this.m_LoadFinishedDelegate(a);
            }
        }
        
        public void PageChanged(int a) {
            if ((this.m_PageChangedDelegate != null)) {
                this.m_PageChangedDelegate(a);
            }
        }
        
        /// <summary>
        /// With no handler the control gets false. If several handlers are combined in the field,
        /// only the last one's return value is passed back.
        /// </summary>
        public bool BtnPress(int a) {
            if ((this.m_BtnPressDelegate != null)) {
                return this.m_BtnPressDelegate(a);
            }
            else {
                return false;
            }
        }
    }
}
