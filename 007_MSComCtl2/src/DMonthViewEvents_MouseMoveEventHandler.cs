namespace MSComCtl2 {
    using System;
    
    [System.CLSCompliantAttribute(false)]
    public delegate void DMonthViewEvents_MouseMoveEventHandler(short Button, short Shift, int x, int y);
}
