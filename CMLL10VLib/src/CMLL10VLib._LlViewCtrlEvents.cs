/*
 * Declares the dispatch-only event interface the preview control calls back on, for button
 * presses, page changes, load completion and view changes. Calls arrive through IDispatch by
 * DispId, so DispIds 1 to 4 must match what the control fires, while member order does not matter.
 * _LlViewCtrlEvents_SinkHelper implements this interface and hands each call to a delegate.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("024A72C1-A881-11D7-9890-0050BAC8B62B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _LlViewCtrlEvents {
        
        /// <summary>
        /// BtnPress is the only event with a result, and the bool the sink returns goes back to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
        bool BtnPress([System.Runtime.InteropServices.InAttribute()] int nID);
        
        /// <summary>
        /// PreserveSig keeps each signature as written, so no HRESULT is added around these calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
        void PageChanged(int nNewIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
        void LoadFinished(bool bSuccessful);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
        void ViewChanged(bool bZoomed);
    }
}
