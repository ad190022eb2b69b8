namespace _9221
{
    /// <summary>
    /// Images of the side menu's ImageList (ilstImgButtons). Each value is an image index and,
    /// through frmMain.DetailImgButtonPressed, the action of the slot that shows it.
    /// </summary>
    public class CImageList
    {
        public enum Img32
        {
            imgInitParameterNeu = 0,
            imgInitDownloadVonGeraet = 1,
            imgInitUploadInGeraet = 2,
            imgLanguageSwitch = 4,
            imgMessenStarten = 5,
            imgStartStopMessung = 5,
            imgCopyright = 7,
            imgLeaveApp = 9,
            imgInitParameterVonGeraet = 10,
            imgPruefbericht = 11,
            imgInitParameterInGeraet = 13,
            imgResetMarking = 14,
            imgBlank = -1,  // no image: the slot keeps the arrow cursor and runs nothing
        }
    }
}
