namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_SelChangeEventHandler(System.DateTime StartDate, System.DateTime EndDate, out bool Cancel);
}
