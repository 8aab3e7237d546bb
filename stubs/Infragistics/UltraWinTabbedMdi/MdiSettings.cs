// Stand-in for Infragistics.Win.UltraWinTabbedMdi.TabGroupSettings and TabSettings, written for
// this project: the settings objects of UltraTabbedMdiManager its designer code fills.
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// Settings of the strip of MDI tabs. Kept as settings only: the stand-in strip always has
    /// the plain WinForms look.
    /// </summary>
    public class TabGroupSettings
    {
        public ScrollArrowStyle ScrollArrowStyle
        {
            get;
            set;
        }

        public DefaultableTabScrollButtons ScrollButtons
        {
            get;
            set;
        }

        public DefaultableBoolean ShowTabListButton
        {
            get;
            set;
        }

        public UIElementButtonStyle TabButtonStyle
        {
            get;
            set;
        }

        public TabStyle TabStyle
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Settings of each MDI tab.
    /// </summary>
    public class TabSettings
    {
        /// <summary>
        /// True shows the form's icon on its tab.
        /// </summary>
        public DefaultableBoolean DisplayFormIcon
        {
            get;
            set;
        }
    }
}
