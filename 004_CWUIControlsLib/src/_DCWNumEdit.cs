using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComImport]
[DefaultMember("_Value")]
[Guid("17301DA1-C84D-11CF-AE6F-0020AF31CEF9")]
[TypeLibType(4112)]
[InterfaceType(2)]
public interface _DCWNumEdit
{
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(4)]
    void SetMinMax([MarshalAs(UnmanagedType.Struct)] object Minimum, [MarshalAs(UnmanagedType.Struct)] object Maximum);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(514)]
    void ImportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(513)]
    void ExportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(21)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPictureDisp ControlImage();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-552)]
    void AboutBox();
}
