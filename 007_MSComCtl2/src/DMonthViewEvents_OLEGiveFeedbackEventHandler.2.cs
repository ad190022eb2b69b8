namespace MSComCtl2
{
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_OLEGiveFeedbackEventHandler([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);
}
