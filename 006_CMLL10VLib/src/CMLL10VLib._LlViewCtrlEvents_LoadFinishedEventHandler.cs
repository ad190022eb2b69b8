namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _LlViewCtrlEvents_LoadFinishedEventHandler(bool bSuccessful);
}
