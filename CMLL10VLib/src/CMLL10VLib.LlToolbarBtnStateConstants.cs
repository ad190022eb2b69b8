/*
 * Lists the states SetButtonState accepts, with TLBS_PRV_HIDE at -1 below the default of 0.
 */
namespace CMLL10VLib {
    
    
    [System.Runtime.InteropServices.GuidAttribute("BFA8BE60-A908-4435-817D-1248C2B682D9")]
    public enum LlToolbarBtnStateConstants {
        
        TLBS_PRV_HIDE = -1,
        
        TLBS_PRV_DEFAULT = 0,
        
        TLBS_PRV_ENABLE = 1,
        
        TLBS_PRV_DISABLE = 2,
    }
}
