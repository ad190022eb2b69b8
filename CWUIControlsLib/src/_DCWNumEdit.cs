/*
 * Declares the late-bound dispatch interface of a numeric edit COM control, so .NET code can read
 * and set its value, range, increment buttons, discrete stepping, formatting and colors, and call
 * its style, image and about-box methods. InterfaceType(2) routes every call through IDispatch by
 * the DispId on each member rather than through a vtable, so each DispId must match the control's
 * type library and reordering members changes nothing. Value-like members are typed object because
 * they carry a COM VARIANT of whatever numeric type the control holds.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace CWUIControlsLib;

[ComImport]
[DefaultMember("_Value")]
[Guid("17301DA1-C84D-11CF-AE6F-0020AF31CEF9")]
[TypeLibType(4112)]
[InterfaceType(2)]
public interface _DCWNumEdit
{
    /// <summary>
    /// Negative DispIds here and below are standard OLE stock ids for font, enabled, text and back
    /// color, which containers recognize without the type library.
    /// </summary>
    [DispId(-512)] IFontDisp Font { get; set; }
    [DispId(-514)] bool Enabled { get; set; }
    [DispId(0)] object _Value { get; set; }
    [DispId(1)] object Value { get; set; }
    [DispId(2)] CWNumEditModes Mode { get; set; }
    [DispId(3)] bool IncDecButtonVisible { get; set; }
    [DispId(5)] object IncDecValue { get; set; }
    [DispId(6)] object Minimum { get; set; }
    [DispId(7)] object Maximum { get; set; }
    [DispId(8)] int AccelTime { get; set; }
    [DispId(9)] object AccelInc { get; set; }
    /// <summary>
    /// Colors are OLE_COLOR values carried as unsigned 32-bit integers.
    /// </summary>
    [DispId(10), ComAliasName("stdole.OLE_COLOR")] uint BackColorText { get; set; }
    [DispId(11), ComAliasName("stdole.OLE_COLOR")] uint ForeColorText { get; set; }
    [DispId(12)] CWPositions IncDecButtonPosition { get; set; }
    [DispId(13)] CWAlignments Alignment { get; set; }
    [DispId(14)] CWAppearances Appearance { get; set; }
    [DispId(15)] CWBorderStyles BorderStyle { get; set; }
    [DispId(16)] bool RangeChecking { get; set; }
    [DispId(17)] string FormatString { get; set; }
    [DispId(-517)] string Text { get; set; }
    [DispId(18)] bool Discrete { get; set; }
    [DispId(19)] object DiscreteInterval { get; set; }
    [DispId(20)] object DiscreteBase { get; set; }
    [DispId(22)] CWNumEditButtonStyles ButtonStyle { get; set; }
    [DispId(23), ComAliasName("stdole.OLE_COLOR")] uint ButtonColor { get; set; }
    [DispId(-501), ComAliasName("stdole.OLE_COLOR")] uint BackColor { get; set; }
    [DispId(277)] CWBindings CWBindings { get; }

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
