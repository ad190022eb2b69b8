namespace MSComCtl2 {
    public delegate void DMonthViewEvents_DblClickEventHandler();
}
