/*
 * Shows a fixed-size About dialog whose docked header panel holds the product name and version
 * from the application's assembly info. Header decoration comes from StaticExtensionClass, and the
 * tests expect it to be dim grey.
 */
using System.Windows.Forms;

namespace ConvertToUnicode
{
    class AboutForm : Form
    {
        internal Panel headerPanel = new Panel();

        public AboutForm()
        {
            Text = "About";
            SetBounds(0, 0, 520, 200);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Height = 75;
            // The tests expect a dim grey pixel at (105, 30), just left of the name label, which
            // starts at x = 110.
            StaticExtensionClass.DrawBorderOnFocusedAbout(headerPanel);

            Label nameLabel = new Label();
            nameLabel.Text = Application.ProductName;
            nameLabel.SetBounds(110, 30, 115, 20);
            Label versionLabel = new Label();
            versionLabel.Text = "Version " + Application.ProductVersion;
            versionLabel.SetBounds(235, 30, 260, 20);
            headerPanel.Controls.Add(nameLabel);
            headerPanel.Controls.Add(versionLabel);
            Controls.Add(headerPanel);
        }
    }
}
