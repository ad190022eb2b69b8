/*
 * Joins ILlViewCtrl and the events interface into one COM type. CoClass lets new LlViewCtrl()
 * create an LlViewCtrlClass.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CMLL10VLib.LlViewCtrlClass))]
    [System.Runtime.InteropServices.GuidAttribute("DD64C38D-A564-11D7-9890-0050BAC8B62B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface LlViewCtrl : ILlViewCtrl, _LlViewCtrlEvents_Event {
    }
}
