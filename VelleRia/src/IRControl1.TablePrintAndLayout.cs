using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;



using LibControls;
using IrMeter;
namespace VelleRia
{
    public partial class IRControl1 : System.Windows.Forms.UserControl
    {
        private void OnPrintTable(object sender, Bitmap Bit)
        {
            PrintDocument printDocument = sender as PrintDocument;

            Image bk = Bit;
        }

        /// <summary>
        /// Draws the list view as a ruled table on one print page. The zero tool state gets seven
        /// columns, Line or Rectangle get eight, and any other state draws nothing. All rows go on
        /// this page, since HasMorePages is never set here.
        /// </summary>
        private void OnPrintTable(object sender, PrintPageEventArgs e)
        {
            Font printFont = new Font("Arial", 12);
            Pen blackPen = new Pen(Color.Black);

            Rectangle rc = e.MarginBounds;          //显示矩形区域

            float printLine = (rc.Height - 80) / printFont.GetHeight(e.Graphics);
            int totalLines = this.printableListView1.Items.Count;
            // Row pitch is the font height truncated to whole units, so a height of 18.9 gives
            // rows 18 apart. Rule i sits at 40 + i * nHeight.
            int nHeight = (int)printFont.GetHeight(e.Graphics);

            // default(analysisToolButtons) is the enum's zero value, and that state prints the
            // point table.
            if (irImageBox1.ButtonState == default(analysisToolButtons))
            {
                // Integer division drops the remainder, so a 650-wide margin gives columns 92 wide
                // and the grid ends 6 short of the margin.
                int width = e.MarginBounds.Width / 7;      //7列

                e.Graphics.DrawString("Details of Points included on IR image", printFont, new SolidBrush(Color.Black), new Point(36, 20));

                // The totalLines + 2 rules are the top edge, the line under the header and one
                // under each data row. Three rows give five rules.
                for (int i = 0; i < totalLines + 2; i++)        //绘制上下边框，每个label（X和Y）的边框暂时都没有刻画
                {
                    e.Graphics.DrawLine(blackPen, 40, nHeight * i + 40, rc.Width + 37, nHeight * i + 40);
                }

                for (int i = 0; i < 8; i++)                     //绘制左右边框
                {
                    // Verticals run down to nHeight * (totalLines + 3) + 4. That meets the last
                    // rule at 40 + nHeight * (totalLines + 1) only when nHeight is 18.
                    e.Graphics.DrawLine(blackPen, width * i + 40, 40, width * i + 40, nHeight * (totalLines + 3) + 4);
                }

                // Header text sits 2 units below the top rule. The list view needs at least seven
                // columns, and every item seven subitems, or the indexer throws.
                e.Graphics.DrawString(this.printableListView1.Columns[0].Text, printFont, new SolidBrush(Color.Black), 40, 42);                 //依次显示Label文字
                e.Graphics.DrawString(this.printableListView1.Columns[1].Text, printFont, new SolidBrush(Color.Black), 1 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[2].Text, printFont, new SolidBrush(Color.Black), 2 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[3].Text, printFont, new SolidBrush(Color.Black), 3 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[4].Text, printFont, new SolidBrush(Color.Black), 4 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[5].Text, printFont, new SolidBrush(Color.Black), 5 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[6].Text, printFont, new SolidBrush(Color.Black), 6 * width + 40, 42);

                for (int i = 0; i < totalLines; i++)            //显示表格中单元格内容
                {
                    for (int j = 0; j < 7; j++)
                    {
                        // Data row i is drawn one row below the header, at 40 + (i + 1) * nHeight.
                        e.Graphics.DrawString(this.printableListView1.Items[i].SubItems[j].Text, printFont, new SolidBrush(Color.Black), j * width + 40, (i + 1) * nHeight + 40);
                    }
                }
            }
            else if (irImageBox1.ButtonState == analysisToolButtons.Line || irImageBox1.ButtonState == analysisToolButtons.Rectangle)//选中了面积或者温差
            {
                // Eight columns still use a seventh of the margin width, so the grid runs one
                // column past the right margin. With a 602-wide margin, width is 86 and the last
                // vertical at 8 * 86 + 40 = 728 meets the rules' end at 602 + 126.
                int width = e.MarginBounds.Width / 7;      //7列

                e.Graphics.DrawString("Details of Objects included on IR image", printFont, new SolidBrush(Color.Black), new Point(36, 20));

                for (int i = 0; i < totalLines + 2; i++)        //绘制上下边框，每个label（X和Y）的边框暂时都没有刻画
                {
                    e.Graphics.DrawLine(blackPen, 40, nHeight * i + 40, rc.Width + 126, nHeight * i + 40);
                }

                // Nine verticals bound eight columns. The list view needs eight columns and eight
                // subitems per item here.
                for (int i = 0; i < 9; i++)                     //绘制左右边框
                {
                    e.Graphics.DrawLine(blackPen, width * i + 40, 40, width * i + 40, nHeight * (totalLines + 3) + 4);
                }

                e.Graphics.DrawString(this.printableListView1.Columns[0].Text, printFont, new SolidBrush(Color.Black), 40, 42);                 //依次显示Label文字
                e.Graphics.DrawString(this.printableListView1.Columns[1].Text, printFont, new SolidBrush(Color.Black), 1 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[2].Text, printFont, new SolidBrush(Color.Black), 2 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[3].Text, printFont, new SolidBrush(Color.Black), 3 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[4].Text, printFont, new SolidBrush(Color.Black), 4 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[5].Text, printFont, new SolidBrush(Color.Black), 5 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[6].Text, printFont, new SolidBrush(Color.Black), 6 * width + 40, 42);
                e.Graphics.DrawString(this.printableListView1.Columns[7].Text, printFont, new SolidBrush(Color.Black), 7 * width + 40, 42);

                for (int i = 0; i < totalLines; i++)            //显示表格中单元格内容
                {
                    for (int j = 0; j < 8; j++)
                    {
                        e.Graphics.DrawString(this.printableListView1.Items[i].SubItems[j].Text, printFont, new SolidBrush(Color.Black), j * width + 40, (i + 1) * nHeight + 40);
                    }
                }
            }
        }

