// Stand-in for the MetroFramework UI library (not served by NuGet): plain WinForms subclasses with the
// members the program sets; the theme colours the form and the style is kept.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
    public enum MetroThemeStyle { Default, Light, Dark }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private MetroThemeStyle _theme = MetroThemeStyle.Light;

        public MetroForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set
            {
                _theme = value;
                BackColor = value == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
                ForeColor = value == MetroThemeStyle.Dark ? Color.White : Color.Black;
            }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
            BackColor = Color.FromArgb(238, 238, 238);
            ForeColor = Color.Black;
        }

        /// <summary>
        /// This stub only stores UseSelectable, while MetroFramework's MetroButton uses it to turn
        /// the Selectable control style on or off.
        /// </summary>
        public bool UseSelectable { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get; set; }
    }
}

namespace MetroFramework.Components
{
    public class MetroToolTip : ToolTip
    {
        public MetroColorStyle Style { get; set; }
        public object StyleManager { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }
}
