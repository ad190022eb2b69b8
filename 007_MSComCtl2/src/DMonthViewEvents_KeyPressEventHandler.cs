namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_KeyPressEventHandler(ref short KeyAscii);
}
