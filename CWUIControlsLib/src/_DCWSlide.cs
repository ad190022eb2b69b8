/*
 * Declares the IDispatch-based automation interface (InterfaceType 2) of a slide control: style
 * import and export, image lookup, a picture snapshot, refresh and built-in style selection. The
 * runtime late-binds every call through IDispatch::Invoke using each member's DispId. For these
 * calls the DispIds, not declaration order, must match the native control.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace CWUIControlsLib{
    [Guid("D940E4C9-6079-11CE-88CB-0020AF6845F6")]
    [TypeLibType((short)4112)]
    [ComImport]
    [DefaultMember("_Value")]
    [InterfaceType((short)2)]
    public interface _DCWSlide
    {
        /// <summary>
        /// -552 is the standard OLE stock id for AboutBox.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(514)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(513)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Item is passed as a VARIANT, so any automation type can be given as the key.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage Images([MarshalAs(UnmanagedType.Struct)] object Item);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(271)]
        IPictureDisp ControlImage();

        /// <summary>
        /// -550 is the stock Refresh id.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();

        /// <summary>
        /// The CWSlideStyles enum crosses as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(267)]
        void SetBuiltinStyle(CWSlideStyles Style);
    }
}
