/*
 * Handler type for PageChanged, which receives nNewIndex as the control passes it.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _LlViewCtrlEvents_PageChangedEventHandler(int nNewIndex);
}
