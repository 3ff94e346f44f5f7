/*
 * Main window with Convert and About buttons in a header above a read-only grid. Convert lets the
 * user pick one or more files. Each file is read with the platform default encoding and rewritten
 * in place as UTF-16 little-endian. One grid row per file is then listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ConvertToUnicode
{
    class MainForm : Form
    {
        internal Panel headerPanel = new Panel();
        internal DataGridView resultGrid = new DataGridView();

        public MainForm()
        {
            Text = "Convert To Unicode";
            SetBounds(0, 0, 1366, 600);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Height = 75;
            StaticExtensionClass.DrawBorderOnFocused(headerPanel);

            Button convertButton = new Button();
            convertButton.Text = "Convert";
            convertButton.SetBounds(20, 25, 100, 25);
            convertButton.Click += OnConvertClick;
            Button aboutButton = new Button();
            aboutButton.Text = "About";
            aboutButton.SetBounds(160, 25, 100, 25);
            aboutButton.Click += OnAboutClick;
            headerPanel.Controls.Add(convertButton);
            headerPanel.Controls.Add(aboutButton);

            resultGrid.Dock = DockStyle.Fill;
            resultGrid.ReadOnly = true;
            Controls.Add(resultGrid);
            // Adding the header after the Fill grid makes the header dock first, so the grid fills
            // only the area below it instead of lying under the header.
            Controls.Add(headerPanel);
        }

        void OnConvertClick(Object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            // A cancelled dialog leaves both the files and the grid untouched.
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ConvertFiles(dialog.FileNames);
        }

        void OnAboutClick(Object sender, EventArgs e)
        {
            new AboutForm().ShowDialog(this);
        }

        internal void ConvertFiles(string[] paths)
        {
            List<GridViewContent> rows = new List<GridViewContent>();
            for (int i = 0; i < paths.Length; i++)
            {
                // An exception here stops the loop, leaves earlier files already converted and
                // skips the grid update at the end. A file already carrying a byte order mark is
                // read by that mark, so a repeat run reads UTF-16 back correctly.
                string text = File.ReadAllText(paths[i], Encoding.Default);
                // Overwrites the source file, and the output begins with the FF FE byte order
                // mark.
                File.WriteAllText(paths[i], text, Encoding.Unicode);
                GridViewContent row = new GridViewContent();
                // Numbering is 1-based text, so the second path gets "2".
                row.sno = (i + 1).ToString();
                row.filename = Path.GetFileName(paths[i]);
                // Counts decoded UTF-16 characters, not bytes, so "héllo wörld" gives 11.
                row.totalcount = text.Length;
                rows.Add(row);
            }
            // Bound once after the loop, and an empty path array shows an empty grid.
            resultGrid.DataSource = rows;
        }
    }
}
