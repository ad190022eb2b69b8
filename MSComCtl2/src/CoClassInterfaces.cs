/*
 * Pairs each COM interface with its coclass, so C# code can write new DTPicker() and similar and
 * the compiler creates the named class. Most pair a method interface with an event interface;
 * DataObject and DataObjectFiles have none.
 */
using System.Runtime.InteropServices;

namespace MSComCtl2;

[ComImport]
[Guid("20DD1B9B-87C4-11D1-8BE3-0000F8754DA1")]
[CoClass(typeof(DTPickerClass))]
public interface DTPicker : IDTPicker, DDTPickerEvents_Event
{
}

[ComImport]
[Guid("232E4565-87C3-11D1-8BE3-0000F8754DA1")]
[CoClass(typeof(MonthViewClass))]
public interface MonthView : IMonthView, DMonthViewEvents_Event
{
}

[ComImport]
[Guid("603C7E7E-87C2-11D1-8BE3-0000F8754DA1")]
[CoClass(typeof(UpDownClass))]
public interface UpDown : IUpDown, DUpDownEvents_Event
{
}

[ComImport]
[Guid("FE387538-44A3-11D1-B5B7-0000C09000C4")]
[CoClass(typeof(FlatScrollBarClass))]
public interface FlatScrollBar : IFlatSB, DFlatSBEvents_Event
{
}

[ComImport]
[Guid("2334D2B1-713E-11CF-8AE5-00AA00C00905")]
[CoClass(typeof(DataObjectClass))]
public interface DataObject : IVBDataObject
{
}

[ComImport]
[Guid("2334D2B3-713E-11CF-8AE5-00AA00C00905")]
[CoClass(typeof(DataObjectFilesClass))]
public interface DataObjectFiles : IVBDataObjectFiles
{
}
