// Stand-in for Infragistics.Win.Misc.UltraLabel, written for this project: the code only creates
// it and sets Name and Text, so it is a WinForms Label.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
    }
}