        /// <summary>
        /// Renders the same table into a new white 800 × 600 bitmap, with fixed column widths in
        /// place of page margins. The caller owns the returned bitmap.
        /// </summary>
        private Bitmap CreateTableBitmap()
        {
            Bitmap bk = new Bitmap(800, 600);

            Graphics g = Graphics.FromImage(bk);
            Font printFont = new Font("Arial", 12);
            Pen blackPen = new Pen(Color.Black);
            g.Clear(Color.White);

            float printLine = 520f / printFont.GetHeight(g);
            int totalLines = this.printableListView1.Items.Count;
            int nHeight = (int)printFont.GetHeight(g);

            if (irImageBox1.ButtonState == default(analysisToolButtons))
            {
                int width = 754;      //7列
                g.DrawString("Details of Points included on IR image", printFont, new SolidBrush(Color.Black), new Point(36, 20));
                // Seven columns of 102 end at 7 * 102 + 40 = 754, where the rules stop (800 - 46).
                width = 102;
                for (int i = 0; i < totalLines + 2; i++)        //绘制上下边框，每个label（X和Y）的边框暂时都没有刻画
                {
                    g.DrawLine(blackPen, 40, nHeight * i + 40, 800 - 46, nHeight * i + 40);
                }

                for (int i = 0; i < 8; i++)                     //绘制左右边框
                {
                    g.DrawLine(blackPen, width * i + 40, 40, width * i + 40, nHeight * (totalLines + 3) + 4);
                }
                g.DrawString(this.printableListView1.Columns[0].Text, printFont, new SolidBrush(Color.Black), 40, 42);                 //依次显示Label文字
                g.DrawString(this.printableListView1.Columns[1].Text, printFont, new SolidBrush(Color.Black), 1 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[2].Text, printFont, new SolidBrush(Color.Black), 2 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[3].Text, printFont, new SolidBrush(Color.Black), 3 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[4].Text, printFont, new SolidBrush(Color.Black), 4 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[5].Text, printFont, new SolidBrush(Color.Black), 5 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[6].Text, printFont, new SolidBrush(Color.Black), 6 * width + 40, 42);

                // Rows past the bitmap's height are cut off. With a pitch of 18, row index 31
                // starts at 32 * 18 + 40 = 616, below 600.
                for (int i = 0; i < totalLines; i++)            //显示表格中单元格内容
                {
                    for (int j = 0; j < 7; j++)
                    {
                        g.DrawString(this.printableListView1.Items[i].SubItems[j].Text, printFont, new SolidBrush(Color.Black), j * width + 40, (i + 1) * nHeight + 40);
                    }
                }
            }
            else if (irImageBox1.ButtonState == analysisToolButtons.Line || irImageBox1.ButtonState == analysisToolButtons.Rectangle)//选中了面积或者温差
            {
                int width = 754;      //7列

                g.DrawString("Details of Objects included on IR image", printFont, new SolidBrush(Color.Black), new Point(36, 20));

                // Eight columns of 90 end at 8 * 90 + 40 = 760, matching the rules' end at 800 -
                // 40.
                width = 90;
                for (int i = 0; i < totalLines + 2; i++)        //绘制上下边框，每个label（X和Y）的边框暂时都没有刻画
                {
                    g.DrawLine(blackPen, 40, nHeight * i + 40, 800 - 40, nHeight * i + 40);
                }

                for (int i = 0; i < 9; i++)                     //绘制左右边框
                {
                    g.DrawLine(blackPen, width * i + 40, 40, width * i + 40, nHeight * (totalLines + 3) + 4);
                }

                g.DrawString(this.printableListView1.Columns[0].Text, printFont, new SolidBrush(Color.Black), 40, 42);                 //依次显示Label文字
                g.DrawString(this.printableListView1.Columns[1].Text, printFont, new SolidBrush(Color.Black), 1 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[2].Text, printFont, new SolidBrush(Color.Black), 2 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[3].Text, printFont, new SolidBrush(Color.Black), 3 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[4].Text, printFont, new SolidBrush(Color.Black), 4 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[5].Text, printFont, new SolidBrush(Color.Black), 5 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[6].Text, printFont, new SolidBrush(Color.Black), 6 * width + 40, 42);
                g.DrawString(this.printableListView1.Columns[7].Text, printFont, new SolidBrush(Color.Black), 7 * width + 40, 42);

                for (int i = 0; i < totalLines; i++)            //显示表格中单元格内容
                {
                    for (int j = 0; j < 8; j++)
                    {
                        g.DrawString(this.printableListView1.Items[i].SubItems[j].Text, printFont, new SolidBrush(Color.Black), j * width + 40, (i + 1) * nHeight + 40);
                    }
                }
            }

            g.DrawImage(bk, new Point(0, 0));

            return bk;
        }


