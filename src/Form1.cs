/*
 * Builds a window whose single TableLayoutPanel fills the client area as a 4x4 grid of equal
 * cells, with a black button in the top-left cell and a red one in the cell diagonally below it.
 * InitializeComponent must run first because it creates the panel, and the constructor then
 * overrides its 2x2 designer setup.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TableLayoutPanel
{
    public class Form1 : Form
    {
        private System.Windows.Forms.TableLayoutPanel myPanel;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();

            // Configure the TableLayoutPanel (4 columns, 4 rows, 25% each)
            myPanel.ColumnCount = 4;
            myPanel.RowCount = 4;

            // Without clearing, the designer's two 50% styles would stay ahead of the new ones, so
            // the first two columns and rows would be wider than the rest.
            myPanel.ColumnStyles.Clear();
            myPanel.RowStyles.Clear();
            myPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            myPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            myPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            myPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            myPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            myPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            myPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            myPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            // Filling the form makes the designer's Location and Size for the panel irrelevant.
            myPanel.Dock = DockStyle.Fill;

            // Create a button to show custom Margin and Padding
            Button button1 = new Button();
            button1.Dock = DockStyle.Fill; // So we see its coverage
            button1.BackColor = Color.Black;
            button1.FlatStyle = FlatStyle.Flat;

            // Another button in a different colour
            Button button2 = new Button();
            button2.Dock = DockStyle.Fill;
            button2.BackColor = Color.Red;
            button2.FlatStyle = FlatStyle.Flat;

            // Set Padding on the panel so there's space around the cells
            myPanel.Padding = new Padding(20, 20, 20, 20);

            // Also set "Margin" on the panel
            myPanel.Margin = new Padding(100, 100, 100, 100);

            // Add controls
            myPanel.Controls.Add(button1, 0, 0); // col=0, row=0
            // The two trailing arguments are column then row.
            myPanel.Controls.Add(button2, 1, 1); // col=1, row=1
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout with ResumeLayout(false) applies these settings without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // myPanel
            // 
            this.myPanel.ColumnCount = 2;
            this.myPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myPanel.Location = new System.Drawing.Point(146, 85);
            this.myPanel.Name = "myPanel";
            this.myPanel.RowCount = 2;
            this.myPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myPanel.Size = new System.Drawing.Size(269, 155);
            this.myPanel.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 437);

            // Add the panel to this Form
            this.Controls.Add(this.myPanel);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
