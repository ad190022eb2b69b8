namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_GetDayBoldEventHandler(System.DateTime StartDate, short count, ref System.Array state);
}
