/*
 * Declares the dual COM interface through which managed code drives a report preview control:
 * zooming, page navigation, printing, saving, sending, and reading or writing named options. Calls
 * made through ILlViewCtrl are forwarded by the runtime to the COM object that LlViewCtrlClass
 * wraps, so every member here is only a signature. The member order and the DispIds have to keep
 * matching the COM type the object exposes. The runtime binds early-bound calls by vtable slot
 * position and late-bound calls by DispId.
 */
namespace CMLL10VLib {
    
    
    /// <summary>
    /// The flag value 4160 combines TypeLibTypeFlags.FDispatchable and FDual. With no InterfaceType
    /// attribute the interface is treated as dual, so inserting, removing or reordering members
    /// shifts the vtable slots, and calls then land on the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("DD64C38D-A564-11D7-9890-0050BAC8B62B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ILlViewCtrl {
        
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from the control surfaces as an
        /// exception instead of a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomTimes2();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomRevert();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZoomReset();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GotoFirst();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GotoLast();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GotoPrev();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GotoNext();
        
        /// <summary>
        /// The percentage goes to the control unchanged, because nothing on this side checks its
        /// range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetZoom([System.Runtime.InteropServices.InAttribute()] int nPercentage);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshToolbar();
        
        /// <summary>
        /// Both strings are marshalled as BSTRs, and GetOptionString takes the same option name and
        /// returns its value as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOptionString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// A caller that leaves out _hDC passes 0, because a C# default is compiled into the call
        /// site. PrintPage uses the same default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintCurrentPage([System.Runtime.InteropServices.InAttribute()] int _hDC = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintAllPages([System.Runtime.InteropServices.InAttribute()] bool bShowPrintOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOptionString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOption);
        
        /// <summary>
        /// The DispIds skip from 17 to 21, then to 24 and 26. A new member needs the DispId the
        /// control really assigns, not the next free number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveAs();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendTo();
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintPage([System.Runtime.InteropServices.InAttribute()] int nPage, [System.Runtime.InteropServices.InAttribute()] int _hDC = 0);
    }
}
