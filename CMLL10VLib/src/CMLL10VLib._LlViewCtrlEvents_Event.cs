/*
 * An empty, COM-invisible interface that LlViewCtrl inherits alongside ILlViewCtrl.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _LlViewCtrlEvents_Event {
    }
}
