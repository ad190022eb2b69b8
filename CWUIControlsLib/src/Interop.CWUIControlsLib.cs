/*
 * Declares managed views of COM interfaces and enumerations from a plotting and pointer control
 * library, so C# code can drive plots, collections of plots and pointers through COM interop.
 * Every interface is marked ComImport, so none of them has a managed implementation: each call is
 * forwarded to a COM object, either through its vtable (CWPlot_CI and CWPlots_CI, declared
 * IUnknown-based) or through IDispatch::Invoke by DispId (CWPlots and CWPointer). Members typed
 * object cross as VARIANTs, interface-typed members cross as COM interface pointers, and uint
 * colours cross as OLE_COLOR values. The enumerations carry the integer codes that the style and
 * mode properties exchange with the COM side. Because this layout must match the native type
 * exactly, member order, GUIDs, DispIds and enum values are a fixed contract rather than free
 * choices.
 */
namespace CWUIControlsLib {
    
    
    /// <summary>
    /// TypeLibType 272 is the sum of the TypeLibTypeFlags FOleAutomation (256) and FHidden (16).
    /// InterfaceType 1 is InterfaceIsIUnknown, so calls go through the vtable in declaration order
    /// and the DispIds below play no part in routing them. The Guid is the IID the runtime asks the
    /// COM object for when code casts to this interface; if the object does not answer to it, the
    /// cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(272)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("B07DB7C5-6B6B-40F1-9E98-9B9649BDEBDB")]
    public interface CWPlot_CI {
        
        /// <summary>
        /// This is the first member after IUnknown's three slots, so get_LineStyle occupies vtable
        /// slot 3 and set_LineStyle slot 4. Inserting, removing or reordering any member in this
        /// interface shifts every later slot, and calls then land on the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CWUIControlsLib.CWLineStyles LineStyle {
            // InternalCall marks the accessor as having no managed body; the runtime supplies the
            // stub that makes the COM call. The same pattern holds for every accessor and method
            // in this file.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Crosses as the integer code of CWPointStyles; for example, assigning cwPointSolidCircle
        /// passes 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CWUIControlsLib.CWPointStyles PointStyle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Marshalled as a BSTR in both directions: the BSTR returned by the getter becomes a
        /// managed string, and the setter's string is converted to a BSTR for the duration of the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A 16-bit signed value, so widths are limited to the short range (at most 32767); C#
        /// requires an explicit cast to assign an int here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short LineWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A bool on a COM interface marshals as VARIANT_BOOL by default, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so the axis can be read but not replaced from managed code;
        /// the returned interface pointer arrives wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        CWUIControlsLib.CWAxis_CI XAxis {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool FillToBase {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool LineToBase {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Typed object because it crosses as a VARIANT (UnmanagedType.Struct). A managed double
        /// becomes VT_R8 and an int becomes VT_I4, and the getter returns whatever VARIANT type the
        /// COM object supplies, so readers should check the boxed type rather than assume one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        object BaseValue {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Both getter and setter carry another CWPlot_CI, passed as a COM interface pointer, so
        /// the value must be a COM object that implements this IID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        CWUIControlsLib.CWPlot_CI BasePlot {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool MultiPlot {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool AutoScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Unlike XAxis, this property declares a setter, so it takes two vtable entries (get, then
        /// set) where XAxis takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        CWUIControlsLib.CWAxis_CI YAxis {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR is a 32-bit value laid out as 0x00BBGGRR, so pure red is 0x000000FF and pure
        /// blue is 0x00FF0000. A high byte of 0x80 marks a system colour index instead of an RGB
        /// triple. ComAliasName only records the type-library alias and does not change how the
        /// value is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint LineColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Uses the same OLE_COLOR encoding as LineColor. Because the type is uint rather than int,
        /// a system-colour value such as 0x80000005 fits without a negative cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint PointColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Same OLE_COLOR encoding as LineColor and PointColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint FillColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Uses the OLE_COLOR encoding and sits next to LineToBase's other settings only in name;
        /// in the vtable it comes right after FillColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint LineToBaseColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// DispId -514 is the standard DISPID_ENABLED that OLE controls use for their enabled
        /// state, unlike the small positive IDs on the control-specific members. For vtable calls,
        /// only its position between LineToBaseColor and TempPlot matters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool TempPlot {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The DispIds jump from 18 to 26 here. For this vtable interface the numbers need not be
        /// contiguous, because slot order, not DispId, routes each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        double DefaultxInc {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        double DefaultxFirst {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool DefaultPlotPerRow {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Write-only: only a setter is declared, so reading it from C# is a compile error. A
        /// managed array assigned here crosses as a VARIANT holding a SAFEARRAY; for example, a
        /// double[] becomes VT_ARRAY|VT_R8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        object YDataAppend {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Also write-only and passed as a VARIANT. With a single accessor it uses one vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        object XYDataAppend {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Write-only like the two append properties; each of these four data properties takes
        /// exactly one slot, in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        object YData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The last of the four write-only data properties. The methods that follow start at the
        /// next slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        object XYData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Because PreserveSig is not set on this interface, a failing HRESULT from any member
        /// here, this method included, surfaces as a managed COMException instead of being
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearData();
        
