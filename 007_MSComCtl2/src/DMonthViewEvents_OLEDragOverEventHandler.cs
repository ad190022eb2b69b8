namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_OLEDragOverEventHandler(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State);
}
