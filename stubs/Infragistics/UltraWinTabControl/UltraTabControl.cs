// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControl, written for this project.
namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// The tab control the designer code creates; all of its behaviour is in
    /// UltraTabControlBase.
    /// </summary>
    public class UltraTabControl : UltraTabControlBase
    {
    }
}
