namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_OLEStartDragEventHandler(ref DataObject Data, ref int AllowedEffects);
}
