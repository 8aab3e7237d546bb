// Stand-in for Infragistics.Win.Misc.GroupBoxBorderStyle, written for this project with the
// values its designer code sets.
namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Frame of an UltraGroupBox. None draws no frame and Header draws the caption as a band
    /// across the top; every other value draws the etched frame of a WinForms GroupBox.
    /// Default is the initial value.
    /// </summary>
    public enum GroupBoxBorderStyle
    {
        Default,
        Etched,
        Header,
        None,
        OfficeControlGroupBoxBorder,
        OfficeOutlined,
        Rectangle,
        Rectangular,
        Rectangular2,
        Rectangular3D,
        RectangularSolid,
        ReverseTab,
        Rounded,
        Rounded2,
        Rounded3,
        RoundedRaised,
        RoundedRectangle,
        RoundedSoft,
        RoundedSoftBorder,
        RoundedSoftFlat,
        RoundedSolid
    }
}
