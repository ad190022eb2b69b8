namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_OLEGiveFeedbackEventHandler(ref int Effect, ref bool DefaultCursors);
}
