/*
 * Checks the forms without showing them. One test converts two temp files and checks both the grid
 * rows and the UTF-16 bytes. The other two render header panels off-screen and sample single
 * pixels for divider colours.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;

namespace ConvertToUnicode
{
    public class FormTests
    {
        /// <summary>
        /// Renders the panel at its current size, so x and y must fall inside it or GetPixel
        /// throws.
        /// </summary>
        static Color PixelOf(System.Windows.Forms.Panel panel, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));
                return bitmap.GetPixel(x, y);
            }
        }

        [Fact]
        public void ConvertFilesRewritesAsUtf16AndListsRows()
        {
            string first = Path.GetTempFileName();
            string second = Path.GetTempFileName();
            // Non-ASCII letters make the test depend on decoding with the same default encoding
            // that ConvertFiles uses.
            File.WriteAllText(first, "héllo wörld", Encoding.Default);
            File.WriteAllText(second, "abc", Encoding.Default);
            using (MainForm form = new MainForm())
            {
                form.ConvertFiles(new string[] { first, second });
                List<GridViewContent> rows = (List<GridViewContent>)form.resultGrid.DataSource;
                Assert.Equal(2, rows.Count);
                Assert.Equal("1", rows[0].sno);
                Assert.Equal("2", rows[1].sno);
                Assert.Equal(Path.GetFileName(first), rows[0].filename);
                Assert.Equal(Path.GetFileName(second), rows[1].filename);
                Assert.Equal(11, rows[0].totalcount);
                Assert.Equal(3, rows[1].totalcount);
            }
            byte[] bytes = File.ReadAllBytes(first);
            // FF FE is the UTF-16 little-endian byte order mark written by Encoding.Unicode.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, new byte[] { bytes[0], bytes[1] });
            Assert.Equal("héllo wörld", File.ReadAllText(first, Encoding.Unicode));
            Assert.Equal("abc", File.ReadAllText(second, Encoding.Unicode));
            File.Delete(first);
            File.Delete(second);
        }

        [Fact]
        public void MainHeaderHasTealDividers()
        {
            using (MainForm form = new MainForm())
            {
                // x = 140 lies in the gap between the Convert button (20–120) and the About button
                // (160–260). x = 100 falls inside the Convert button.
                Assert.Equal(Color.Teal.ToArgb(), PixelOf(form.headerPanel, 140, 30).ToArgb());
                Assert.NotEqual(Color.Teal.ToArgb(), PixelOf(form.headerPanel, 100, 30).ToArgb());
            }
            // No assertion follows, so this passes only if a null panel does not throw.
            StaticExtensionClass.DrawBorderOnFocused(null);
        }

        [Fact]
        public void AboutHeaderHasGreyDividers()
        {
            using (AboutForm form = new AboutForm())
            {
                // x = 105 lies just left of the name label, which starts at 110.
                Assert.Equal(Color.DimGray.ToArgb(), PixelOf(form.headerPanel, 105, 30).ToArgb());
            }
        }
    }
}
