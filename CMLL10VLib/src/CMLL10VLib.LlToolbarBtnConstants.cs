/*
 * Lists the toolbar button IDs passed to IToolbarButtons. Each value crosses to COM as its int, so
 * it must stay equal to the control's own ID.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.GuidAttribute("39FB3AB1-DE17-4A10-A3DB-95236C055135")]
    public enum LlToolbarBtnConstants {
        
        TLB_PRV_ZOOMMUL2 = 100,
        
        TLB_PRV_ZOOMPREV = 101,
        
        TLB_PRV_FIRST = 102,
        
        TLB_PRV_LAST = 103,
        
        TLB_PRV_PREVIOUS = 104,
        
        TLB_PRV_NEXT = 105,
        
        TLB_PRV_ZOOMRESET = 108,
        
        TLB_PRV_PRINTONE = 112,
        
        TLB_PRV_PRINTALL = 113,
        
        TLB_PRV_FILEEXIT = 114,
        
        TLB_PRV_SENDTO = 115,
        
        TLB_PRV_SAVEAS = 116,
        
        TLB_PRV_FAX = 117,
    }
}
