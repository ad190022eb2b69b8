namespace CWUIControlsLib
{
    // Enums the interfaces of this part name. Only the members the program uses are listed;
    // cwLineNone hides a line, 6 and 7 are the line styles the test measurement window gives
    // its limit and min/max lines.
    public enum CWLineStyles
    {
        cwLineNone = 0,
        cwLineStyle6 = 6,
        cwLineStyle7 = 7
    }

    public enum CWAlignments { }

    public enum CWAppearances { }

    public enum CWDSAccessModes { }

    public enum CWDSStatus { }

    public enum CWGraphFrameStyles { }

    public enum CWGraphTrackModes { }

    public enum CWKeyboardModes { }

    public enum CWKnobStyles { }

    public enum CWNumEditButtonStyles { }

    public enum CWNumEditModes { }

    public enum CWPositions { }

    public enum CWShowFocusModes { }

    public enum CWSlideStyles { }
}
