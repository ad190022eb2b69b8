namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
}
