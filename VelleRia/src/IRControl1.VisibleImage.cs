/*
 * Runs the visible-light image panel of the control and the context menus of both image boxes.
 * Pressing a visual-image button stores that button's name and starts Timer_VisualImageButtons.
 * Each tick dispatches on the stored name to zoom or rotate, so the action repeats until the mouse
 * is released and the name is cleared. The slider sets VisualImageBox's alpha and captures the box
 * into a bitmap, which is written under `path` only through the public save entry. Resizing the
 * right-bottom panel places the IR and visual boxes side by side on the collect page, or hides the
 * visual parts and fits the IR box on the curve page.
 */
namespace VelleRia
{
    using ButtonUser;
    using LibControls;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    public partial class IRControl1 : UserControl
    {
        /// <summary>
        /// Shrinks the inner picture box by 2 pixels in each direction per call. While the button
        /// is held the timer repeats this, so a 320×240 box becomes 318×238 after one tick and
        /// 314×234 after three.
        /// </summary>
        private void ZoomOutVisualImage()
        {
            int width = VisualImageBox.cPictureBox_image.Width;
            int height = VisualImageBox.cPictureBox_image.Height;
            VisualImageBox.cPictureBox_image.Size = new Size(width - 2, height - 2);
            VisualImageBox.Refresh();
        }
        private void RestoreVisualImage()
        {
        }

        /// <summary>
        /// Lowers the shared rotateAngle by 0.5 and rebuilds the shown image from backImage with
        /// the accumulated angle, not from the current image. Returns before touching the angle
        /// when nothing is displayed, so presses on an empty box do not build up an offset.
        /// </summary>
        private void RotateLeftVisualImage()
        {
            if (VisualImageBox.cPictureBox_image.Image == null)
            {
                return;
            }
            rotateAngle -= 0.5f;
            // The size is read before the image is replaced and set back afterwards, so the box
            // ends at the size it had before the rotated image was assigned.
            int width = VisualImageBox.cPictureBox_image.Width;
            int height = VisualImageBox.cPictureBox_image.Height;
            VisualImageBox.cPictureBox_image.Image = CControlsStyle.RotateImage(backImage, rotateAngle);
            VisualImageBox.cPictureBox_image.Size = new Size(width, height);
            VisualImageBox.Refresh();
        }
        /// <summary>
        /// Mirror of RotateLeftVisualImage and shares the same rotateAngle. Two left ticks followed
        /// by two right ticks bring the angle back to where it started (−0.5 −0.5 +0.5 +0.5 = 0).
        /// </summary>
        private void RotateRightVisualImage()
        {
            if (VisualImageBox.cPictureBox_image.Image == null)
            {
                return;
            }
            rotateAngle += 0.5f;
            int width = VisualImageBox.cPictureBox_image.Width;
            int height = VisualImageBox.cPictureBox_image.Height;
            VisualImageBox.cPictureBox_image.Image = CControlsStyle.RotateImage(backImage, rotateAngle);
            VisualImageBox.cPictureBox_image.Size = new Size(width, height);
            VisualImageBox.Refresh();
        }
        /// <summary>
        /// Every slider move applies the new alpha and recaptures the box, but does not write a
        /// file.
        /// </summary>
        private void SliderBar_VisualImage_ValueChanged(object sender, EventArgs e)
        {
            save_updata_image(false);
        }
        /// <summary>
        /// Public entry that runs the same alpha-and-capture path as the slider and also writes the
        /// result to disk.
        /// </summary>
        public void Save_upadta_Image()
        {
            save_updata_image(true);
        }
        /// <summary>
        /// Does nothing at slider value 0, so the alpha, the tooltip and any file stay as they
        /// were. Otherwise it applies the slider value as VisualImageBox.AlphaValue, snapshots the
        /// box, and copies that snapshot into a second bitmap offset by getRectPoint(). Only that
        /// second bitmap is saved, and only when `save` is true.
        /// </summary>
        private void save_updata_image(bool save)
        {
            if (SliderBar_VisualImage.Value == 0)
            {
                return;
            }
            ToolTip_SliderBar.ShowAlways = true;
            // The tooltip shows the value as a share of 256, truncated by the int cast. For
            // example, 128 gives 128/256·100 = 50, shown as "50%", and 255 gives 99.6, shown as
            // "99%".
            int num = (int)((SliderBar_VisualImage.Value / 256f) * 100f);
            ToolTip_SliderBar.SetToolTip(SliderBar_VisualImage, num + "%");
            // The raw slider value is passed through unscaled. Update runs any pending paint so
            // the DrawToBitmap capture below shows the new alpha.
            VisualImageBox.AlphaValue = SliderBar_VisualImage.Value;
            VisualImageBox.Update();
            // The file name is read up front. An empty name means the snapshot is built but not
            // written.
            string visualimagefilenamestring = IrAnalyze.getFileName;//对可见光图象进行保存
            Bitmap image = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
            Rectangle dest = VisualImageBox.ClientRectangle;
            Rectangle dest1 = new Rectangle(dest.X, VisualImageBox.ClientRectangle.Y, VisualImageBox.ClientRectangle.Width, VisualImageBox.ClientRectangle.Height);
            // Captures the whole box at its client size into `image`.
            VisualImageBox.DrawToBitmap(image, VisualImageBox.ClientRectangle);
            visualImages = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
            Bitmap bitmap1 = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
            Graphics graphics = Graphics.FromImage(bitmap1);

            // The source rectangle starts at getRectPoint() and is box-sized, and it maps onto
            // bitmap1's client rectangle at (0,0). With a 320×240 box and a point of (10,5),
            // capture pixel (10,5) lands at (0,0), and the last 10 columns and 5 rows have no
            // source pixels, so they stay blank.
            Rectangle src = new Rectangle(VisualImageBox.getRectPoint().X, VisualImageBox.getRectPoint().Y, VisualImageBox.Width, VisualImageBox.Height);
            graphics.DrawImage(image, VisualImageBox.ClientRectangle, src, GraphicsUnit.Pixel);
            // The directory is ensured before writing. The file is path combined with the name
            // from IrAnalyze.getFileName.
            if (save)
            {
                this.ChuangjianFile();

                if (visualimagefilenamestring != "")
                    bitmap1.Save(Path.Combine(path, visualimagefilenamestring));
                else
                {
                    return;
                }

            }
            // The three GDI objects are disposed on the normal path. The saved bitmap is not kept
            // by this method.
            bitmap1.Dispose();
            image.Dispose();
            graphics.Dispose();
        }
        /// <summary>
        /// Creates `path` when it does not exist. Any exception is shown in a message box and
        /// swallowed, so the caller still goes on to its Save call.
        /// </summary>
        private void ChuangjianFile()
        {
            try
            {

                // 如果不存在则创建
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
            }
            // 捕获异常
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }


        }
        /// <summary>
        /// Must be wired only to ButtonUser controls, because the `as` cast gives null for anything
        /// else and reading Name on it would throw. The button's Name becomes the key that each
        /// timer tick dispatches on.
        /// </summary>
        private void VisualImageButtonsMouseDownEntry(object sender, MouseEventArgs e)
        {
            ButtonUser sender2 = sender as ButtonUser;
            VisualImageButtonName = sender2.Name;
            Timer_VisualImageButtons.Enabled = true;
            Timer_VisualImageButtons.Start();
        }

