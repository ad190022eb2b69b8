/*
 * Handler type for BtnPress, kept out of COM by ComVisible(false).
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool _LlViewCtrlEvents_BtnPressEventHandler([System.Runtime.InteropServices.InAttribute()] int nID);
}
