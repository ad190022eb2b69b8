namespace MSComCtl2
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [GuidAttribute("20DD1B9E-87C4-11D1-8BE3-0000F8754DA1")]
    [ClassInterfaceAttribute(((short)(0)))]
    [ComSourceInterfacesAttribute("MSComCtl2.DDTPickerEvents\0\0")]
    [DefaultMemberAttribute("_Value")]
    [TypeLibTypeAttribute(((short)(38)))]
    [ComImport()]
    public class DTPickerClass : IDTPicker, DTPicker, DDTPickerEvents_Event
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        [SpecialName()]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [SpecialName()]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        [TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void AboutBox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1552)]
        public virtual extern void OLEDrag();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-550)]
        public virtual extern void Refresh();
    }
}
