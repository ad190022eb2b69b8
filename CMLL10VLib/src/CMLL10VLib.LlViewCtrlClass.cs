/*
 * Wraps the report preview COM control as a creatable managed class. Constructing LlViewCtrlClass
 * makes the runtime create the COM object registered under the class's Guid, and each extern
 * method then forwards to that object. Events raised by the control arrive through the
 * _LlViewCtrlEvents source interface, where a _LlViewCtrlEvents_SinkHelper turns them into
 * delegate calls. The class has no managed fields, so all state lives in the native object.
 */
namespace CMLL10VLib {
    
    
    /// <summary>
    /// ComSourceInterfaces names _LlViewCtrlEvents as the outgoing event interface. The string is a
    /// null-separated list that ends in a double null, so a second source interface would go before
    /// the terminator.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CMLL10VLib._LlViewCtrlEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("28EBE213-E7C7-11D0-B183-0040E994B581")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class LlViewCtrlClass : ILlViewCtrl, LlViewCtrl, _LlViewCtrlEvents_Event {
        
        /// <summary>
        /// Each virtual extern method has no managed body, because the runtime routes the call to
        /// the COM object. For that reason the DispIds and signatures here have to agree with those
        /// in ILlViewCtrl.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomTimes2();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomRevert();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomReset();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GotoFirst();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GotoLast();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GotoPrev();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GotoNext();
        
        /// <summary>
        /// nPercentage reaches the control unchanged, since this class adds no check or clamping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetZoom([System.Runtime.InteropServices.InAttribute()] int nPercentage);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshToolbar();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOptionString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// The _hDC default of 0 is fixed into each caller at compile time, so changing it here
        /// does not alter callers that are already built.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrintCurrentPage([System.Runtime.InteropServices.InAttribute()] int _hDC = 0);
        
        /// <summary>
        /// Unlike the _hDC parameters of the other print methods, bShowPrintOptions has no default,
        /// so every caller must pass it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrintAllPages([System.Runtime.InteropServices.InAttribute()] bool bShowPrintOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOptionString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOption);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendTo();
        
        /// <summary>
        /// Takes a page number and an optional device-context handle. The class does not check
        /// nPage against the page count before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrintPage([System.Runtime.InteropServices.InAttribute()] int nPage, [System.Runtime.InteropServices.InAttribute()] int _hDC = 0);
    }
}
