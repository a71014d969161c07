/*
 * Shows Form1, pumps its messages so layout runs, then checks that its only control is a 4x4
 * TableLayoutPanel that covers the client area with padding 20 and near-equal cells. It also
 * checks that the black and red buttons sit at cells (0,0) and (1,1), filling them less their
 * margins, and that the panel still covers the form after a resize. CellInside builds the expected
 * button bounds from the panel's measured column widths and row heights.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TableLayoutPanel.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void PanelFillsTheFormWithEqualCellsAndTwoButtonsOnTheDiagonal()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Without processing pending messages, layout may not have run yet, so bounds and
                // cell sizes could be stale.
                Application.DoEvents();
                System.Windows.Forms.TableLayoutPanel panel =
                    Assert.IsType<System.Windows.Forms.TableLayoutPanel>(Assert.Single(form.Controls.Cast<Control>()));

                Assert.Equal(form.ClientRectangle, panel.Bounds);
                Assert.Equal(4, panel.ColumnCount);
                Assert.Equal(4, panel.RowCount);
                Assert.Equal(new Padding(20), panel.Padding);

                int[] widths = panel.GetColumnWidths();
                int[] heights = panel.GetRowHeights();
                // Allows up to 3 pixels of spread for leftover pixels when the space doesn't
                // divide evenly among the four cells.
                Assert.InRange(widths.Max() - widths.Min(), 0, 3);
                Assert.InRange(heights.Max() - heights.Min(), 0, 3);

                Button black = panel.Controls.OfType<Button>().Single(b => b.BackColor == Color.Black);
                Button red = panel.Controls.OfType<Button>().Single(b => b.BackColor == Color.Red);
                Assert.Equal(new TableLayoutPanelCellPosition(0, 0), panel.GetCellPosition(black));
                Assert.Equal(new TableLayoutPanelCellPosition(1, 1), panel.GetCellPosition(red));
                Assert.Equal(CellInside(panel, black, 0, 0), black.Bounds);
                Assert.Equal(CellInside(panel, red, 1, 1), red.Bounds);

                form.ClientSize = new Size(500, 300);
                // Pumps messages again so the panel's bounds reflect the new client size before
                // comparing.
                Application.DoEvents();
                Assert.Equal(form.ClientRectangle, panel.Bounds);
            }
        }

        // The cell's bounds less the control's margin, which is what a filling control covers.
        private static Rectangle CellInside(System.Windows.Forms.TableLayoutPanel panel, Control control, int column, int row)
        {
            int[] widths = panel.GetColumnWidths();
            int[] heights = panel.GetRowHeights();
            // Offsets sum the widths or heights of earlier cells: for column 1 with padding 20,
            // first width 100 and margin 3, x is 20+100+3=123, and a width of 100 gives 94.
            return new Rectangle(
                panel.Padding.Left + widths.Take(column).Sum() + control.Margin.Left,
                panel.Padding.Top + heights.Take(row).Sum() + control.Margin.Top,
                widths[column] - control.Margin.Horizontal,
                heights[row] - control.Margin.Vertical);
        }
    }
}
