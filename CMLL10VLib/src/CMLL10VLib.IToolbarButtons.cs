/*
 * Declares the dual COM interface for reading and setting the state of the preview control's
 * toolbar buttons, keyed by LlToolbarBtnConstants. ToolbarButtonsClass is the creatable class that
 * implements it.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("AAB1697C-4F52-4275-8BEB-DB3C32BB4C55")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IToolbarButtons {
        
        /// <summary>
        /// Returns a plain int rather than LlToolbarBtnStateConstants, so cast the result to
        /// compare it with the TLBS_PRV_* values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetButtonState([System.Runtime.InteropServices.InAttribute()] CMLL10VLib.LlToolbarBtnConstants nButtonID);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetButtonState([System.Runtime.InteropServices.InAttribute()] CMLL10VLib.LlToolbarBtnConstants nButtonID, [System.Runtime.InteropServices.InAttribute()] CMLL10VLib.LlToolbarBtnStateConstants nButtonState);
    }
}
