/*
 * Gives each graph event its own distinct empty class. Every instance is made with the implicit
 * parameterless constructor, so any one of them carries nothing but its type.
 */
namespace AxCWUIControlsLib
{
    // Event data types of the graph control that the _DCWGraphEvents_* handler delegates
    // name. No graph wrapper in this part raises them, so they carry no fields.
    public class _DCWGraphEvents_AnnotationChangeEvent { }
    public class _DCWGraphEvents_AnnotationMouseDownEvent { }
    public class _DCWGraphEvents_AnnotationMouseMoveEvent { }
    public class _DCWGraphEvents_AnnotationMouseUpEvent { }
    public class _DCWGraphEvents_CWBindingDataUpdatedEvent { }
    public class _DCWGraphEvents_CWBindingStatusUpdatedEvent { }
    public class _DCWGraphEvents_CursorChangeEvent { }
    public class _DCWGraphEvents_CursorMouseDownEvent { }
    public class _DCWGraphEvents_CursorMouseMoveEvent { }
    public class _DCWGraphEvents_CursorMouseUpEvent { }
    /// <summary>
    /// Unlike the knob, slide and numeric edit key and mouse classes, these hold no button, shift,
    /// key or coordinate values, so a handler learns only that the event happened.
    /// </summary>
    public class _DCWGraphEvents_KeyDownEvent { }
    public class _DCWGraphEvents_KeyPressEvent { }
    public class _DCWGraphEvents_KeyUpEvent { }
    public class _DCWGraphEvents_MouseDownEvent { }
    public class _DCWGraphEvents_MouseMoveEvent { }
    public class _DCWGraphEvents_MouseUpEvent { }
    public class _DCWGraphEvents_PlotAreaMouseDownEvent { }
    public class _DCWGraphEvents_PlotAreaMouseMoveEvent { }
    public class _DCWGraphEvents_PlotAreaMouseUpEvent { }
    public class _DCWGraphEvents_PlotMouseDownEvent { }
    public class _DCWGraphEvents_PlotMouseMoveEvent { }
    public class _DCWGraphEvents_PlotMouseUpEvent { }
}
