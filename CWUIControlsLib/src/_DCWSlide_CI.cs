/*
 * Gives managed code typed access to a native slide control through its COM interface, for reading
 * and setting caption, colours, font, value, pointers and axis and for style files and redraw.
 * Because the interface is imported and IUnknown-based, every member binds to a native vtable slot
 * in declaration order, so the order here is part of the contract. InternalCall leaves each body
 * to the runtime's COM wrapper, and a failing HRESULT becomes a managed exception because
 * PreserveSig is never set. Its members match _DCWKnob_CI except that ArcStart and ArcEnd are
 * absent, InteriorColor is added and SetBuiltinStyle takes CWSlideStyles.
 */
namespace CWUIControlsLib {
    using stdole;
    
    
    /// <summary>
    /// InterfaceType 1 selects an IUnknown-based vtable interface rather than a dispatch-only one,
    /// so calls do not go through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(272)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("87124FB5-F081-4DE8-8BE7-052753EF8F44")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _DCWSlide_CI {
        /// <summary>
        /// The getter is vtable slot 3 and the setter slot 4, after QueryInterface, AddRef and
        /// Release in slots 0 to 2; each later accessor takes the next slot in turn.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(261)]
        CWPointer_CI ActivePointer {
            // InternalCall marks the accessor as runtime-implemented, so a call passes straight
            // through the COM wrapper to the native object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Negative DispIds are standard OLE stock-property identifiers; here they are metadata
        /// only, because vtable binding ignores them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-518)]
        string Caption {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Font is exposed through the standard IFontDisp interface from stdole rather than a
        /// control-specific type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        IFontDisp Font {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The OLE_COLOR alias lets the plain uint be reported as a colour type; the 32-bit value
        /// itself passes unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(263)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint CaptionColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// With only a getter, ReadyState takes one slot (slot 11) and cannot be assigned from
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-525)]
        int ReadyState {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Without a MarshalAs attribute, bool on a COM interface defaults to VARIANT_BOOL
        /// marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Statistics is get-only, so callers can work through the returned interface but cannot
        /// replace it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(259)]
        CWStatistics_CI Statistics {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is another stock colour identifier; the value is passed as a raw 32-bit OLE_COLOR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// ValuePairIndex is a plain 32-bit int, and no range is declared on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        int ValuePairIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// MarshalAs Struct on an object means a VARIANT, so a boxed double, integer or array can
        /// be passed and an object of any COM-compatible type comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        object Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ForeColor uses the same OLE_COLOR uint handling as BackColor and CaptionColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-513)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// ImmediateUpdates also marshals as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(266)]
        bool ImmediateUpdates {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Enum-typed properties marshal as their underlying integer and need no MarshalAs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(264)]
        CWShowFocusModes ShowFocusMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The setter hands a managed CWPicture_CI back to native code as a COM interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268)]
        CWPicture_CI BackgroundImage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(269)]
        bool Windowless {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// IncDecValue is a VARIANT like Value, with its own pair of accessors and without the
        /// TypeLibFunc flags Value carries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(272)]
        object IncDecValue {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// KeyboardMode is an enum marshalled as an integer, like ShowFocusMode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(273)]
        CWKeyboardModes KeyboardMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// InteriorColor sits where _DCWKnob_CI declares ArcStart and ArcEnd; that pair takes four
        /// slots against two here, so every later slot differs by two and neither interface can
        /// stand in for the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(276)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint InteriorColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Counting IUnknown's three slots and the 34 accessors above, the Axis getter is vtable
        /// slot 37; the same getter in _DCWKnob_CI is slot 39.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(258)]
        CWAxis_CI Axis {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Pointers is get-only and follows Axis at slot 38.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(260)]
        CWPointers_CI Pointers {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Methods carry no DispId and still bind by position; AboutBox is slot 39.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// The file name is passed as an input BSTR; a failure HRESULT from the native side is
        /// thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ImportStyle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// ExportStyle has the same shape as ImportStyle and occupies the next slot, 41.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExportStyle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Item is a VARIANT, so any COM-compatible value marshals as the key; the result is
        /// wrapped as CWImage_CI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CWImage_CI Images([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Returns a picture through the standard stdole IPictureDisp interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPictureDisp ControlImage();
        
        /// <summary>
        /// Refresh takes no arguments and returns nothing; it occupies slot 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// This takes CWSlideStyles where the knob takes CWKnobStyles; C# has no implicit
        /// conversion between enums, so passing the other type does not compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBuiltinStyle([System.Runtime.InteropServices.In()] CWSlideStyles Style);
        
        /// <summary>
        /// CWBindings is declared last, so its getter holds the final slot, 46; any member inserted
        /// above it shifts that slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(277)]
        CWBindings_CI CWBindings {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
