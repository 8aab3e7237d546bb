// Stand-in for the Infragistics.Win enums DefaultableBoolean, UIElementBorderStyle and
// UIElementButtonStyle, written for this project with the values its code uses.
namespace Infragistics.Win
{
    /// <summary>
    /// A yes/no setting that can also be left to the control's own choice.
    /// </summary>
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// Border drawn around an element. UltraDockManager draws its splitter bars raised for
    /// Raised and flat for Default.
    /// </summary>
    public enum UIElementBorderStyle
    {
        Default,
        Raised
    }

    /// <summary>
    /// Look of caption and tab buttons. Kept as a setting only; the stand-in buttons always use
    /// the plain WinForms look.
    /// </summary>
    public enum UIElementButtonStyle
    {
        Default,
        Office2007RibbonButton
    }
}