        /// <summary>
        /// xFirst and xInc are marked Optional. To leave one out, pass Type.Missing, which the
        /// marshaller sends as a VT_ERROR VARIANT carrying DISP_E_PARAMNOTFOUND, so the COM side
        /// sees the argument as not supplied. Passing null instead sends VT_EMPTY, which counts as
        /// a supplied value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlotY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object xFirst, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object xInc);
        
        /// <summary>
        /// Both arguments are required VARIANTs, and their order is fixed: the x data comes first
        /// and the y data second, so swapping them swaps which array is treated as x.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlotXvsY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object xData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData);
        
        /// <summary>
        /// Only xInc is optional here, and there is no xFirst parameter, unlike PlotY; omitting
        /// xInc goes through the same Type.Missing path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChartY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object xInc);
        
        /// <summary>
        /// Same argument shape as PlotXvsY: two required VARIANTs, x first, then y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChartXvsY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object xData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object YData);
        
        /// <summary>
        /// bXInFirstRow is a VARIANT, not a bool, so a managed bool crosses as VT_BOOL, and
        /// Type.Missing leaves it unspecified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PlotXY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XYData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bXInFirstRow);
        
        /// <summary>
        /// This is the last vtable member. Appending new members after it is the only change that
        /// leaves the existing slot positions intact.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChartXY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XYData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bXInFirstRow);
    }
    
    /// <summary>
    /// InterfaceType 2 (InterfaceIsIDispatch) sends each call through IDispatch::Invoke with the
    /// DispIds below, so member order does not matter here but every DispId must match the COM
    /// type. TypeLibType 4096 is FDispatchable. Item is a method rather than an indexed property,
    /// so C# code calls plots.Item(key) instead of using indexer syntax, even with DefaultMember
    /// set.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA90E9C0-6D11-11CF-A543-0020AF1E73B9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface CWPlots {
        
