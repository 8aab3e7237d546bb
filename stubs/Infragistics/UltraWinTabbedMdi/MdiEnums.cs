// Stand-in for the Infragistics.Win.UltraWinTabbedMdi enums DefaultableTabScrollButtons and
// ViewStyle, written for this project with the values its designer code sets.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// When a tab group shows scroll buttons. Kept as a setting only: the stand-in tab strip
    /// moves tabs that do not fit into its overflow menu. Default is the initial value.
    /// </summary>
    public enum DefaultableTabScrollButtons
    {
        Default,
        Automatic
    }

    /// <summary>
    /// Overall look of the MDI tabs. Kept as a setting only.
    /// </summary>
    public enum ViewStyle
    {
        Default,
        VisualStudio2005
    }
}
