/*
 * Handles the object-parameter panel, the context menus of the measurement table and the infrared
 * image, and the switching of distance units. The cancel handler reloads the default parameters
 * from IrAnalyze into the five numeric boxes. The save handler reads those boxes back into Celsius
 * and metres. Both then push the parameters into the image box, refresh the measurement type for
 * the active tool, and re-run the list's selection handler. The menu handlers share
 * printableListView1 and irImageBox1, so that table rows and drawn shapes stay in step by index.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CSharpWin;
using LibControls;
using VelleRia.Properties;
using ZedGraph;
using IrMeter;

namespace VelleRia
{
	public partial class IRControl1 : UserControl
	{
		/// <summary>
		/// Resets the panel to IrAnalyze.DefaulIRParaSetup, shown in the current display units. It
		/// returns early when no table row is selected.
		/// </summary>
		private void buttonUser_cancel_Click(object sender, EventArgs e)
		{
			if (printableListView1.SelectedIndices == null || printableListView1.SelectedIndices.Count < 1)
			{
				return;
			}
			buttonUser4.Text = printableListView1.SelectedItems[0].Text;
			try
			{
				if (printableListView1.SelectedIndices == null || printableListView1.SelectedIndices.Count < 1)
				{
					return;
				}
				irImageBox1.IrTemp = IrAnalyze;
				IR160struct._IR_Para_Setup defaulIRParaSetup = IrAnalyze.DefaulIRParaSetup;
				// Emissivity has no unit and is copied unchanged.
				decimal emiss = (decimal)defaulIRParaSetup.Emiss;
				decimal envTemp = (decimal)defaulIRParaSetup.Env;
				decimal reflecTemp = (decimal)defaulIRParaSetup.Reflec;
				// Humidity is stored as a fraction and shown as a percentage, so 0.6 is shown as
				// 60.
				decimal humidPercent = (decimal)(defaulIRParaSetup.Humid * 100f);
				decimal dist = (decimal)defaulIRParaSetup.Dist;
				switch (_temperature)
				{
				case TemperatureEnum.Fahrenheit:
					// Stored values are Celsius, so 20 °C is shown as 20 × 1.8 + 32 = 68 °F, or in
					// Kelvin as 293.15.
					envTemp = envTemp * 1.8m + 32m;
					reflecTemp = reflecTemp * 1.8m + 32m;
					break;
				case TemperatureEnum.Kelvin:
					envTemp += 273.15m;
					reflecTemp += 273.15m;
					break;
				}
				if (_length == LengthEnum.Feet)
				{
					// Stored distance is in metres, so 2 m is shown as 6.56168 ft.
					dist *= 3.28084m;
				}
				numericUpDownEx5.Value = emiss;//辐射率
				numericUpDownEx4.Value = envTemp;//环境温度
				numericUpDownEx3.Value = reflecTemp;//反射温度
				numericUpDownEx1.Value = humidPercent;//相对湿度
				numericUpDownEx2.Value = dist;//距离
				// Only the temperature, humidity and distance boxes get a unit label; emissivity
				// has none.
				numericUpDownEx4.unitText = _temperatureUnit;
				numericUpDownEx3.unitText = _temperatureUnit;
				numericUpDownEx1.unitText = "%";
				numericUpDownEx2.unitText = _lengthUnit;
				if (irImageBox1.IrTemp != null)
				{
					irImageBox1.IrTemp.IRParaSetup = defaulIRParaSetup;
				}
				if (IrAnalyze != null && printableListView1.SelectedIndices != null && printableListView1.SelectedIndices.Count > 0)
				{
					// The refresh depends on the active tool. Point mode records the row index in
					// SelfValueIndex once, so the same index is never added twice. With no tool
					// active, all three shape types are refreshed and then UpdateData runs.
					if (irImageBox1.ButtonState == analysisToolButtons.Point)
					{
						if (!irImageBox1.SelfValueIndex.Contains(printableListView1.SelectedIndices[0]))
						{
							irImageBox1.SelfValueIndex.Add(printableListView1.SelectedIndices[0]);
						}
						irImageBox1.ChangeSelfUpdate();
					}
					else if (irImageBox1.ButtonState == analysisToolButtons.Line)
					{
						irImageBox1.UpdateParametersOfSingleLineData();
					}
					else if (irImageBox1.ButtonState == analysisToolButtons.Rectangle)
					{
						irImageBox1.UpdateParametersOfSingleRectData();
					}
					else
					{
						irImageBox1.ChangeSelfUpdate();
						irImageBox1.UpdateParametersOfSingleLineData();
						irImageBox1.UpdateParametersOfSingleRectData();
						irImageBox1.UpdateData();
					}
					// Runs with the current units before SetIRParaSetup is read back into
					// IrAnalyze on the next lines.
					SaveParameterPanel(_temperature, _length);
					if (IrAnalyze != null)
					{
						IrAnalyze.IRParaSetup = SetIRParaSetup;
						irImageBox1.IrAnalyze = IrAnalyze;
					}
					// Re-runs the selection handler so the display reflects the new parameters for
					// the selected row.
					printableListView1_SelectedIndexChanged(printableListView1, e);
				}
			}
			catch (Exception ex)
			{
				// Any failure in the steps above is reported in a message box and is not rethrown.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Mirror of the cancel handler: it converts the edited boxes back to storage units and
		/// applies them through the same tool-dependent refresh.
		/// </summary>
		private void buttonUser_save_Click(object sender, EventArgs e)
		{
			try
			{
				if (printableListView1.SelectedIndices == null || printableListView1.SelectedIndices.Count < 1)
				{
					return;
				}
				irImageBox1.IrTemp = IrAnalyze;
				IR160struct._IR_Para_Setup iR_Para_Setup = SetIRParaSetup;
				iR_Para_Setup.Emiss = (float)numericUpDownEx5.Value;
				// The boxes hold values in display units, so temperatures go back to Celsius and
				// distance goes back to metres before they are stored.
				iR_Para_Setup.Env = ConvertTemperuatreToCelsius((float)numericUpDownEx4.Value);
				iR_Para_Setup.Reflec = ConvertTemperuatreToCelsius((float)numericUpDownEx3.Value);
				// A value of 60 in the box is stored as 0.6.
				iR_Para_Setup.Humid = (float)numericUpDownEx1.Value / 100f;
				iR_Para_Setup.Dist = ConvertLengthToM((float)numericUpDownEx2.Value);
				if (irImageBox1.IrTemp != null)
				{
					irImageBox1.IrTemp.IRParaSetup = iR_Para_Setup;
				}
				if (IrAnalyze != null && printableListView1.SelectedIndices != null && printableListView1.SelectedIndices.Count > 0)
				{
					if (irImageBox1.ButtonState == analysisToolButtons.Point)
					{
						if (!irImageBox1.SelfValueIndex.Contains(printableListView1.SelectedIndices[0]))
						{
							irImageBox1.SelfValueIndex.Add(printableListView1.SelectedIndices[0]);
						}
						irImageBox1.ChangeSelfUpdate();
					}
					else if (irImageBox1.ButtonState == analysisToolButtons.Line)
					{
						irImageBox1.UpdateParametersOfSingleLineData();
					}
					else if (irImageBox1.ButtonState == analysisToolButtons.Rectangle)
					{
						irImageBox1.UpdateParametersOfSingleRectData();
					}
					else
					{
						irImageBox1.ChangeSelfUpdate();
						irImageBox1.UpdateParametersOfSingleLineData();
						irImageBox1.UpdateParametersOfSingleRectData();
						irImageBox1.UpdateData();
					}
					SaveParameterPanel(_temperature, _length);
					if (IrAnalyze != null)
					{
						IrAnalyze.IRParaSetup = SetIRParaSetup;
						irImageBox1.IrAnalyze = IrAnalyze;
					}
					printableListView1_SelectedIndexChanged(printableListView1, e);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// When this control is hidden, its current parameters are copied into any sibling
		/// UserReportPage. The order is fixed: emissivity, environment, reflected, humidity,
		/// distance. The values are taken as stored, in Celsius, metres and a humidity fraction.
		/// </summary>
		private void IRControl1_VisibleChanged(object sender, EventArgs e)
		{
			if (!base.Visible && base.Parent.Controls.Count > 1 && IrAnalyze != null)
			{
				foreach (Control control in base.Parent.Controls)
				{
					// The comparison is on exact type, so only controls whose type is exactly
					// UserReportPage are filled.
					if (control.GetType() == new UserReportPage().GetType())
					{
						UserReportPage userReportPage = control as UserReportPage;
						userReportPage.IrMeterList.Clear();
						userReportPage.IrMeterList.Add(SetIRParaSetup.Emiss + "");
						userReportPage.IrMeterList.Add(SetIRParaSetup.Env + "");
						userReportPage.IrMeterList.Add(SetIRParaSetup.Reflec + "");
						userReportPage.IrMeterList.Add(SetIRParaSetup.Humid + "");
						userReportPage.IrMeterList.Add(SetIRParaSetup.Dist + "");
					}
				}
			}
		}

		private void panel9_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void panel9_MouseDown(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Dispatches the table menu by item name. Each branch returns or breaks, so only one
		/// action runs per click.
		/// </summary>
		private void cMenuStrips_table_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			FileStream fileStream;
			switch (e.ClickedItem.Name)
			{
			default:
				return;
			// Both delete items share one path and do nothing on an empty table.
			case "toolStripMenuItem_ds":
				if (printableListView1.Items.Count < 1)
				{
					return;
				}
				delSelectItem();
				return;
			case "toolStripMenuItem_delSelect":
				if (printableListView1.Items.Count < 1)
				{
					return;
				}
				delSelectItem();
				return;
			// Removes every shape from the image and resets the property button text to its
			// localized default.
			case "toolStripMenuItem_da":
				irImageBox1.Clear();
				buttonUser4.Text = LangSub.thisLangString("irControl_obj_property");
				irImageBox1.Invalidate(true);
				return;
			case "toolStripMenuItem_cancelSelect":
			case "toolStripMenuItem_noSelect":
				canSelectItem();
				return;
			case "toolStripMenuItem_SaveTable":
				cMenuStrips_table.Hide();
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				// FilterIndex is 1-based and follows the order of this filter, so 1 is JPEG, 2 is
				// BMP and 3 is PNG, matching the switch below.
				saveFileDialog.Filter = "JPEG File(*.jpg)|*.jpg|BMP File(*.bmp)|*.bmp|PNG File(*.png)|*.png";
				saveFileDialog.FilterIndex = 1;//控制保存存档的默认选中哪一个格式
				saveFileDialog.RestoreDirectory = true;
				saveFileDialog.Title = LangSub.thisLangString("irControl_save_Tab_data");
				Bitmap bitmap;
				Bitmap bitmap2;
				Bitmap bitmap3;
				if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != null)
				{
					// The file is opened before the format is known. Each branch renders a fresh
					// table bitmap and disposes it once it has been written.
					fileStream = (FileStream)saveFileDialog.OpenFile();
					switch (saveFileDialog.FilterIndex)
					{
					case 1:
						bitmap = CreateTableBitmap();
						bitmap.Save(fileStream, ImageFormat.Jpeg);
						bitmap.Dispose();
						break;
					case 2:
						bitmap2 = CreateTableBitmap();
						bitmap2.Save(fileStream, ImageFormat.Bmp);
						bitmap2.Dispose();
						break;
					case 3:
						bitmap3 = CreateTableBitmap();
						bitmap3.Save(fileStream, ImageFormat.Png);
						bitmap3.Dispose();
						break;
					}
					fileStream.Close();
					saveFileDialog.Dispose();
				}
				return;
			case "toolStripMenuItem_PrintTable":
				cMenuStrips_table.Hide();
				if (printDialog_Table.ShowDialog() == DialogResult.OK)
				{
					// The printer chosen in the dialog is copied onto the table document. Printing
					// only starts if those settings are valid.
					printDoc_Table.PrinterSettings.PrinterName = printDialog_Table.PrinterSettings.PrinterName;
					printDialog_Table.Document = printDoc_Table;
					if (printDoc_Table.PrinterSettings.IsValid)
					{
						printDoc_Table.Print();
					}
				}
				break;
			}
		}

		/// <summary>
		/// Clears focus and selection from the first selected row and sets ListViewSelectIndex to
		/// -1 so the image box has no selected shape. With nothing selected, the index access
		/// throws and the empty catch ends the method without changing ListViewSelectIndex.
		/// </summary>
		private void canSelectItem()
		{
			try
			{
				printableListView1.FocusedItem = null;
				if (printableListView1.SelectedItems != null)
				{
					printableListView1.SelectedItems[0].Focused = false;
					printableListView1.SelectedItems[0].Selected = false;
					irImageBox1.ListViewSelectIndex = -1;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Deletes the first selected row and its shape, selects the row that moves into its place,
		/// and renumbers the following labels. For example, deleting P2 from P1 to P4 (num = 1)
		/// leaves P1, P3, P4; the loop then renames rows 1 and 2 to P2 and P3.
		/// </summary>
		public void delSelectItem()
		{
			if (printableListView1.SelectedItems != null && printableListView1.SelectedItems.Count > 0)
			{
				int num = printableListView1.SelectedIndices[0];
				printableListView1.Items.Remove(printableListView1.SelectedItems[0]);
				irImageBox1.DelSelectItem(num);
				// After removal, num equals Count only when the last row was deleted. In Line mode
				// the line bar is then updated, and the method returns with no row selected.
				if (num == printableListView1.Items.Count)
				{
					switch (irImageBox1.ButtonState)
					{
					case analysisToolButtons.Line:
						irImageBox1.updateLineBar();
						break;
					}
				}
				if (num == printableListView1.Items.Count)
				{
					return;
				}
				// Renaming uses the 1-based position with a P, L or R prefix matching the tool. No
				// renaming happens in other modes.
				printableListView1.Items[num].Selected = true;
				int i;
				switch (irImageBox1.ButtonState)
				{
				case analysisToolButtons.Point:
					for (i = num; i < printableListView1.Items.Count; i++)
					{
						printableListView1.Items[i].Text = "P" + (i + 1);
					}
					break;
				case analysisToolButtons.Line:
				{
					for (i = num; i < printableListView1.Items.Count; i++)
					{
						printableListView1.Items[i].Text = "L" + (i + 1);
					}
					break;
				}
				case analysisToolButtons.Rectangle:
				{
					for (i = num; i < printableListView1.Items.Count; i++)
					{
						printableListView1.Items[i].Text = "R" + (i + 1);
					}
					break;
				}
				}
			}
		}

		/// <summary>
		/// The image menu reuses the table handler for items with the same names and handles the
		/// image-specific items here.
		/// </summary>
		private void cMenuStrips_bitmap_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
			default:
				break;
			case "toolStripMenuItem_delSelect":
				cMenuStrips_table_ItemClicked(sender, e);
				break;
			case "toolStripMenuItem_noSelect":
				cMenuStrips_table_ItemClicked(sender, e);
				break;
			// Clearing is skipped when the table has no rows, unlike the table menu's clear-all
			// item.
			case "toolStripMenuItem_delAll":
				cMenuStrips_bitmap.Hide();
				if (printableListView1.Items.Count < 1)
				{
					break;
				}
				irImageBox1.Clear();
				buttonUser4.Text = LangSub.thisLangString("irControl_obj_property");
				irImageBox1.Invalidate(true);
				break;
			case "toolStripMenuItem_save":
			{
				cMenuStrips_bitmap.Visible = false;
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "*.png|*.png";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Captures the image box at its on-screen size, shapes included, into a bitmap
					// saved at the chosen path.
					Bitmap bitmap = new Bitmap(irImageBox1.Width, irImageBox1.Height);
					irImageBox1.DrawToBitmap(bitmap, irImageBox1.ClientRectangle);
					bitmap.Save(saveFileDialog.FileName);
					bitmap.Dispose();
				}
				break;
			}
			case "toolStripMenuItem_copyImage":
			{
				cMenuStrips_bitmap.Hide();
				Bitmap bitmap2 = new Bitmap(irImageBox1.Width, irImageBox1.Height);
				irImageBox1.DrawToBitmap(bitmap2, irImageBox1.ClientRectangle);
				// The clipboard keeps the bitmap itself, not a copy: Mono hands it over only when
				// another program asks for it, so it is not released here.
				Clipboard.SetImage(bitmap2);
				break;
			}
			case "toolStripMenuItem_changeLabelColor":
			{
				cMenuStrips_bitmap.Hide();
				ColorDialog colorDialog = new ColorDialog();
				colorDialog.AllowFullOpen = false;
				if (colorDialog.ShowDialog() != DialogResult.OK)
				{
					break;
				}
				// Point is checked first, then line, then rectangle, each matching either the
				// curve tool mode or the analysis button state. If none matches, the chosen colour
				// is dropped.
				if (irImageBox1.ToolMode == curvetoolControl.CurveToolButtonStype.point || irImageBox1.ButtonState == analysisToolButtons.Point)
				{
					irImageBox1.DotLabelColor = colorDialog.Color;
				}
				else if (irImageBox1.ToolMode == curvetoolControl.CurveToolButtonStype.line || irImageBox1.ButtonState == analysisToolButtons.Line)
				{
					irImageBox1.LineLabelColor = colorDialog.Color;
				}
				else
				{
					if (irImageBox1.ToolMode != curvetoolControl.CurveToolButtonStype.rectangle && irImageBox1.ButtonState != analysisToolButtons.Rectangle)
					{
						break;
					}
					irImageBox1.RectLabelColor = colorDialog.Color;
				}
				break;
			}
			case "toolStripMenuItem_PrintIRImage":
			{
				cMenuStrips_bitmap.Hide();
				// A new document and dialog are created for each print, and the page is drawn by
				// pdDocument_PrintPage.
				PrintDocument printDocument = new PrintDocument();
				PrintDialog printDialog = new PrintDialog();
				printDocument.PrintPage += pdDocument_PrintPage;
				if (printDialog.ShowDialog() == DialogResult.OK)
				{
					printDocument.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
					printDialog.Document = printDocument;
					printDocument.Print();
				}
				break;
			}
			}
		}

		/// <summary>
		/// Renders the image box as it looks at print time and draws it 5 units from the page
		/// corner at the control's pixel size.
		/// </summary>
		private void pdDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Bitmap bitmap = new Bitmap(irImageBox1.Width, irImageBox1.Height);
			irImageBox1.DrawToBitmap(bitmap, irImageBox1.ClientRectangle);
			e.Graphics.DrawImage(bitmap, 5, 5, irImageBox1.Width, irImageBox1.Height);
		}

		/// <summary>
		/// On every resize, resets the histogram's axis title to the temperature unit in
		/// parentheses and sets the localized title at size 24. Errors only go to the console.
		/// </summary>
		private void barGraphControl_Resize(object sender, EventArgs e)
		{
			try
			{
				string text = LangSub.thisLangString("irControl_Statistical_graph");
				if (barGraphControl != null && barGraphControl.GraphPane != null)
				{
					barGraphControl.GraphPane.XAxis.Title.Text = "(" + _temperatureUnit + ")";
					barGraphControl.GraphPane.Title.Text = text;
					barGraphControl.GraphPane.Title.FontSpec.Size = 24f;
				}
			}
			catch
			{
				Console.WriteLine("    ");
				Console.WriteLine("！！！文件IRControl1.cs 行号3041 有错误！！！");
				Console.WriteLine("    ");
			}
		}

		/// <summary>
		/// Gives focus to the numeric box whenever it paints.
		/// </summary>
		private void emissNuneric_Paint(object sender, PaintEventArgs e)
		{
			NumericUpDownEx numericUpDownEx = sender as NumericUpDownEx;
			numericUpDownEx.Focus();
		}

		private void cColorComboBox_dengwenRect_DrawItem(object sender, DrawItemEventArgs e)
		{
		}

		private void IRControl1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void cColorComboBox_dengwenRect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reuses the value-changed handler with a null sender so the isotherm display is
			// recomputed for the new colour.
			EqualTempMinTemp_ValueChanged(null, e);
		}

		private void cColorComboBox_dengwenRect2_SelectedIndexChanged(object sender, EventArgs e)
		{
			RestrainedlyMinTemp_ValueChanged(null, e);
		}

		/// <summary>
		/// Updates the distance boxes when the length unit changes. On VideoOpen both boxes are
		/// loaded from the default distance, so 10 m is shown as 32.8084 ft. Otherwise only the
		/// named panel's box is converted from _oldLength to _length.
		/// </summary>
		public void ConvertLengthUnit(ConvertControl ctrl, ConvertTime time)
		{
			if (time == ConvertTime.VideoOpen)
			{
				float dist = IrAnalyze.DefaulIRParaSetup.Dist;
				switch (_length)
				{
				// An unrecognised length unit leaves both boxes unchanged.
				default:
					return;
				case LengthEnum.Meter:
					distNumeric.Value = (decimal)dist;
					numericUpDownEx2.Value = (decimal)dist;
					distNumeric.unitText = _lengthUnit;
					numericUpDownEx2.unitText = _lengthUnit;
					return;
				case LengthEnum.Feet:
					distNumeric.Value = (decimal)dist * 3.28084m;
					numericUpDownEx2.Value = (decimal)dist * 3.28084m;
					distNumeric.unitText = _lengthUnit;
					numericUpDownEx2.unitText = _lengthUnit;
					return;
				}
			}
			switch (ctrl)
			{
			default:
				return;
			case ConvertControl.GlobalSettingPanel:
			{
				float shownDist = (float)distNumeric.Value;
				float convertedDist = ConvertValue(_length, _oldLength, shownDist);
				distNumeric.Value = (decimal)convertedDist;
				distNumeric.unitText = _lengthUnit;
				return;
			}
			case ConvertControl.LocalSettingPanel:
			{
				float shownObjectDist = (float)numericUpDownEx2.Value;
				float convertedObjectDist = ConvertValue(_length, _oldLength, shownObjectDist);
				numericUpDownEx2.Value = (decimal)convertedObjectDist;
				numericUpDownEx2.unitText = _lengthUnit;
				break;
			}
			}
		}
	}
}
