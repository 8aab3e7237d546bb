// Stand-in for the Infragistics.Win.UltraWinTabs enums TabStyle and ScrollArrowStyle, written for
// this project with the values its designer code sets.
namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>
    /// Shape of tab headers. Kept as a setting only; the stand-in tab strips always use the
    /// plain WinForms look. Default is the initial value.
    /// </summary>
    public enum TabStyle
    {
        Default,
        PropertyPage,
        VisualStudio2005
    }

    /// <summary>
    /// Look of the scroll arrows of a tab strip. Kept as a setting only.
    /// </summary>
    public enum ScrollArrowStyle
    {
        Default,
        VisualStudio
    }
}
