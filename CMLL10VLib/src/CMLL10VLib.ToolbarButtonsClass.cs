/*
 * Wraps the creatable COM class behind IToolbarButtons, so code can read and change toolbar button
 * states through it. Both methods are extern and run inside the COM object, and the class keeps no
 * managed state.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("9E6595FB-BCC0-427F-9C1E-AF5C9B901753")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ToolbarButtonsClass : IToolbarButtons, ToolbarButtons {
        
        /// <summary>
        /// Returns the raw state int, and values outside LlToolbarBtnStateConstants come back
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetButtonState([System.Runtime.InteropServices.InAttribute()] CMLL10VLib.LlToolbarBtnConstants nButtonID);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetButtonState([System.Runtime.InteropServices.InAttribute()] CMLL10VLib.LlToolbarBtnConstants nButtonID, [System.Runtime.InteropServices.InAttribute()] CMLL10VLib.LlToolbarBtnStateConstants nButtonState);
    }
}
