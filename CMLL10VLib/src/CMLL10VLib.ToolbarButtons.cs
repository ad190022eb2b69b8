/*
 * A COM interface over IToolbarButtons whose CoClass makes new ToolbarButtons() create a
 * ToolbarButtonsClass.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CMLL10VLib.ToolbarButtonsClass))]
    [System.Runtime.InteropServices.GuidAttribute("AAB1697C-4F52-4275-8BEB-DB3C32BB4C55")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ToolbarButtons : IToolbarButtons {
    }
}