        #region//关于下拉列表按钮事件
        private void colorpicturebox1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the remark form modally for the current file and user string, so the call returns
        /// only when the form closes.
        /// </summary>
        private void buttonUser7_Click(object sender, EventArgs e)//添加备注
        {
            FormIRRemark fir = new FormIRRemark(IrAnalyze.getFileName, IrAnalyze.getUserStr);
            fir.ShowDialog();
        }
        #endregion

        private void splitContainer2_Resize(object sender, EventArgs e)
        {
            onSetsplitContainer2_Resize();
        }

        /// <summary>
        /// Sets the split between the image and the lower panel from this control's width and
        /// PageMode. A PageMode that is neither the zero value nor CurvePage leaves the splitter as
        /// it is.
        /// </summary>
        public void onSetsplitContainer2_Resize()
        {
            if (this.Width <= 1000 && PageMode == default(PageStype))//对 1024*768设置
            {
                splitContainer2.Panel2MinSize = 328;
                // For example, a control 700 high is split at 350.
                splitContainer2.SplitterDistance = (int)(this.Height * 0.5);//对 1024*768设置
            }
            else if (this.Width > 1000 && PageMode == default(PageStype))
            {
                // Above 1000 wide, the ratio comes from the primary screen's shape, not this
                // control's. A control 800 high splits at 190 on a wide screen (0.238) or at 384
                // otherwise (0.48).
                splitContainer2.SplitterDistance = (int)(this.Height * GetIRcontrolWindowsSizeProrate());
            }
            else if (this.Width <= 1000 && PageMode == PageStype.CurvePage)
            {
                splitContainer2.SplitterDistance = (int)(this.Height * 0.33);
                // A narrow curve page lets the list fill its panel. A wide one undocks the list
                // and sizes it to panel2 less 20 in height.
                this.printableListView1.Dock = DockStyle.Fill;
            }
            else if (this.Width > 1000 && PageMode == PageStype.CurvePage)
            {
                splitContainer2.SplitterDistance = (int)(this.Height * 0.33);
                this.printableListView1.Dock = DockStyle.None;
                this.printableListView1.Size = new Size(this.panel2.Width, this.panel2.Height - 20);
            }
            // In curve page mode the colour bar gets the same place and size at any width: (15,
            // 0), 80 wide, down to the bottom of panel_Right_bottom_11.
            if (colorpicturebox4 != null)
            {
                if (this.Width <= 1000 && PageMode == PageStype.CurvePage)
                {
                    colorpicturebox4.Location = new Point(15, 0);
                    colorpicturebox4.Width = 80;
                    colorpicturebox4.Height = panel_Right_bottom_11.Bottom;
                }
                if (this.Width > 1000 && PageMode == PageStype.CurvePage)
                {
                    float abc = this.Height / 576.0f;
                    colorpicturebox4.Location = new Point(15, 0);
                    colorpicturebox4.Width = 80;
                    colorpicturebox4.Height = panel_Right_bottom_11.Bottom;
                }
            }
        }
        /// <summary>
        /// Picks the split ratio from the primary screen's aspect ratio. 1920 × 1080 (1.78) gives
        /// 0.238, while 1024 × 768 (1.33) or 1280 × 1024 (1.25) gives 0.48. An aspect of exactly
        /// 1.4 counts as wide.
        /// </summary>
        public double GetIRcontrolWindowsSizeProrate()
        {
            int width, height;
            double abc,prorate;
            Rectangle bounds = Screen.PrimaryScreen.Bounds;  // 获取显示器的尺寸分辨率
            width = bounds.Width;
            height = Screen.PrimaryScreen.Bounds.Height;
            abc = (double )width / (double )height;
            prorate = abc;
            if (abc >= 1.4)
                prorate = 0.238;
            else
                prorate = 0.48;
            return prorate;
        }

        /// <summary>
        /// Read once, when the type is first used.
        /// </summary>
        private static string startupPath = Application.StartupPath;
    }
}
