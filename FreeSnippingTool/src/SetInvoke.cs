using System;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
    /// <summary>
    /// UI work done on the form's own thread, whichever thread asks for it.
    /// </summary>
    static class SetInvoke
    {
        public static void Invoke(Form form, Action action)
        {
            if (form.IsDisposed) return;
            if (form.InvokeRequired)
                form.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Lays the panels over one another at the form's corner and fits the form to them.
        /// </summary>
        public static void Size(Form form, params Control[] panels)
        {
            Invoke(form, () =>
            {
                foreach (Control panel in panels)
                {
                    panel.Location = Point.Empty;
                }
                form.ClientSize = panels[0].Size;
            });
        }

        public static void HideShow(Form form, bool visible, params Control[] controls)
        {
            Invoke(form, () =>
            {
                foreach (Control control in controls)
                {
                    control.Visible = visible;
                }
            });
        }

        public static void Hide(Form form, params Control[] controls)
        {
            HideShow(form, false, controls);
        }

        public static void Show(Form form, params Control[] controls)
        {
            HideShow(form, true, controls);
        }

        public static void Text(Form form, Control control, string text)
        {
            Invoke(form, () => control.Text = text);
        }

        /// <summary>
        /// Shows a dialog on the form's thread and gives its answer.
        /// </summary>
        public static System.Windows.Forms.DialogResult DialogResult(Form form, Func<System.Windows.Forms.DialogResult> showDialog)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.None;
            Invoke(form, () => result = showDialog());
            return result;
        }

        public static bool Is(this System.Windows.Forms.DialogResult result, System.Windows.Forms.DialogResult expected)
        {
            return result == expected;
        }
    }

    /// <summary>
    /// The colours of a snip's border.
    /// </summary>
    static class BorderColorType
    {
        public static readonly Color None = Color.Black;
    }
}
