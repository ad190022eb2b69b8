namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_OLESetDataEventHandler(ref DataObject Data, ref short DataFormat);
}