        /// <summary>
        /// Unlike CWPlots_CI.Count, this property declares a setter. Both accessors use DispId 256,
        /// and Invoke tells them apart by DISPATCH_PROPERTYGET versus DISPATCH_PROPERTYPUT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        short Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(256)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(256)]
            set;
        }
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, which agrees with DefaultMember("Item") on
        /// the interface. The key arrives as a VARIANT, so the marshaller accepts a number or a
        /// string alike; which kinds the collection accepts is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CWUIControlsLib.CWPlot Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT the COM object
        /// returns as a managed IEnumerator, so foreach over a CWPlots reference works through this
        /// method and yields each element as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Element is passed as a VARIANT, the same way Item's key is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        void Remove([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Element);
        
        /// <summary>
        /// The DispIds are 257 for Remove, 259 for RemoveAll and 258 for Add, so their numeric
        /// order differs from declaration order; over IDispatch only the IDs count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(259)]
        void RemoveAll();
        
        /// <summary>
        /// Returns the new plot as a CWPlot interface pointer rather than CWPlot_CI. To get the
        /// vtable view, cast the result; the cast queries the object for the CWPlot_CI IID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(258)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CWUIControlsLib.CWPlot Add();
    }
    
    /// <summary>
    /// The vtable counterpart of CWPlots's members: it is IUnknown-based, has the same
    /// FOleAutomation|FHidden flags (272) as CWPlot_CI, and has its own IID distinct from CWPlots.
    /// Failing HRESULTs from these members become managed exceptions.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(272)))]
    [System.Runtime.InteropServices.GuidAttribute("5E2332D4-C762-4A63-AE49-02140CF4A8FF")]
    public interface CWPlots_CI {
        
        /// <summary>
        /// Read-only here. With a single accessor, get_Count sits in slot 3, directly after
        /// IUnknown's three methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        short Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Slot 4. It returns the vtable CWPlot_CI view directly, unlike CWPlots.Item, and its key
        /// still crosses as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CWUIControlsLib.CWPlot_CI Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Slot 5. There is no DispId here because the call goes through the vtable, but the same
        /// custom marshaler still turns the returned enumerator into an IEnumerator for foreach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Slot 6, taking a VARIANT element like Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Element);
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
        
        /// <summary>
        /// Slot 8, the last one. The declaration order Count, Item, GetEnumerator, Remove,
        /// RemoveAll, Add is the slot order, so any reordering breaks every call after the first
        /// moved member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CWUIControlsLib.CWPlot_CI Add();
    }
    
    /// <summary>
    /// IDispatch-based like CWPlots (InterfaceType 2, TypeLibType 4096 FDispatchable), so the
    /// DispIds below route every call. DefaultMember names _Value, whose DispId 0 makes it the
    /// default for late-bound callers, while Value at DispId 1 is a separate entry.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("9A41C7E2-9ACD-11CE-A86E-0020AF6845F6")]
    [System.Reflection.DefaultMemberAttribute("_Value")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CWPointer {
        
        /// <summary>
        /// Getter and setter each repeat DispId 1, so Invoke reaches the same property for both
        /// reading and writing; the value crosses as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            set;
        }
        
        /// <summary>
        /// Carries integer codes from CWPointerFillStyles; for example, cwFillToMax crosses as 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CWUIControlsLib.CWPointerFillStyles FillStyle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            set;
        }
        
        /// <summary>
        /// There is no MarshalAs here, but a string on a COM interface defaults to BSTR, the same
        /// form CWPlot_CI.Name spells out explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            set;
        }
        
        /// <summary>
        /// Uses the same OLE_COLOR encoding as the plot colours: 0x00BBGGRR, or 0x80 in the high
        /// byte for a system colour.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint FillColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            set;
        }
        
        /// <summary>
        /// A 32-bit int, unlike the short Count of the plot collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Index {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }
        
        /// <summary>
        /// Carries codes 0 through 5 from CWPointerStyles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        CWUIControlsLib.CWPointerStyles Style {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            set;
        }
        
        /// <summary>
        /// Carries codes 0 through 6 from CWPointerModes. C# lets a cast such as (CWPointerModes)9
        /// compile and pass through, so any range check is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        CWUIControlsLib.CWPointerModes Mode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            set;
        }
        
        /// <summary>
        /// DispId 0 (DISPID_VALUE) is the member that late-bound code reaches when it uses the
        /// pointer object itself as a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object _Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            set;
        }
        
        /// <summary>
        /// Another OLE_COLOR, held apart from FillColor under its own DispId 9.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint Color {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            set;
        }
        
        /// <summary>
        /// A 32-bit int like Index, with its own DispId 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int ValuePairIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            set;
        }
    }
    
    /// <summary>
    /// A plain enum with the default int underlying type, matching the 32-bit size of a
    /// type-library enum. Its 23 members run from 0 through 22 with no gaps. PointStyle sends the
    /// numbers, not the names, so renumbering a member changes what the COM side receives.
    /// </summary>
    public enum CWPointStyles {
        
        /// <summary>
        /// 0 is also default(CWPointStyles), so an unassigned field of this type means cwPointNone.
        /// </summary>
        cwPointNone = 0,
        
        cwPointEmptySquare = 1,
        
        cwPointSolidSquare = 2,
        
        cwPointAsterisk = 3,
        
        cwPointDottedEmptySquare = 4,
        
        cwPointDottedSolidSquare = 5,
        
        cwPointSolidDiamond = 6,
        
        cwPointEmptySquareWithX = 7,
        
        cwPointEmptySquareWithCross = 8,
        
        cwPointEmptyCircle = 9,
        
        cwPointSolidCircle = 10,
        
        cwPointDottedEmptyCircle = 11,
        
        cwPointDottedSolidCircle = 12,
        
        cwPointX = 13,
        
        cwPointBoldX = 14,
        
        cwPointSmallX = 15,
        
        cwPointCross = 16,
        
        cwPointBoldCross = 17,
        
        cwPointSmallCross = 18,
        
        cwPointSmallEmptySquare = 19,
        
        cwPointSmallSolidSquare = 20,
        
        cwPointSimpleDot = 21,
        
        cwPointEmptyDiamond = 22,
    }
    
    /// <summary>
    /// Five codes, 0 through 4, used by CWPointer.FillStyle; the values must stay as written
    /// because they cross as plain integers.
    /// </summary>
    public enum CWPointerFillStyles {
        
        /// <summary>
        /// As value 0, this is also the default of an unassigned CWPointerFillStyles variable.
        /// </summary>
        cwFillNone = 0,
        
        cwFillToMin = 1,
        
        cwFillToMax = 2,
        
        cwFillToGreater = 3,
        
        cwFillToLess = 4,
    }
    
    /// <summary>
    /// Seven codes, 0 through 6, for CWPointer.Mode. cwPointerModeControl at 0 is what an
    /// unassigned variable holds.
    /// </summary>
    public enum CWPointerModes {
        
        cwPointerModeControl = 0,
        
        cwPointerModeIndicator = 1,
        
        cwPointerModeMinimum = 2,
        
        cwPointerModeMaximum = 3,
        
        cwPointerModeMean = 4,
        
        /// <summary>
        /// 5 and 6 follow the other modes numerically; a COM caller passing 5 gets
        /// cwPointerModeControlSmooth.
        /// </summary>
        cwPointerModeControlSmooth = 5,
        
        cwPointerModeControlExact = 6,
    }
    
    /// <summary>
    /// Six codes, 0 through 5, for CWPointer.Style. cwPointerNone at 0 is the default value of the
    /// type.
    /// </summary>
    public enum CWPointerStyles {
        
        cwPointerNone = 0,
        
        cwPointerNormal = 1,
        
        cwPointerLeftBottomArrow = 2,
        
        cwPointerRightTopArrow = 3,
        
        /// <summary>
        /// cwPointerCustom crosses as 4, and cwPointer3D as 5.
        /// </summary>
        cwPointerCustom = 4,
        
        cwPointer3D = 5,
    }
}
