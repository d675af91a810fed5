/*
 * CheckBox whose ShowFocusCues always returns false, hiding the focus rectangle.
 */
using System.Windows.Forms;

namespace TSOTimer
{
    public class RyhmäCheckBox : CheckBox
    {
        protected override bool ShowFocusCues => false;
    }
}