        /// <summary>
        /// Clearing the name before stopping the timer means a tick that still fires after release
        /// matches no case and does nothing. Refresh then repaints the final state.
        /// </summary>
        private void VisualImageButtonsMouseUpEntry(object sender, MouseEventArgs e)
        {
            VisualImageButtonName = "";
            Timer_VisualImageButtons.Enabled = false;
            Timer_VisualImageButtons.Stop();
            VisualImageBox.Refresh();
        }
        /// <summary>
        /// The argument is the stored button name, so ToString returns the name itself. An empty
        /// name and any unlisted name, such as ButtonSave_VisualImage, fall through the switch with
        /// no action.
        /// </summary>
        private void VisualImageButtonsMouseDown(object sender)
        {
            string s = sender.ToString();
            switch (s)
            {
                // The large button dispatches to ZoomInVisualImage. The restore button maps to
                // RestoreVisualImage, which has an empty body, so holding it changes nothing.
                case "ButtonLarge_VisualImage":
                    ZoomInVisualImage();
                    break;
                case "ButtonRestore_VisualImage":
                    RestoreVisualImage();
                    break;
                case "ButtonSmall_VisualImage":
                    ZoomOutVisualImage();
                    break;
                case "ButtonLeftRotete_VisualImage":
                    RotateLeftVisualImage();
                    break;
                case "ButtonRightRotate_VisualImage":
                    RotateRightVisualImage();
                    break;
            }
        }
        /// <summary>
        /// Each tick repeats the held button's action once, so how long the button is held sets how
        /// far the image zooms or rotates.
        /// </summary>
        private void Timer_VisualImageButtons_Tick(object sender, EventArgs e)
        {
            VisualImageButtonsMouseDown(VisualImageButtonName);
        }
        /// <summary>
        /// A drag starts only for a left press inside the box, with both edges inclusive. The press
        /// point is stored in box coordinates and MouseMove uses it as the fixed reference.
        /// </summary>
        private void VisualImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            if ((((e.Location.X >= 0) && (e.Location.Y >= 0)) && (e.Location.X <= VisualImageBox.Width)) && (e.Location.Y <= VisualImageBox.Height))
            {
                if (e.Button == MouseButtons.Left)
                {
                    flagMouseDown_visualImageBox = true;
                    oldMovingPoint_visualImageBox = e.Location;
                }
                else
                {
                    // A press with any other button inside the box resets the cursor and does not
                    // start a drag.
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Any button release ends the drag, so MouseMove stops moving the box even if the left
        /// button goes down again over another control.
        /// </summary>
        private void VisualImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Default;
            flagMouseDown_visualImageBox = false;
        }
        /// <summary>
        /// The box moves by the difference between the current mouse position and the stored press
        /// point. With a press at (50,40) and the mouse now at (53,38), the box moves 3 right and 2
        /// up.
        /// </summary>
        private void VisualImageBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (flagMouseDown_visualImageBox && (e.Button == MouseButtons.Left))
            {
                Point location = VisualImageBox.Location;
                // The mouse position is relative to the box, which moves with it, so the press
                // point stays the reference: the box follows until the point is back under the
                // mouse.
                VisualImageBox.Location = new Point(location.X + (e.X - oldMovingPoint_visualImageBox.X), location.Y + (e.Y - oldMovingPoint_visualImageBox.Y));
            }
        }
        /// <summary>
        /// Picks one of four layouts from two facts: whether the panel is wider than 654 pixels,
        /// and whether PageMode is CollectPage or CurvePage. Any other PageMode value leaves the
        /// layout untouched.
        /// </summary>
        public void panel_Right_bottom_11_Resize()//panel_Right_bottom_11 右边下半部分.
        {

            // Wide collect page. The visual parts are made visible, and the IR and visual halves
            // are scaled from a 646-pixel design width with 5% left as margin.
            if ((this.panel_Right_bottom_11.Width > 654) && (PageMode == PageStype.CollectPage))
            {
                foreach (Control control in this.panel10.Controls)
                {
                    control.Visible = true;
                }
                this.panel10.Visible = true;
                this.VisualImageBox.Visible = true;
                this.panel_IRColorPictureBoxTop.Visible = true;

                this.irImageBox1.Dock = DockStyle.None;
                // rate1 is the panel width over 646, times 0.95. A 1000-pixel panel gives
                // 1000/646·0.95 ≈ 1.4706, so each box is 320·1.4706 → 470 wide, 0.75·470 → 352
                // high, and the visual half starts at 339·1.4706 → 498.
                float rate1 = this.panel_Right_bottom_11.Width / 646f;
                rate1 *= 0.95f;
                float rate2 = this.panel_Right_bottom_11.Height / 308f;

                rate2 *= 0.95f;
                this.panel_IRColorPictureBoxTop.Size = new Size((int)(320f * rate1), 64);
                this.LabelMinTemp.Location = new Point((int)(2f * rate1), 2);
                this.LabelMinTemp.Size = new Size((int)(65f * rate1), 20);
                this.LabelMaxTemp.Location = new Point((int)(257f * rate1), 2);
                this.LabelMaxTemp.Size = new Size((int)(65f * rate1), 20);
                this.colorpicturebox1.Location = new Point((int)(2f * rate1), 24);
                this.colorpicturebox1.Size = new Size((int)(320f * rate1), 42);
                this.irImageBox1.Location = new Point(2, 68);
                // Both boxes get the same width and a 4:3 height, so the visual box always matches
                // the IR box's size.
                int width = (int)(320f * rate1);
                int height = (int)(0.75 * width);
                this.irImageBox1.Size = new Size(width, height);
                this.panel10.Location = new Point((int)(339f * rate1), 2);
                this.panel10.Size = new Size((int)(320f * rate1), 64);
                // The buttons and labels inside panel10 keep fixed pixel sizes and are not scaled.
                // Each button is 49×27, placed at x 4, 56, 108, 160, 212 and 264, which is 52
                // pixels apart.
                this.ButtonRestore_VisualImage.Location = new Point(4, 2);
                this.ButtonRestore_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonLarge_VisualImage.Location = new Point(0x38, 2);
                this.ButtonLarge_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonSmall_VisualImage.Location = new Point(0x6c, 2);
                this.ButtonSmall_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonLeftRotete_VisualImage.Location = new Point(160, 2);
                this.ButtonLeftRotete_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonRightRotate_VisualImage.Location = new Point(212, 2);
                this.ButtonRightRotate_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonSave_VisualImage.Location = new Point(0x108, 2);
                this.ButtonSave_VisualImage.Size = new Size(0x31, 0x1b);
                this.Label_InfrareText.Location = new Point(4, 0x24);
                this.Label_InfrareText.Size = new Size(60, 0x17);
                // The visual label is pinned 64 pixels from panel10's right edge. The slider
                // starts at 60 and is 120 pixels narrower than the panel, so it fits between the
                // two labels at any width.
                this.Label_VisualText.Location = new Point(this.panel10.Width - 0x40, 0x24);
                this.Label_VisualText.Size = new Size(60, 0x17);
                this.SliderBar_VisualImage.Location = new Point(60, 0x29);
                this.SliderBar_VisualImage.Size = new Size(this.panel10.Width - 120, 14);
                this.VisualImageBox.Location = new Point((int)(339f * rate1), 68);
                this.VisualImageBox.Size = new Size(width, height);
                this.VisualImageBox.cPictureBox_image.Location = new Point(0, 0);
                this.VisualImageBox.cPictureBox_image.SizeMode = PictureBoxSizeMode.StretchImage;
                // oldrct is reset to the box's new client size before BinFrom runs, so it always
                // matches the layout just applied.
                this.oldrct = new Rectangle(0, 0, this.VisualImageBox.Width, this.VisualImageBox.Height);
                BinFrom();

            }
            else if ((this.panel_Right_bottom_11.Width <= 654) && (PageMode == PageStype.CollectPage))
            {
                foreach (Control control in this.panel10.Controls)
                {
                    control.Visible = true;
                }
                this.panel10.Visible = true;
                this.VisualImageBox.Visible = true;
                this.panel_IRColorPictureBoxTop.Visible = true;

                this.panel_IRColorPictureBoxTop.Size = new Size(320, 0x40);
                this.LabelMinTemp.Location = new Point(2, 2);
                this.LabelMinTemp.Size = new Size(0x41, 20);
                this.LabelMaxTemp.Location = new Point(0x101, 2);
                this.LabelMaxTemp.Size = new Size(0x41, 20);
                this.colorpicturebox1.Location = new Point(2, 0x18);
                this.colorpicturebox1.Size = new Size(320, 0x2a);
                this.panel10.Location = new Point(0x144, 2);
                this.panel10.Size = new Size(320, 0x40);
                this.ButtonRestore_VisualImage.Location = new Point(4, 2);
                this.ButtonRestore_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonLarge_VisualImage.Location = new Point(0x38, 2);
                this.ButtonLarge_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonSmall_VisualImage.Location = new Point(0x6c, 2);
                this.ButtonSmall_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonLeftRotete_VisualImage.Location = new Point(160, 2);
                this.ButtonLeftRotete_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonRightRotate_VisualImage.Location = new Point(212, 2);
                this.ButtonRightRotate_VisualImage.Size = new Size(0x31, 0x1b);
                this.ButtonSave_VisualImage.Location = new Point(0x108, 2);
                this.ButtonSave_VisualImage.Size = new Size(0x31, 0x1b);
                this.Label_InfrareText.Location = new Point(4, 0x24);
                this.Label_InfrareText.Size = new Size(60, 0x17);
                this.Label_VisualText.Location = new Point(0xf6, 0x24);
                this.Label_VisualText.Size = new Size(60, 0x17);
                this.SliderBar_VisualImage.Location = new Point(60, 0x29);
                this.SliderBar_VisualImage.Size = new Size(180, 14);
                this.irImageBox1.Dock = DockStyle.None;
                this.irImageBox1.Location = new Point(2, 68);
                this.irImageBox1.Size = new Size(320, 240);
                this.irImageBox1.Location = new Point(2, 68);
                this.VisualImageBox.Location = new Point(0x144, 68);
                this.VisualImageBox.Size = new Size(320, 240);
                this.VisualImageBox.cPictureBox_image.Location = new Point(0, 0);
                this.VisualImageBox.cPictureBox_image.SizeMode = PictureBoxSizeMode.StretchImage;
                this.oldrct = new Rectangle(0, 0, this.VisualImageBox.Width, this.VisualImageBox.Height);
                BinFrom();
            }
            else if ((this.panel_Right_bottom_11.Width > 654) && (PageMode == PageStype.CurvePage))
            {
                this.panel10.Visible = false;
                this.panel_IRColorPictureBoxTop.Visible = false;
                this.VisualImageBox.Visible = false;
                this.ResizeIrImageBoxCtrol(this.panel_Right_bottom_11.Width, this.panel_Right_bottom_11.Height);
            }
            else if ((this.panel_Right_bottom_11.Width <= 654) && (PageMode == PageStype.CurvePage))
            {
                this.panel10.Visible = false;
                this.VisualImageBox.Visible = false;
                this.panel_IRColorPictureBoxTop.Visible = false;
                this.ResizeIrImageBoxCtrol(this.panel_Right_bottom_11.Width, this.panel_Right_bottom_11.Height);
            }
        }
        private void panel11_Resize(object sender, EventArgs e)
        {
            onSetsplitContainer2_Resize();
            panel_Right_bottom_11_Resize();

        }
        private void IRControl1_Resize_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fits irImageBox1 inside its parent while keeping the image's aspect ratio, using the
        /// smaller of the two scale ratios. It acts only on the curve page, with an image present
        /// and a parent present; otherwise the box keeps its size and dock. The x and y arguments
        /// are not read.
        /// </summary>
        private void ResizeIrImageBoxCtrol(int x, int y)
        {
            if (PageMode == PageStype.CurvePage)
            {
                if (irImageBox1.Image != null)
                {

                    Control control = irImageBox1.Parent;
                    if (control != null)
                    {
                        //图像控件停靠方式设置为none
                        irImageBox1.Dock = DockStyle.None;
                        Point location = new Point(0, 0);
                        int width = 0;
                        int height = 0;
                        double ratio_x = control.Width * 1.0 / irImageBox1.Image.Width;
                        double ratio_y = control.Height * 1.0 / irImageBox1.Image.Height;
                        // A narrower width ratio makes the box fill the parent's width and centres
                        // it vertically against this control's height. Otherwise the box fills the
                        // height and centres horizontally with an extra 100 added. For a parent of
                        // 800×400 and an image of 320×240, ratio_y is 1.667, giving 533×400 placed
                        // at X = (800−533+100)/2 = 183.
                        if (ratio_x < ratio_y)
                        {
                            width = (int)(ratio_x * irImageBox1.Image.Width);
                            height = (int)(ratio_x * irImageBox1.Image.Height);
                            location.Y = (this.Height - height) / 2;
                        }
                        else
                        {
                            width = (int)(ratio_y * irImageBox1.Image.Width);
                            height = (int)(ratio_y * irImageBox1.Image.Height);
                            location.X = (control.Width - width + 100) / 2;
                        }
                        irImageBox1.Location = location;
                        irImageBox1.Size = new Size(width, height);
                    }

                }
            }
        }
        /// <summary>
        /// The menu items only set flags on irAdjust1, which acts on them itself. Copy and Save As
        /// hide the menu first, so it is not left open while that work runs.
        /// </summary>
        private void cMenuStrips_ZoomOutWindow_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string tempStr = e.ClickedItem.Name;
            switch (tempStr)
            {
                case "MenuItem_ZoomOutWindow":
                    irAdjust1.IsMenuItemZoomOutWindowClicked = true;
                    irAdjust1.ZoomOutMode = true;
                    break;
                // Restoring leaves zoom-out mode and turns the temperature label back on.
                case "MenuItem_RestoreWindow":
                    irAdjust1.ZoomOutMode = false;
                    irAdjust1.FlagShowTemperatureLabel = true;
                    break;
                case "MenuItem_Copy":
                    cMenuStrips_ZoomOutWindow.Hide();
                    irAdjust1.CopyStatistics = true;
                    break;
                case "MenuItem_SaveAs":
                    cMenuStrips_ZoomOutWindow.Hide();
                    irAdjust1.SaveStaticstics = true;
                    break;
            }
        }
        private void cMenuStrips_Adjust_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenu_Copy":
                    {
                        cMenuStrips_Adjust.Hide();
                        // Copies the IR box as currently drawn, overlays included, at its
                        // on-screen size.
                        Bitmap image = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                        irImageBox1.DrawToBitmap(image, irImageBox1.ClientRectangle);
                        Clipboard.SetImage(image);
                        return;
                    }
                case "toolStripMenu_Print":
                    {
                        cMenuStrips_Adjust.Hide();
                        // Prints only when the stored printer settings are valid. Otherwise the
                        // item does nothing and shows no message.
                        if (printDoc_IRImage.PrinterSettings.IsValid)
                        {
                            printDoc_IRImage.Print();
                        }
                        return;
                    }
                case "toolStripMenu_PrinterSetup":
                    {
                        cMenuStrips_Adjust.Hide();
                        // Only the printer name chosen in the dialog is copied into the print
                        // document's settings.
                        if (printDialog_IRImage.ShowDialog() == DialogResult.OK)
                        {
                            printDoc_IRImage.PrinterSettings.PrinterName = printDialog_IRImage.PrinterSettings.PrinterName;
                            printDialog_IRImage.Document = printDoc_IRImage;
                        }
                        return;
                    }
                case "toolStripMenu_Saveas":
                    {
                        cMenuStrips_Adjust.Hide();
                        // The image format comes from the selected filter index (1 = JPEG, 2 =
                        // BMP, 3 = PNG), not from the extension typed into the name. Each case
                        // renders the box at its current size into the stream opened by the
                        // dialog.
                        SaveFileDialog dialog = new SaveFileDialog();
                        dialog.Filter = "JPEG File(*.jpg)|*.jpg|BMP File(*.bmp)|*.bmp|PNG File(*.png)|*.png";
                        dialog.FilterIndex = 1;
                        dialog.RestoreDirectory = true;
                        dialog.Title = LangSub.thisLangString("irControl_saveIRimage");
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            string fileName = dialog.FileName;
                            if (fileName != null)
                            {
                                FileStream fileStream = (FileStream)dialog.OpenFile();
                                switch (dialog.FilterIndex)
                                {
                                    case 1:
                                        {
                                            Bitmap bitmap2 = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                                            irImageBox1.DrawToBitmap(bitmap2, new Rectangle(0, 0, irImageBox1.Width, irImageBox1.Height));
                                            bitmap2.Save(fileStream, ImageFormat.Jpeg);
                                            bitmap2.Dispose();
                                            break;
                                        }

                                    case 2:
                                        {
                                            Bitmap bitmap3 = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                                            irImageBox1.DrawToBitmap(bitmap3, new Rectangle(0, 0, irImageBox1.Width, irImageBox1.Height));
                                            bitmap3.Save(fileStream, ImageFormat.Bmp);
                                            bitmap3.Dispose();
                                            break;
                                        }

                                    case 3:
                                        {
                                            Bitmap bitmap4 = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                                            irImageBox1.DrawToBitmap(bitmap4, new Rectangle(0, 0, irImageBox1.Width, irImageBox1.Height));
                                            bitmap4.Save(fileStream, ImageFormat.Png);
                                            bitmap4.Dispose();
                                            break;
                                        }
                                }
                                fileStream.Close();
                            }
                            dialog.Dispose();
                        }
                        return;
                    }
                case "toolStripMenu_ShowMaxTemp":
                    {
                        // Switches the box to showing the maximum and repaints it. The previous
                        // snapshot is disposed before being replaced, so only one showmaxminimage
                        // is held at a time.
                        irImageBox1.ContextMenu_AdjustItem = AdjustContextMenuItem.ShowMaxTemp;
                        irImageBox1.Invalidate(true);
                        //以下代码为显示最值时用于截取图像
                        if (showmaxminimage != null)
                        {
                            showmaxminimage.Dispose();
                        }
                        showmaxminimage = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                        irImageBox1.DrawToBitmap(showmaxminimage, irImageBox1.ClientRectangle);
                        return;
                    }
                case "toolStripMenu_ShowMinTemp":
                    {
                        // Same as the maximum case, for the minimum. Both cases write to the same
                        // showmaxminimage field.
                        irImageBox1.ContextMenu_AdjustItem = AdjustContextMenuItem.ShowMinTemp;
                        irImageBox1.Invalidate(true);
                        //以下代码为显示最值时用于截取图像
                        if (showmaxminimage != null)
                        {
                            showmaxminimage.Dispose();
                        }
                        showmaxminimage = new Bitmap(irImageBox1.Width, irImageBox1.Height);
                        irImageBox1.DrawToBitmap(showmaxminimage, irImageBox1.ClientRectangle);
                        return;
                    }
                case "toolStripMenu_Close":
                    {
                        // The tab closed is whichever one is currently selected in Owner_TabPage;
                        // the main window also releases its analysis handle.
                        ((MainForm)FindForm()).closeTabPage(this.Owner_TabPage.SelectedIndex);
                        return;
                    }
            }
        }

        /// <summary>
        /// Offers the same printer setup, copy, save-as and print actions as the IR menu, applied
        /// to VisualImageBox. Because the box is rendered, the current alpha and offset show up in
        /// the output.
        /// </summary>
        private void cMenuStrips_visualImage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string s = e.ClickedItem.Name;

            switch (s)
            {
                case "VisualImageContextMenu_PrinterSetup":
                    {
                        cMenuStrips_visualImage.Hide();
                        if (printDialog_VisualImage.ShowDialog() == DialogResult.OK)
                        {
                            // Here the document is attached to the dialog before the printer name
                            // is copied. The IR menu does these two steps in the opposite order.
                            printDialog_VisualImage.Document = printDoc_VisualImage;
                            printDoc_VisualImage.PrinterSettings.PrinterName = printDialog_VisualImage.PrinterSettings.PrinterName;
                        }
                        return;
                    }
                case "VisualImageContextMenu_Copy":
                    {
                        cMenuStrips_visualImage.Hide();
                        Bitmap image = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
                        VisualImageBox.DrawToBitmap(image, VisualImageBox.ClientRectangle);
                        Clipboard.SetImage(image);
                        return;
                    }
                case "VisualImageContextMenu_SaveAs":
                    {
                        cMenuStrips_visualImage.Hide();
                        SaveFileDialog dialog = new SaveFileDialog();
                        dialog.Filter = "JPEG File(*.jpg)|*.jpg|BMP File(*.bmp)|*.bmp|PNG File(*.png)|*.png";
                        dialog.FilterIndex = 1;
                        dialog.RestoreDirectory = true;
                        dialog.Title = LangSub.thisLangString("irControl_saveIVimage");
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            string fileName = dialog.FileName;
                            if (fileName != null)
                            {
                                FileStream fileStream = (FileStream)dialog.OpenFile();
                                switch (dialog.FilterIndex)
                                {
                                    case 1:
                                        {
                                            Bitmap bitmap2 = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
                                            VisualImageBox.DrawToBitmap(bitmap2, new Rectangle(0, 0, VisualImageBox.Width, VisualImageBox.Height));
                                            bitmap2.Save(fileStream, ImageFormat.Jpeg);
                                            bitmap2.Dispose();
                                            break;
                                        }
                                    case 2:
                                        {
                                            Bitmap bitmap3 = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
                                            VisualImageBox.DrawToBitmap(bitmap3, new Rectangle(0, 0, VisualImageBox.Width, VisualImageBox.Height));
                                            bitmap3.Save(fileStream, ImageFormat.Bmp);
                                            bitmap3.Dispose();
                                            break;
                                        }
                                    case 3:
                                        {
                                            Bitmap bitmap4 = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
                                            VisualImageBox.DrawToBitmap(bitmap4, new Rectangle(0, 0, VisualImageBox.Width, VisualImageBox.Height));
                                            bitmap4.Save(fileStream, ImageFormat.Png);
                                            bitmap4.Dispose();
                                            break;
                                        }
                                }
                                fileStream.Close();
                            }
                            dialog.Dispose();
                        }
                        return;
                    }
                case "VisualImageContextMenu_Print":
                    {
                        cMenuStrips_visualImage.Hide();
                        if (printDoc_VisualImage.PrinterSettings.IsValid)
                        {
                            printDoc_VisualImage.Print();
                        }
                        return;
                    }
            }
        }
        /// <summary>
        /// Renders the IR box as shown and draws it at the page graphics' origin at the box's pixel
        /// size. The page margins are not applied.
        /// </summary>
        private void OnPrintIRImage(object sender, PrintPageEventArgs e)
        {
            Bitmap image = new Bitmap(irImageBox1.Width, irImageBox1.Height);
            irImageBox1.DrawToBitmap(image, irImageBox1.ClientRectangle);
            e.Graphics.DrawImage(image, 0, 0, irImageBox1.Width, irImageBox1.Height);
        }
        /// <summary>
        /// Renders the visual box the same way and draws it at the page origin at its on-screen
        /// size.
        /// </summary>
        private void OnPrintVisualImage(object sender, PrintPageEventArgs e)
        {
            Bitmap image = new Bitmap(VisualImageBox.Width, VisualImageBox.Height);
            VisualImageBox.DrawToBitmap(image, VisualImageBox.ClientRectangle);
            e.Graphics.DrawImage(image, 0, 0, VisualImageBox.Width, VisualImageBox.Height);
        }
    }
}
