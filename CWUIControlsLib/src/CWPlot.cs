/*
 * Declares the managed view of a COM plot object, so .NET code can read and set its line, point,
 * fill, axis and base settings and hand it data to draw. The interface holds no state of its own.
 * Every property accessor and method is an InternalCall stub that the runtime routes to the native
 * object. The Guid names the COM interface that is requested when an instance is cast to this
 * type.
 */
namespace CWUIControlsLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The interface is imported and dual, so the runtime maps members to vtable slots in the order
    /// they are declared here. Inserting, removing or reordering members shifts every later slot
    /// and sends early-bound calls to the wrong native method. Dispatch ids only govern late-bound
    /// IDispatch calls.
    /// </summary>
    [ComImport]
    [Guid("B8ED1000-53EE-11CE-80BF-0020AF31CEF9")]
    [TypeLibType(4096), DefaultMember("_Name"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface CWPlot
    {
        /// <summary>
        /// Each property carries its DispId on the property and again on each accessor, and a
        /// get/set pair shares one id. These values must match the native object's dispatch ids, or
        /// late-bound calls reach the wrong member.
        /// </summary>
        [DispId(1)]
        CWLineStyles LineStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        [DispId(2)]
        CWPointStyles PointStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        [DispId(3)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        short LineWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        [DispId(5)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        [DispId(6)]
        CWAxis XAxis { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }
        [DispId(7)]
        bool FillToBase { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        [DispId(8)]
        bool LineToBase { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] set; }
        [DispId(9)]
        object BaseValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] set; }
        [DispId(10)]
        object BasePlot { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }
        [DispId(11)]
        bool MultiPlot { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
        [DispId(12)]
        bool AutoScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] set; }
        [DispId(13)]
        CWAxis YAxis { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] set; }
        /// <summary>
        /// The four color properties are OLE_COLOR values carried as uint. For a plain RGB color
        /// the low byte is red, then green, then blue, so pure red is 0x000000FF and pure blue is
        /// 0x00FF0000.
        /// </summary>
        [DispId(14)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LineColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] set; }
        [DispId(15)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint PointColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }
        [DispId(16)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint FillColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] set; }
        [DispId(17)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LineToBaseColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] set; }
        /// <summary>
        /// Enabled is the only member with a negative dispatch id, and it must stay exactly as
        /// written for late-bound callers that look it up by id.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] set; }
        [DispId(18)]
        bool TempPlot { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] set; }
        /// <summary>
        /// _Name has dispatch id 0 and is named by DefaultMember, so a late-bound access that names
        /// no member reads or writes this property.
        /// </summary>
        [DispId(0)]
        string _Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }
        [DispId(26)]
        double DefaultxInc { [MethodImpl(MethodImplOptions.InternalCall), DispId(26)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(26)] set; }
        [DispId(27)]
        double DefaultxFirst { [MethodImpl(MethodImplOptions.InternalCall), DispId(27)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(27)] set; }
        [DispId(28)]
        bool DefaultPlotPerRow { [MethodImpl(MethodImplOptions.InternalCall), DispId(28)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(28)] set; }
        /// <summary>
        /// The data properties are typed object, so assigned values travel as VARIANTs; which
        /// shapes of data are accepted is decided by the native object.
        /// </summary>
        [DispId(29)]
        object YDataAppend { [MethodImpl(MethodImplOptions.InternalCall), DispId(29)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(29)] set; }
        [DispId(30)]
        object XYDataAppend { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] set; }
        [DispId(31)]
        object YData { [MethodImpl(MethodImplOptions.InternalCall), DispId(31)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(31)] set; }
        [DispId(32)]
        object XYData { [MethodImpl(MethodImplOptions.InternalCall), DispId(32)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(32)] set; }
        /// <summary>
        /// PreserveSig makes the runtime call these methods with exactly the declared signature, so
        /// this interface turns no HRESULT into a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        void ClearData();
        /// <summary>
        /// Parameters marked MarshalAs Struct go out as VARIANTs. Parameters marked Optional may be
        /// left out by C# callers, which then pass Type.Missing to the native method.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PlotY([MarshalAs(UnmanagedType.Struct)] object YData, [MarshalAs(UnmanagedType.Struct), Optional] object xFirst, [MarshalAs(UnmanagedType.Struct), Optional] object xInc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        void PlotXvsY([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object YData);
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChartY([MarshalAs(UnmanagedType.Struct)] object YData, [MarshalAs(UnmanagedType.Struct), Optional] object xInc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        void ChartXvsY([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object YData);
        /// <summary>
        /// PlotXY and ChartXY take all the data as one VARIANT. The optional bXInFirstRow argument
        /// is passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        void PlotXY([MarshalAs(UnmanagedType.Struct)] object XYData, [Optional, MarshalAs(UnmanagedType.Struct)] object bXInFirstRow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        void ChartXY([MarshalAs(UnmanagedType.Struct)] object XYData, [Optional, MarshalAs(UnmanagedType.Struct)] object bXInFirstRow);
    }
}
