/*
 * Declares a dispatch-only COM event interface with two events, Change and Scroll, and a delegate
 * type for each so managed code can handle them.
 */
namespace MSComCtl2
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// InterfaceType 2 is the IDispatch-only kind in ComInterfaceType, so events are matched by
    /// DispId rather than by declaration order.
    /// </summary>
    [GuidAttribute("FE387539-44A3-11D1-B5B7-0000C09000C4")]
    [TypeLibTypeAttribute(((short)(4112)))]
    [InterfaceTypeAttribute(((short)(2)))]
    [ComImport()]
    public interface DFlatSBEvents
    {
        
        /// <summary>
        /// Change and Scroll take no arguments, so a handler learns only which event fired.
        /// </summary>
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Change();
        
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void Scroll();
    }
}
