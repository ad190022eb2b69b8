namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(16)))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool _LlViewCtrlEvents_BtnPressEventHandler([System.Runtime.InteropServices.InAttribute()] int nID);
}
