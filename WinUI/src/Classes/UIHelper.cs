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

        /// <summary>
        /// Adds a caption and a text box named "txt" + the caption without spaces as the next row
        /// of a two-column table, and returns the box.
        /// </summary>
        public static TextBox AddField(this TableLayoutPanel table, string caption, string text, bool readOnly)
        {
            TextBox box = new TextBox { Name = "txt" + caption.Replace(" ", ""), Text = text, ReadOnly = readOnly, Width = 250, Anchor = AnchorStyles.Left };
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// A read-only list grid that fills its parent, with a text column per header.
        /// </summary>
        public static DataGridView NewListGrid(params string[] headers)
        {
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            foreach (string header in headers)
            {
                dgv.Columns.Add("dgv" + header.Replace(" ", ""), header);
            }
            return dgv;
        }

    }
}
