namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_DateDblClickEventHandler(System.DateTime DateDbClicked);
}
