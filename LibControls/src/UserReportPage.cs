/*
 * Builds the thermal-image section of a PDF report with iTextSharp, drawn from the state of a
 * WinForms user control. addIRImgAndData first combines the infrared image, a color scale and an
 * optional visible image into one bitmap. It then writes captions, the device description, a
 * general-info table and the analysis overlay image, followed by tables for point, line and
 * rectangle measurements, where each line or rectangle row is followed by its chart. Every raster
 * picture is drawn into a System.Drawing bitmap, passed through PngBytes, and wrapped by
 * iTextSharp.text.Image.GetInstance. The method reads the control's images, preformatted parameter
 * strings, unit suffixes, unit settings and measurement lists, so all of these must be filled
 * before it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Font = iTextSharp.text.Font;
using Paragraph = iTextSharp.text.Paragraph;
using LangSub = VelleRia.LangSub;
namespace LibControls
{
	public partial class UserReportPage : UserControl
	{

		/// <summary>
		/// Appends everything to an already open document in a fixed order. font is the body text,
		/// Boldfont is used for labels and captions, highlightFont for description headings, and
		/// baseFont builds the 12-point bold section titles. The caller's Paragraph pr is used as a
		/// scratch container: it is filled, added and cleared again for each picture.
		/// </summary>
		private Paragraph addIRImgAndData(iTextSharp.text.Document document, Font font, Font highlightFont, iTextSharp.text.pdf.BaseFont baseFont, Font Boldfont, Paragraph pr)
		{
			// The image block always begins on a fresh page.
			document.NewPage();
			// The 660x235 canvas is laid out left to right: infrared image in x 0-313, color scale
			// in x 313.6-343.6, and visible image in x 347-660 (347 + 313 = 660).
			Bitmap bitmap = new Bitmap(660, 235);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// The infrared image is drawn unscaled and clipped, so one larger than 313x235 is
			// cropped rather than shrunk, and a smaller one leaves blank space.
			graphics.DrawImageUnscaledAndClipped(this.mainImage, new Rectangle(0, 0, 313, 235));
			System.Drawing.Font font2 = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 7f, System.Drawing.FontStyle.Regular);
			// The max label sits at y -2, above the 215.2-pixel scale bar that starts at y 10. The
			// min label sits at y 225.2, exactly where the bar ends (10 + 215.2).
			graphics.DrawString(this.selectColorImageMaxTemp, font2, new SolidBrush(System.Drawing.Color.Black), 313.6f, -2f);
			graphics.DrawImage(this.getSelectColorImage, 313.6f, 10f, 30f, 215.20001f);
			graphics.DrawString(this.selectColorImageMinTemp, font2, new SolidBrush(System.Drawing.Color.Black), 313.6f, 225.20001f);
			// Without a visible image the right part of the canvas stays empty, but the caption
			// row below still prints both headings.
			if (this.visiImage != null)
			{
				graphics.DrawImage(this.visiImage, new Rectangle(347, 0, 313, 235));
			}
			iTextSharp.text.Image instance = iTextSharp.text.Image.GetInstance(PngBytes(bitmap));
			pr.Add(instance);
			document.Add(pr);
			// Clearing pr after adding it lets the same Paragraph carry the next picture without
			// repeating this one.
			pr.Clear();
			// Borderless two-column caption row with one cell under each half of the composite
			// image, centered horizontally.
			iTextSharp.text.Table table = new iTextSharp.text.Table(2);
			table.BorderWidth = 0f;
			table.Width = 100f;
			table.Padding = 0f;
			table.Spacing = -20f;
			table.DefaultCellBorderWidth = 0f;
			table.DefaultCellBorder = 0;
			table.DefaultHorizontalAlignment = 1;
			table.DefaultVerticalAlignment = 4;
			table.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_irImage"), Boldfont));
			table.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_viImage"), Boldfont));
			document.Add(table);
			// Optional extra picture: the image Tupian returns for GetFileName is scaled into
			// 280x210 and centered (Alignment 1), then followed by a combined caption.
			if (this.VisualImages != null)
			{
				document.Add(new Paragraph("\n"));
				Bitmap bitmap2 = new Bitmap(280, 210);
				Graphics graphics2 = Graphics.FromImage(bitmap2);
				graphics2.DrawImage(this.Tupian(this.GetFileName), new Rectangle(0, 0, 280, 210));
				// imageURL is disposed as soon as the 280x210 copy has been drawn, so nothing
				// after this point may draw from it.
				this.imageURL.Dispose();
				iTextSharp.text.Image instance2 = iTextSharp.text.Image.GetInstance(PngBytes(bitmap2));
				instance2.Alignment = 1;
				pr.Add(instance2);
				document.Add(pr);
				pr.Clear();
				Paragraph element = new Paragraph(LangSub.thisLangString("reportPage_irImage") + " & " + LangSub.thisLangString("reportPage_viImage"), Boldfont)
				{
					Alignment = 1
				};
				document.Add(pr);
				document.Add(element);
				pr.Clear();
				document.Add(new Paragraph("\n"));
			}
			// The device description follows a fixed English heading, while the other headings
			// come from LangSub keys.
			iTextSharp.text.Chunk element3 = new iTextSharp.text.Chunk("Measure Description On Thermal Imager:\r\n", highlightFont);
			document.Add(element3);
			iTextSharp.text.Chunk element4 = new iTextSharp.text.Chunk(this.deviceDesc, highlightFont);
			document.Add(element4);
			document.Add(new Paragraph("\r\n"));
			iTextSharp.text.Chunk chunk = new iTextSharp.text.Chunk(LangSub.thisLangString("reportPage_gen_info"), new iTextSharp.text.Font(baseFont, 12f, 1));
			chunk.SetUnderline(1f, -2f);
			document.Add(chunk);
			document.Add(new Paragraph("\r"));
			// Four-column general-info grid with relative widths 88:102:90:40. Cells are added in
			// row order, label then value, and the 24 cells fill six rows. The first row holds the
			// file name and two empty cells; each later row pairs an image detail on the left with
			// a measurement parameter on the right.
			iTextSharp.text.Table table2 = new iTextSharp.text.Table(4, 5);
			table2.Cellspacing = 0f;
			table2.Cellpadding = 2f;
			int[] widths = new int[]
			{
			88,
			102,
			90,
			40
			};
			table2.SetWidths(widths);
			table2.Width = 100f;
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_fileName"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.getFileName, font));
			table2.AddCell(new iTextSharp.text.Phrase("", Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase("", font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_image_date"), Boldfont));
			// getPictureTime must be at least 19 characters long. The first 10 characters print as
			// the date and characters 11-18 as the time, skipping the one at index 10. A shorter
			// string throws ArgumentOutOfRangeException.
			table2.AddCell(new iTextSharp.text.Phrase(this.getPictureTime.Substring(0, 10), font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_emiss"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.emissPara, font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_image_time"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.getPictureTime.Substring(11, 8), font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_env"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.envTempPara, font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_max_temp"), Boldfont));
			// Image extremes are floats printed with one decimal followed by _tempUnit, e.g. 36.46
			// prints as "36.5" plus the unit.
			table2.AddCell(new iTextSharp.text.Phrase(this.maxImgTemperature.ToString("F1") + this._tempUnit, font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_ref"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.reflecTempPara, font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_min_temp"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.minImgTemperature.ToString("F1") + this._tempUnit, font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_hum"), Boldfont));
			// humidPara is preformatted and only gets a percent sign appended, unlike the
			// per-measurement humidity below, which is multiplied by 100.
			table2.AddCell(new iTextSharp.text.Phrase(this.humidPara + "%", font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reprotPage_3_AVE_temp"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.AverageTemperature.ToString("F1") + this._tempUnit, font));
			table2.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_2_dist"), Boldfont));
			table2.AddCell(new iTextSharp.text.Phrase(this.distPara, font));
			document.Add(table2);
			iTextSharp.text.Phrase phrase = new iTextSharp.text.Phrase();
			document.Add(new Paragraph("\r\n", font));
			phrase.Add(new iTextSharp.text.Chunk(LangSub.thisLangString("reportPage_description"), highlightFont));
			document.Add(phrase);
			document.Add(new Paragraph("\r", font));
			// pr is replaced here by a new Paragraph holding the project description text. This
			// new object is the one reused for the analysis image and returned at the end.
			pr = new Paragraph(this.projectDis.Text, font);
			document.Add(pr);
			pr.Clear();
			Paragraph element2 = new Paragraph();
			iTextSharp.text.Chunk chunk2 = new iTextSharp.text.Chunk(LangSub.thisLangString("reportPage_ad_any"), new iTextSharp.text.Font(baseFont, 12f, 1));
			chunk2.SetUnderline(1f, -2f);
			element2.Add(chunk2);
			document.Add(element2);
			// The overlay image is scaled by 0.9: 384x288 becomes (int)345.6 x (int)259.2, which
			// is 345x259 pixels, at 96 dpi.
			float num = 0.9f;
			Bitmap bitmap3 = new Bitmap((int)(384f * num), (int)(288f * num));
			Graphics graphics3 = Graphics.FromImage(bitmap3);
			graphics3.InterpolationMode = InterpolationMode.HighQualityBicubic;
			bitmap3.SetResolution(96f, 96f);
			graphics3.DrawImage(this.drawAllRectImages, 0, 0, (int)(384f * num), (int)(288f * num));
			iTextSharp.text.Image instance3 = iTextSharp.text.Image.GetInstance(PngBytes(bitmap3));
			// This bitmap and its Graphics are disposed once their content has been handed to
			// iTextSharp.
			bitmap3.Dispose();
			graphics3.Dispose();
			pr.Add(instance3);
			document.Add(pr);
			pr.Clear();
			document.Add(new Paragraph("\n"));
			// The point table appears only when at least one point exists. It has one header row
			// plus one row per point, numbered from 1 by list position rather than by id.
			if (this.ListPointData.Count > 0)
			{
				string text = LangSub.thisLangString("reportPage_irImageDotAdany");
				Paragraph element5 = new Paragraph(text, Boldfont);
				document.Add(element5);
				iTextSharp.text.Table table3 = new iTextSharp.text.Table(7, this.ListPointData.Count + 1);
				table3.Cellspacing = 0f;
				table3.Cellpadding = 2f;
				table3.DefaultHorizontalAlignment = 1;
				int[] widths2 = new int[]
				{
					50,
					130,
					100,
					130,
					130,
					100,
					100
				};
				table3.SetWidths(widths2);
				table3.Width = 100f;
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("irControl_sn"), font));
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_temp"), font));
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_emiss"), font));
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_ref"), font));
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_env"), font));
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_hum"), font));
				table3.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_dist"), font));
				for (int i = 0; i < this.ListPointData.Count; i++)
				{
					table3.AddCell(new iTextSharp.text.Phrase((i + 1).ToString(), font));
					// Temperatures are formatted through PublicCommand.TempCuv with the current
					// temperature setting. Distances go through PublicCommand.LengthCuv with
					// lengthSort, then F1 formatting and _lengthUnit.
					table3.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListPointData[i].temp, this.temperature), font));
					table3.AddCell(new iTextSharp.text.Phrase(this.ListPointData[i].emiss.ToString(), font));
					table3.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListPointData[i].reflec_temp, this.temperature), font));
					table3.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListPointData[i].env_temp, this.temperature), font));
					// humid is stored as a fraction, so 0.5 prints as 50%.
					table3.AddCell(new iTextSharp.text.Phrase(this.ListPointData[i].humid * 100f + "%", font));
					table3.AddCell(new iTextSharp.text.Phrase(PublicCommand.LengthCuv(this.ListPointData[i].dist, this.lengthSort).ToString("F1") + this._lengthUnit, font));
				}
				document.Add(table3);
			}
			// The line section starts on a new page. Its header row goes only into the first
			// table; every later table is rebuilt with the same nine widths but no header.
			if (this.ListLineData.Count > 0 && this.ListLineData != null && this.ListLineData.Count > 0)
			{
				document.NewPage();
				string text2 = LangSub.thisLangString("reportPage_irImageCurstAdany");
				Paragraph paragraph = new Paragraph("", Boldfont);
				paragraph.Add(new iTextSharp.text.Chunk(text2 + "\r", Boldfont));
				document.Add(paragraph);
				paragraph.Clear();
				iTextSharp.text.Table table4 = new iTextSharp.text.Table(9, 1);
				table4.Cellspacing = 0f;
				table4.Cellpadding = 2f;
				table4.DefaultHorizontalAlignment = 1;
				int[] widths3 = new int[]
				{
					40,
					70,
					90,
					85,
					90,
					115,
					115,
					90,
					90
				};
				table4.SetWidths(widths3);
				table4.Width = 100f;
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("irControl_sn"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reprotPage_3_AVE_temp"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reprotPage_3_max_temp"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_min_temp"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_emiss"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_ref"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_env"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_hum"), font));
				table4.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_dist"), font));
				// Rows are emitted in pairs. The inner loop takes k = j and j + 1, skipping k ==
				// Count when the count is odd, and the extra j++ below makes j advance by 2 per
				// pass. Each pair becomes its own table, followed by a paragraph holding both
				// charts.
				for (int j = 0; j <= this.ListLineData.Count - 1; j++)
				{
					for (int k = j; k <= j + 1; k++)
					{
						if (k != this.ListLineData.Count)
						{
							// Lines are labeled with their id as stored ("L" + id), while
							// rectangles below add 1 to their id.
							table4.AddCell(new iTextSharp.text.Phrase("L" + this.ListLineData[k].id, font));
							table4.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListLineData[k].average_temp, this.temperature), font));
							table4.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListLineData[k].max_temp, this.temperature), font));
							table4.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListLineData[k].min_temp, this.temperature), font));
							table4.AddCell(new iTextSharp.text.Phrase(this.ListLineData[k].emiss.ToString(), font));
							table4.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListLineData[k].reflec_temp, this.temperature), font));
							table4.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListLineData[k].env_temp, this.temperature), font));
							table4.AddCell(new iTextSharp.text.Phrase(this.ListLineData[k].humid * 100f + "%", font));
							table4.AddCell(new iTextSharp.text.Phrase(PublicCommand.LengthCuv(this.ListLineData[k].dist, this.lengthSort).ToString("F1") + this._lengthUnit, font));
							Bitmap bitmap4 = new Bitmap(330, 160);
							Graphics graphics4 = Graphics.FromImage(bitmap4);
							graphics4.InterpolationMode = InterpolationMode.HighQualityBicubic;
							// getCharImage is indexed by the same position as ListLineData, so it
							// needs at least as many entries. Each chart is scaled to 330x160 and
							// left-aligned.
							graphics4.DrawImage(this.getCharImage[k], 0, 0, 330, 160);
							iTextSharp.text.Image instance4 = iTextSharp.text.Image.GetInstance(PngBytes(bitmap4));
							instance4.Alignment = 0;
							paragraph.Add(instance4);
						}
					}
					document.Add(table4);
					document.Add(paragraph);
					paragraph.Clear();
					table4 = new iTextSharp.text.Table(9, 1);
					table4.Cellspacing = 0f;
					table4.Cellpadding = 2f;
					table4.DefaultHorizontalAlignment = 1;
					table4.SetWidths(widths3);
					table4.Width = 100f;
					// After this increment, j is the index of the pair's second row (1, 3, 5,
					// ...). j % 3 == 2 holds at 5, 11, 17, so a new page starts after every third
					// pair as long as rows remain. With 8 lines, pairs end at j = 1, 3, 5 and 7:
					// at 5 the test 5 < 7 starts a new page, and at 7 nothing is added because it
					// is the last row. With 5 lines the last pass ends at j = 5, which differs
					// from 4, so a separator still follows.
					j++;
					if (j % 3 == 2 && j < this.ListLineData.Count - 1)
					{
						document.NewPage();
					}
					else if (j != this.ListLineData.Count - 1)
					{
						document.Add(new Paragraph("\r", font));
					}
				}
			}
			// The rectangle section repeats the line section, with charts from getBackedImage and
			// the same pairing and page-break rule. The differences are that every pass without a
			// page break adds a \r separator, including after the last pair, and each page break
			// is followed by a \n paragraph.
			if (this.ListRectData.Count > 0 && this.ListRectData != null && this.ListRectData.Count > 0)
			{
				document.NewPage();
				string text3 = LangSub.thisLangString("reportPage_irImageRectAdany");
				Paragraph paragraph2 = new Paragraph("", Boldfont);
				paragraph2.Add(new iTextSharp.text.Chunk(text3 + "\r", Boldfont));
				document.Add(paragraph2);
				paragraph2.Clear();
				iTextSharp.text.Table table5 = new iTextSharp.text.Table(9, 1);
				table5.Cellspacing = 0f;
				table5.Cellpadding = 2f;
				table5.DefaultHorizontalAlignment = 1;
				int[] widths4 = new int[]
				{
					40,
					70,
					90,
					85,
					90,
					115,
					115,
					90,
					90
				};
				table5.SetWidths(widths4);
				table5.Width = 100f;
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("irControl_sn"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reprotPage_3_AVE_temp"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reprotPage_3_max_temp"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_min_temp"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_emiss"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_ref"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_env"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_hum"), font));
				table5.AddCell(new iTextSharp.text.Phrase(LangSub.thisLangString("reportPage_3_dist"), font));
				for (int l = 0; l <= this.ListRectData.Count - 1; l++)
				{
					for (int m = l; m <= l + 1; m++)
					{
						if (m != this.ListRectData.Count)
						{
							// Rectangle numbers are shown as id + 1, so an id of 0 prints as R1.
							table5.AddCell(new iTextSharp.text.Phrase("R" + (this.ListRectData[m].id + 1), font));
							table5.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListRectData[m].average_temp, this.temperature), font));
							table5.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListRectData[m].max_temp, this.temperature), font));
							table5.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListRectData[m].min_temp, this.temperature), font));
							table5.AddCell(new iTextSharp.text.Phrase(this.ListRectData[m].emiss.ToString(), font));
							table5.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListRectData[m].reflec_temp, this.temperature), font));
							table5.AddCell(new iTextSharp.text.Phrase(PublicCommand.TempCuv(this.ListRectData[m].env_temp, this.temperature), font));
							table5.AddCell(new iTextSharp.text.Phrase(this.ListRectData[m].humid * 100f + "%", font));
							table5.AddCell(new iTextSharp.text.Phrase(PublicCommand.LengthCuv(this.ListRectData[m].dist, this.lengthSort).ToString("F1") + this._lengthUnit, font));
							Bitmap bitmap5 = new Bitmap(330, 160);
							Graphics graphics5 = Graphics.FromImage(bitmap5);
							graphics5.InterpolationMode = InterpolationMode.HighQualityBicubic;
							// getBackedImage must hold an image at every index of ListRectData.
							graphics5.DrawImage(this.getBackedImage[m], 0, 0, 330, 160);
							iTextSharp.text.Image instance5 = iTextSharp.text.Image.GetInstance(PngBytes(bitmap5));
							instance5.Alignment = 0;
							paragraph2.Add(instance5);
						}
					}
					document.Add(table5);
					document.Add(paragraph2);
					paragraph2.Clear();
					table5 = new iTextSharp.text.Table(9, 1);
					table5.Cellspacing = 0f;
					table5.Cellpadding = 2f;
					table5.DefaultHorizontalAlignment = 1;
					table5.SetWidths(widths4);
					table5.Width = 100f;
					l++;
					if (l % 3 == 2 && l < this.ListRectData.Count - 1)
					{
						document.NewPage();
						document.Add(new Paragraph("\n", font));
					}
					else
					{
						document.Add(new Paragraph("\r", font));
					}
				}
			}
			// The caller gets back the emptied Paragraph created for the project description, not
			// the one it passed in.
			return pr;
		}

		private IContainer components = null;

		private SplitContainer splitContainer_report;

		private Panel panel_down1;

		private TableLayoutPanel tableLayoutPanel_report;

		private Panel panel_zj;

		private Panel panel1;

		private Panel panel4;

		private Panel panel3;

		private Panel panel2;

		private CButtonEx cButtonEx_yes;

		private CButtonEx cButtonEx_cancel;

		private Label label_ybcs;

		private Label label_testDes;

		private Label label5;

		private Label label3;

		private Label label_ybNumber;

		private Label label_sNumber;

		private CPictureBox cPictureBox_hwimg;

		private CPictureBox cPictureBox_visi;

		private Label label_city;

		private CLabel label_customer;

		private Label label_customerName;

		private Label label_testName;

		private Label label1_testAddress;

		private Label label_testCity;

		private Label label_address;

		private TextBox textBox_addressCity;

		private TextBox textBox_testAddress;

		private TextBox textBox_testName;

		private TextBox textBox_city;

		private TextBox textBox_address;

		private TextBox textBox_name;

		private CLabel cLabel_companyInfo;

		private CLabel cLabel1;
		private TableLayoutPanel tableLayoutPanel3;

		private TextBox textBox_email;

		private TextBox textBox_telephone;

		private TextBox textBox_companyCity;

		private TextBox textBox_companyAddress;

		private Label label2;

		private Label label_email;

		private Label label_company;

		private Label label_telephone;

		private Label label_companyAddress;

		private Label label_companyCity;

		private TextBox textBox_company;

		private Panel panel5;

		private CLabel cLabel_summary;

		/// <summary>
		/// Public, so code outside the control can read and set the summary text.
		/// </summary>
		public RichTextBox richTextBox_cLabel_summary;

		private Label label1;

		public TextBox metertype;

		public TextBox metername;

		/// <summary>
		/// projectDis.Text is printed as the description paragraph of the report.
		/// </summary>
		public TextBox projectDis;

		public TextBox talkTime;

		public TextBox projectsurveyTime;

		public TextBox textBox_newReport;

		private TableLayoutPanel tableLayoutPanel1;

		public TextBox meterID;

		private TableLayoutPanel tableLayoutPanel4;

		private Panel panel6;

		private TableLayoutPanel tableLayoutPanel2;

		private CMenuStrips cMenuStrips_Table;

		private ToolStripMenuItem toolStripMenuItem_copy;

		private ToolStripMenuItem toolStripMenuItem_paste;

		private CMenuStrips cMenuStrips_Table1;

		private ToolStripMenuItem toolStripMenuItem_copy1;

		private ToolStripMenuItem toolStripMenuItem_paste1;

		private CMenuStrips cMenuStrips_Table2;

		private ToolStripMenuItem toolStripMenuItem_copy2;

		private ToolStripMenuItem toolStripMenuItem_paste2;

		private TableLayoutPanel tableLayoutPanel5;

		public PictureBox pictureBox_logo;

		private CButtonEx cButtonEx_chageLogin;

		/// <summary>
		/// Disposed during PDF generation, right after the extra visible picture is drawn.
		/// </summary>
		private Image imageURL;

		private CTabControl tabControl;

		/// <summary>
		/// getFileName is printed in the general-info table; getPictureTime supplies the date and
		/// time by fixed character positions.
		/// </summary>
		private string getFileName;

		private string getPictureTime;

		private Image initialIRImage;

		private Image visualImages;

		/// <summary>
		/// Color scale bar, drawn at 30x215.2 beside the infrared image, with
		/// selectColorImageMaxTemp and selectColorImageMinTemp drawn as its end labels.
		/// </summary>
		private Image getSelectColorImage;

		private string selectColorImageMaxTemp;

		private string selectColorImageMinTemp;

		private Image getSelectColorImage1;

		private bool isChardata;

		private bool isAddpointdata;

		private Image maxMinTemperatureImage;

		private PrintableListView.PrintableListView listdata;

		private bool isGrouped;

		/// <summary>
		/// Parameter strings printed as-is in the general-info table; only humidPara gets a %
		/// appended.
		/// </summary>
		public string emissPara;

		public string envTempPara;

		public string reflecTempPara;

		public string humidPara;

		public string distPara;

		/// <summary>
		/// Unit suffixes appended after one-decimal formatting of temperatures and distances.
		/// </summary>
		private string _tempUnit;

		private string _lengthUnit;

		/// <summary>
		/// These settings are passed to PublicCommand.TempCuv and LengthCuv for every
		/// per-measurement value.
		/// </summary>
		private TemperatureEnum temperature;

		private LengthEnum lengthSort;

		private ColorStyle styleColor;

		/// <summary>
		/// Image maximum and minimum, printed with F1 formatting and _tempUnit.
		/// </summary>
		private float maxImgTemperature;

		private float minImgTemperature;

		private float averageTemperature;

		private VelleRia.LANGTYPE lang;

		/// <summary>
		/// mainImage is drawn unscaled into a 313x235 area; visiImage is optional and scaled into
		/// the same size; drawAllRectImages is scaled to 345x259 as the analysis overview.
		/// </summary>
		private Image mainImage;

		private Image visiImage;

		private Image drawAllRectImages;
	}
}
