/*
 * Writes one entry of ReportList into an open iTextSharp document as a multi-page measurement
 * section, and releases the control's components on disposal. Each picture is composed with
 * System.Drawing on a fixed-size Bitmap, encoded through PngBytes, wrapped as an iText image and
 * added through the shared paragraph pr, which is filled, added and cleared again and again. After
 * the composite images come a general-data table, a remarks paragraph and an analysis page. Then
 * come optional tables for points, lines and regions, each written only when its list has entries.
 * Line and region entries are written in pairs, each pair followed by a strip of two side-by-side
 * images, with three pairs to a page. The method reads the control's state in ReportList,
 * temperature, lengthSort, _tempUnit and _lengthUnit, and stores the loaded picture in the
 * imageURL field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;



namespace LibControls
{
	public partial class   UserReportPage : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Appends the section for ReportList[i], so i must be a valid index and the document must
        /// already be open. The fonts have fixed roles: font for values, Boldfont for labels and
        /// captions, highlightFont for description headings, and baseFont for the 12pt underlined
        /// section headings. pr is replaced partway through, so the caller should keep the returned
        /// paragraph, not the one it passed in.
        /// </summary>
        private iTextSharp.text.Paragraph addIRImgAndDataPdf(iTextSharp.text.Document document, iTextSharp.text.Font font, iTextSharp.text.Font highlightFont, iTextSharp.text.pdf.BaseFont baseFont, iTextSharp.text.Font Boldfont, iTextSharp.text.Paragraph pr, int i)
        {
            // Each entry starts on a fresh page, and the blank paragraph pushes the composite
            // image down by one line.
            document.NewPage();
            document.Add(new iTextSharp.text.Paragraph("\n"));
            // The 504x173 canvas holds the IR image at x 0–230, a scale column at x 230–274 and
            // the visual image at x 274–504, so 230+44+230 fills the width exactly.
            Bitmap colorBarImage = new Bitmap(504, 173);
            Graphics g3 = Graphics.FromImage(colorBarImage);
            // Every source image is scaled into a fixed rectangle, so bicubic interpolation is set
            // before any DrawImage call.
            g3.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g3.DrawImage(ReportList[i].SecondIRImage, new System.Drawing.Rectangle(0, 0, 230, 173));
            FontFamily family = new FontFamily("Arial");
            System.Drawing.Font font3 = new System.Drawing.Font(family, 7, FontStyle.Regular);
            // The max label sits at y=0 and the bar runs from y=12 to y=162 (12+150), so the min
            // label at y=163 lands just below the bar.
            g3.DrawString(ReportList[i].SelectColorImageMaxTemp, font3, new SolidBrush(System.Drawing.Color.Black), 230, 0);
            g3.DrawImage(ReportList[i].ColorBarImage, 230, 12, 40, 150);
            g3.DrawString(ReportList[i].SelectColorImageMinTemp, font3, new SolidBrush(System.Drawing.Color.Black), 230, 163);
            // Without a visual image the right 230 pixels are left undrawn, while the IR half and
            // scale column still appear.
            if (ReportList[i].VisualImage != null)
            {
                g3.DrawImage(ReportList[i].VisualImage, new System.Drawing.Rectangle(274, 0, 230, 173));
            }
            // The PNG bytes are taken before pr is used. Clearing pr after adding it keeps this
            // image from being repeated by the next pr.Add.
            iTextSharp.text.Image colorIma = iTextSharp.text.Image.GetInstance(PngBytes(colorBarImage));
            pr.Add(colorIma);
            document.Add(pr);
            pr.Clear();



            // The two captions line up under the two halves of the composite, and zero borders and
            // padding make them read as captions, not a grid.
            iTextSharp.text.Table dataTable2 = new iTextSharp.text.Table(2); ;
            dataTable2.BorderWidth = 0;
            dataTable2.Width = 100;
            dataTable2.Padding = 0; //内边距
            dataTable2.Spacing = -20;//行间距
            dataTable2.DefaultCellBorderWidth = 0;
            dataTable2.DefaultCellBorder = iTextSharp.text.Rectangle.NO_BORDER;
            dataTable2.DefaultHorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            dataTable2.DefaultVerticalAlignment = iTextSharp.text.Element.ALIGN_TOP;
            dataTable2.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_irImage"), Boldfont));
            dataTable2.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_viImage"), Boldfont));
            document.Add(dataTable2);
            // Tupian looks up a picture by file name and may return null, in which case this whole
            // image block is skipped.
            imageURL = Tupian(ReportList[i].GetFileName);
            if (imageURL != null)
            {
                document.Add(new iTextSharp.text.Paragraph("\n"));

                // The picture is redrawn at 280x210 and the source is disposed right after being
                // copied, so imageURL refers to a disposed image from here on.
                Bitmap bit = new Bitmap(280, 210);
                Graphics newImage = Graphics.FromImage(bit);

                newImage.DrawImage(imageURL, new System.Drawing.Rectangle(0, 0, 280, 210));
                imageURL.Dispose();
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(PngBytes(bit));
                image.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                pr.Add(image);
                document.Add(pr); pr.Clear();
                // One caption joins the IR and visual labels with " & " and is centred under the
                // single resized picture.
                iTextSharp.text.Paragraph imgTitle = new iTextSharp.text.Paragraph(VelleRia.LangSub.thisLangString("reportPage_irImage") + " & " + VelleRia.LangSub.thisLangString("reportPage_viImage"), Boldfont);
                imgTitle.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                document.Add(pr);
                document.Add(imgTitle);
                pr.Clear();

                document.Add(new iTextSharp.text.Paragraph("\n"));

            }
            // Unlike the other headings, this one is a fixed English string and is not looked up
            // through LangSub.
            Chunk descTitleTemp = new Chunk("Measure Description On Thermal Imager:\r\n", highlightFont);
            document.Add(descTitleTemp);
            Chunk desTemp = new Chunk(ReportList[i].deviceDesc, highlightFont);
            document.Add(desTemp);
            document.Add(new iTextSharp.text.Paragraph("\r\n"));
            // The underline is 1 unit thick, 2 units below the baseline. The same style is used
            // for the analysis heading further down.
            Chunk rtTmp = new Chunk(VelleRia.LangSub.thisLangString("reportPage_gen_info"), new iTextSharp.text.Font(baseFont, 12, iTextSharp.text.Font.BOLD));
            rtTmp.SetUnderline(1, -2f);
            document.Add(rtTmp);
            // Four columns form two label/value pairs per row. The widths 80/100/90/60 are
            // relative proportions and Width 100 spans the page. The 24 cells below fill six rows
            // of four.
            iTextSharp.text.Table dataTable = new iTextSharp.text.Table(4, 5);
            dataTable.Cellspacing = 0;
            dataTable.Cellpadding = 2;
            int[] widthsInt = { 80, 100, 90, 60 };

            dataTable.SetWidths(widthsInt);
            dataTable.Width = 100;
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_fileName"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].GetFileName, font));
            // The empty pair leaves the file name alone on the first row, so every later row keeps
            // a label/value/label/value layout.
            dataTable.AddCell(new iTextSharp.text.Phrase("", Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase("", font));
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_image_date"), Boldfont));
            // GetPictureTime must have at least 19 characters. Characters 0–9 are printed as the
            // date and 11–18 as the time, and the character at index 10 is skipped.
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].GetPictureTime.Substring(0, 10), font));
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_emiss"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].emiss, font));
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_image_time"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].GetPictureTime.Substring(11, 8), font));


            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_env"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].envTemp, font));
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_max_temp"), Boldfont));
            // The max, min and average temperatures are rounded to one decimal before the unit is
            // appended, e.g. 36.47 becomes "36.5" + _tempUnit. envTemp, reflecTemp and dist are
            // printed exactly as stored.
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].maxTemp.ToString("F1") + _tempUnit, font));

            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_ref"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].reflecTemp, font));
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_min_temp"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].minTemp.ToString("F1") + _tempUnit, font));


            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_hum"), Boldfont)); ;
            // Here humid is printed as stored with a "%" suffix, whereas the point, line and
            // region tables multiply their humid by 100 first.
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].humid + "%", font));
            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reprotPage_3_AVE_temp"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].AverageTemp.ToString("F1") + _tempUnit, font));


            dataTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_2_dist"), Boldfont));
            dataTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].dist, font));
            document.Add(dataTable);
            iTextSharp.text.Phrase rt = new iTextSharp.text.Phrase();
            rt.Add(new iTextSharp.text.Chunk(VelleRia.LangSub.thisLangString("reportPage_description"), highlightFont));
            document.Add(rt);
            // pr now points at a new paragraph holding the remarks. The caller's paragraph is no
            // longer touched, and this new object is the one returned.
            pr = new iTextSharp.text.Paragraph(ReportList[i].desc, font); //添加备注
            document.Add(pr); pr.Clear();
            //附加内容
            document.NewPage();
            iTextSharp.text.Paragraph rt3 = new iTextSharp.text.Paragraph();
            Chunk ad = new Chunk(VelleRia.LangSub.thisLangString("reportPage_ad_any"), new iTextSharp.text.Font(baseFont, 12, iTextSharp.text.Font.BOLD));
            ad.SetUnderline(1, -2f);
            rt3.Add(ad);
            document.Add(rt3);
            document.Add(new iTextSharp.text.Paragraph("\n"));
            // The snapshot of DrawAllRectImages is scaled to 230x172. SetResolution fixes the
            // bitmap's dpi metadata at 96 before drawing.
            int w = 230, h = 172;
            Bitmap bit1 = new Bitmap(w, h);
            Graphics newImage1 = Graphics.FromImage(bit1);
            newImage1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            bit1.SetResolution(96, 96);
            newImage1.DrawImage(ReportList[i].DrawAllRectImages, 0, 0, w, h);
            iTextSharp.text.Image image1 = iTextSharp.text.Image.GetInstance(PngBytes(bit1));
            // Disposing here is fine because PngBytes has already produced the bytes that image1
            // was built from.
            bit1.Dispose();
            newImage1.Dispose();
            pr.Add(image1);
            document.Add(pr);
            pr.Clear();

            //绘制点
            if (ReportList[i].ReportList_PointList.Count > 0)
            {
                // The point section is written only when PointList has entries. PointList must be
                // non-null, because Count is read without a check.
                string ptitle = VelleRia.LangSub.thisLangString("reportPage_irImageDotAdany");

                iTextSharp.text.Paragraph mc = new iTextSharp.text.Paragraph(ptitle, Boldfont);
                document.Add(mc);
                // Seven columns, with one row per point plus a header row.
                iTextSharp.text.Table pTable = new iTextSharp.text.Table(7, ReportList[i].ReportList_PointList.Count + 1);
                pTable.Cellspacing = 0;

                pTable.Cellpadding = 1;
                pTable.DefaultHorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                int[] cellW = { 50, 130, 100, 130, 130, 100, 100 };
                pTable.SetWidths(cellW);
                pTable.Width = 100;

                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("irControl_sn"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_temp"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_emiss"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_ref"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_env"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_hum"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_dist"), font));
                // Rows are numbered from 1 (j+1), not from any id stored on the point.
                for (int j = 0; j < ReportList[i].ReportList_PointList.Count; j++)
                {

                    pTable.AddCell(new iTextSharp.text.Phrase((j + 1).ToString(), font));
                    // TempCuv converts each stored temperature according to the temperature
                    // setting before printing.
                    pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_PointList[j].temp, temperature), font));

                    pTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].ReportList_PointList[j].emiss.ToString(), font));
                    pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_PointList[j].reflec_temp, temperature), font));
                    pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_PointList[j].env_temp, temperature), font));
                    // The point's humid is treated as a fraction, so 0.45 prints as "45%".
                    pTable.AddCell(new iTextSharp.text.Phrase((ReportList[i].ReportList_PointList[j].humid * 100).ToString() + "%", font));
                    // The distance is converted according to lengthSort, shown with one decimal
                    // and followed by _lengthUnit.
                    pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.LengthCuv(ReportList[i].ReportList_PointList[j].dist, lengthSort).ToString("F1") + _lengthUnit, font));
                }
                document.Add(pTable);
                // Forcing a page break after the point table makes the line section start on a new
                // page.
                document.NewPage();
            }

            //绘制线

            if (ReportList[i].ReportList_LineList.Count > 0 && ReportList[i].ReportList_LineList != null && ReportList[i].ReportList_LineList.Count > 0)
            {
                // The line section uses the same nine columns as the region section. Only the
                // first table block carries the header row.
                string linetitle = VelleRia.LangSub.thisLangString("reportPage_irImageCurstAdany");

                iTextSharp.text.Paragraph mc = new iTextSharp.text.Paragraph("", Boldfont);
                mc.Add(new Chunk(linetitle + "\r", Boldfont));
                document.Add(mc); mc.Clear();
                // This first table holds the header plus the first pair of lines. Later blocks get
                // a new table without a header.
                iTextSharp.text.Table pTable = new iTextSharp.text.Table(9, 1);
                pTable.Cellspacing = 0;
                pTable.Cellpadding = 1;
                pTable.DefaultHorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                int[] cellW = { 40, 70, 90, 85, 90, 115, 115, 90, 90 };
                pTable.SetWidths(cellW);
                pTable.Width = 100;
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("irControl_sn"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reprotPage_3_AVE_temp"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reprotPage_3_max_temp"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_min_temp"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_emiss"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_ref"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_env"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_hum"), font));
                pTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_dist"), font));
                // Each pass handles two lines (j and j+1). The j++ at the end of the body plus the
                // loop's own j++ advance j by two.
                for (int j = 0; j <= ReportList[i].ReportList_LineList.Count - 1; j++)
                {
                    // CharNum counts the rows written in this pass, which decides whether a chart
                    // goes to the left or right half of the strip.
                    int CharNum = 0;
                    // The 505x120 strip holds two 250x120 charts side by side, at x=0 and x=250.
                    Bitmap bit11 = new Bitmap(505, 120);
                    Graphics newImage11 = Graphics.FromImage(bit11);
                    newImage11.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    for (int m = j; m <= j + 1; m++)
                    {
                        if (m != ReportList[i].ReportList_LineList.Count)//确定线添加行
                        {

                            // Line labels use the stored id as is, giving "L" + id.
                            pTable.AddCell(new iTextSharp.text.Phrase("L" + ReportList[i].ReportList_LineList[m].id, font));
                            pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_LineList[m].average_temp, temperature), font));
                            pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_LineList[m].max_temp, temperature), font));
                            pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_LineList[m].min_temp, temperature), font));
                            pTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].ReportList_LineList[m].emiss.ToString(), font));
                            pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_LineList[m].reflec_temp, temperature), font));
                            pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_LineList[m].env_temp, temperature), font));
                            pTable.AddCell(new iTextSharp.text.Phrase((ReportList[i].ReportList_LineList[m].humid * 100).ToString() + "%", font));
                            pTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.LengthCuv(ReportList[i].ReportList_LineList[m].dist, lengthSort).ToString("F1") + _lengthUnit, font));
                            if (CharNum == 0)
                            {
                                // GetCharImage is indexed in parallel with LineList, so it needs
                                // at least as many entries as there are lines.
                                newImage11.DrawImage(ReportList[i].GetCharImage[m], 0, 0, 250, 120);
                            }
                            else
                            {
                                newImage11.DrawImage(ReportList[i].GetCharImage[m], 250, 0, 250, 120);
                            }
                            CharNum++;
                        }
                    }
                    iTextSharp.text.Image image11 = iTextSharp.text.Image.GetInstance(PngBytes(bit11));
                    // The title paragraph mc, already cleared, is reused to hold the strip. The
                    // table is added first, so each pair's rows print above their charts.
                    mc.Add(image11);
                    document.Add(pTable);
                    document.Add(mc); mc.Clear();
                    // A fresh headerless table is made for the next pair. It uses padding 2, while
                    // the first block was set up with padding 1.
                    pTable = new iTextSharp.text.Table(9, 1);
                    pTable.Cellspacing = 0;
                    pTable.Cellpadding = 2;
                    pTable.DefaultHorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                    pTable.SetWidths(cellW);
                    pTable.Width = 100;
                    // After this increment j is the index of the second line in the pair just
                    // written.
                    j++;
                    // After the increment j is always odd: 1, 3, 5, …, and j%3==2 holds at 5, 11,
                    // 17, …, so a page break follows every third pair (six lines). The break
                    // happens only if lines remain past index j. For example, with Count=8 the
                    // pairs end at j=1, 3, 5, 7, and the break comes only after j=5, because 5 <
                    // 7.
                    if (j % 3 == 2 && j < ReportList[i].ReportList_LineList.Count - 1)
                    {
                        document.NewPage();


                    }
                    else if (j != ReportList[i].ReportList_LineList.Count - 1)
                    {
                        // A spacer separates blocks on the same page. It is left out when the pair
                        // just written ended exactly at the last line.
                        document.Add(new iTextSharp.text.Paragraph("\r", font));
                    }


                }

            }
            //绘制区域
            if (ReportList[i].ReportList_RectList.Count > 0 && ReportList[i].ReportList_RectList != null && ReportList[i].ReportList_RectList.Count > 0)
            {
                // The region section always opens on a new page. RectList must be non-null, since
                // Count is read before the null check.
                document.NewPage();
                string rectTitle = VelleRia.LangSub.thisLangString("reportPage_irImageRectAdany");
                iTextSharp.text.Paragraph rtitle = new iTextSharp.text.Paragraph("", Boldfont);
                rtitle.Add(new Chunk(rectTitle + "\n", Boldfont));
                document.Add(rtitle); rtitle.Clear();
                iTextSharp.text.Table rectTable = new iTextSharp.text.Table(9, 1);
                rectTable.Cellspacing = 0;
                rectTable.Cellpadding = 2;
                rectTable.DefaultHorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                // The column widths match the line table, so both sections print the same
                // nine-column layout.
                int[] rcellW = { 40, 70, 90, 85, 90, 115, 115, 90, 90 };
                rectTable.SetWidths(rcellW);
                rectTable.Width = 100;
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("irControl_sn"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reprotPage_3_AVE_temp"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reprotPage_3_max_temp"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_min_temp"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_emiss"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_ref"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_env"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_hum"), font));
                rectTable.AddCell(new iTextSharp.text.Phrase(VelleRia.LangSub.thisLangString("reportPage_3_dist"), font));
                for (int j = 0; j <= ReportList[i].ReportList_RectList.Count - 1; j++)
                {

                    int CharNum = 0;
                    Bitmap bit11 = new Bitmap(505, 120);
                    Graphics newImage11 = Graphics.FromImage(bit11);
                    newImage11.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    // GetBackedImage is indexed in parallel with RectList, so it needs at least as
                    // many entries as there are regions.
                    newImage11.DrawImage(ReportList[i].GetBackedImage[j], 0, 0, 250, 120);
                    for (int m = j; m <= j + 1; m++)
                    {
                        // The same guard as in the line loop skips the missing second slot when
                        // the region count is odd.
                        if (m != ReportList[i].ReportList_RectList.Count)
                        {

                            // Region labels are shown one-based, so id 0 prints as "R1". Line
                            // labels do not add 1.
                            rectTable.AddCell(new iTextSharp.text.Phrase("R" + (ReportList[i].ReportList_RectList[m].id + 1), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_RectList[m].average_temp, temperature), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv((ReportList[i].ReportList_RectList[m].max_temp), temperature), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_RectList[m].min_temp, temperature), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(ReportList[i].ReportList_RectList[m].emiss.ToString(), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_RectList[m].reflec_temp, temperature), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(ReportList[i].ReportList_RectList[m].env_temp, temperature), font));
                            rectTable.AddCell(new iTextSharp.text.Phrase((ReportList[i].ReportList_RectList[m].humid * 100).ToString() + "%", font));
                            rectTable.AddCell(new iTextSharp.text.Phrase(PublicCommand.LengthCuv(ReportList[i].ReportList_RectList[m].dist, lengthSort).ToString("F1") + _lengthUnit, font));
                            if (CharNum == 0)
                            {
                                newImage11.DrawImage(ReportList[i].GetBackedImage[m], 0, 0, 250, 120);
                            }
                            else
                            {
                                newImage11.DrawImage(ReportList[i].GetBackedImage[m], 250, 0, 250, 120);
                            }
                            CharNum++;
                        }
                    }
                    iTextSharp.text.Image image11 = iTextSharp.text.Image.GetInstance(PngBytes(bit11));
                    // rtitle, already cleared, is reused to hold the image strip, which prints
                    // below this pair's table rows.
                    rtitle.Add(image11);
                    document.Add(rectTable);
                    document.Add(rtitle); rtitle.Clear();
                    rectTable = new iTextSharp.text.Table(9, 1);
                    rectTable.Cellspacing = 0;
                    rectTable.Cellpadding = 2;
                    rectTable.DefaultHorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                    rectTable.SetWidths(rcellW);
                    rectTable.Width = 100;
                    j++;
                    // Paging follows the line section's rule, three pairs per page. Here nothing
                    // is added between blocks on the same page, and a blank line is placed at the
                    // top of each new page.
                    if (j % 3 == 2 && j < ReportList[i].ReportList_RectList.Count - 1)
                    {
                        document.NewPage();


                        document.Add(new iTextSharp.text.Paragraph("\n", font));
                    }
                }
            }

            // The returned paragraph is the one made for the remarks, emptied by the later Clear
            // calls. Callers continue with this reference.
            return pr;
        }
		/// <summary>
		/// The standard UserControl disposal: designer components are released only on explicit
		/// disposal, not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null when no designer component was ever created, so the check
				// avoids calling Dispose on nothing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base control's cleanup runs in both cases, whatever the value of disposing.
			base.Dispose( disposing );
		}
	}
}
