/*
 * Of these nine empty interfaces, four are dispatch interfaces, whose members a caller could still
 * reach by late binding through IDispatch. The other five are IUnknown-based and, as declared,
 * offer nothing past IUnknown's own methods.
 */
namespace CWUIControlsLib
{
    using System.Runtime.InteropServices;

    // Data, image, picture, pointer, statistics and binding interfaces that the control
    // interfaces of this part pass around. Nothing in the program calls members on them.

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CWData
    {
    }

    /// <summary>
    /// CWImage is the return type of the button's OnImages and OffImages lookups.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CWImage
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CWBinding
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CWPictureDisp
    {
    }

    /// <summary>
    /// The _CI interfaces declare no members, so as written each gives only IUnknown's three
    /// methods and a distinct type that other declarations can name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWImage_CI
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWPicture_CI
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWPointer_CI
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWPointers_CI
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWStatistics_CI
    {
    }
}
