using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WinUI.Classes
{
    public static class UIHelper
    {
        public static IEnumerable<Control> GetAllControls(this Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();
            // Descendants come before the direct children in the result. The match is on the exact
            // type, so controls of derived types are left out. The collection is lazy and is read
            // again on each enumeration.
            return controls.SelectMany(ctrl => ctrl.GetAllControls(type))
                                        .Concat(controls)
                                        .Where(c => c.GetType() == type);
        }

    }
}
