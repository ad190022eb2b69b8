/*
 * A caller goes from a collection's Item to one axis or annotation. On an axis it reads or sets
 * the range and caption; on an annotation it takes Shape to reach coordinates and line style. The
 * _CI interfaces are IUnknown-based, so the order of their members fixes their vtable slots. A
 * property with get and set takes two slots, and reordering or inserting a member shifts every
 * slot after it.
 */
namespace CWUIControlsLib
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    // Axis, annotation and cursor interfaces of the graph (_DCWGraph_CI, CWPlot), with the
    // members the program reaches through the graph: axis range and caption, and the shape
    // of an annotation line.

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CWAxis
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWAxis_CI
    {
        /// <summary>
        /// Minimum and Maximum travel as VARIANTs, so the getter hands back an object the caller
        /// must unbox to whatever numeric type it holds.
        /// </summary>
        object Minimum { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        object Maximum { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// DefaultMember marks Item as the default member for late-bound callers. Its key is passed as
    /// a VARIANT, so the key's type is left to the control.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), DefaultMember("Item")]
    public interface CWAxes_CI
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        CWAxis_CI Item([In, MarshalAs(UnmanagedType.Struct)] object Item);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWShape_CI
    {
        /// <summary>
        /// The coordinates also pass as VARIANTs, so callers cast the object they get back.
        /// </summary>
        object XCoordinates { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        object YCoordinates { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        CWLineStyles LineStyle { get; [param: In] set; }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWAnnotation_CI
    {
        CWShape_CI Shape { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), DefaultMember("Item")]
    public interface CWAnnotations_CI
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        CWAnnotation_CI Item([In, MarshalAs(UnmanagedType.Struct)] object Item);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWCursors_CI
    {
    }
}
