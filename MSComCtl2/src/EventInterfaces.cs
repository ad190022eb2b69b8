/*
 * Four empty event interfaces, hidden from COM; each is flagged hidden in the type library, since
 * TypeLibType 16 equals FHidden.
 */
using System.Runtime.InteropServices;

namespace MSComCtl2;

[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
public interface DDTPickerEvents_Event
{
}

[TypeLibTypeAttribute(((short)(16)))]
[ComVisible(false)]
public interface DMonthViewEvents_Event
{
}

[TypeLibTypeAttribute(((short)(16)))]
[ComVisible(false)]
public interface DFlatSBEvents_Event
{
}

[ComVisible(false)]
[TypeLibType(16)]
public interface DUpDownEvents_Event
{
}
