using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;

using MultiBalance.DataAccess;

namespace MultiBalance
{
	/// <summary>
	/// Класс главного окна приложения.
	/// </summary>
	public partial class frmMain : Form
	{

		#region Поля

		/// <summary>
		/// Возможные состояния авторизации.
		/// </summary>
		private enum EAuthState { NONE, PwWait, PwError, LogAbsent, PwAbsent,
															PwOk, PwSmall, PwNotEqual, PwNotPrev, PwNeedNew }
		/// <summary>
		/// Возможные статусы авторизации для работы с приложением.
		/// </summary>
		private enum EAppAuthState { CLOSE, NotAuthorized, Operator, Administrator }


		/// <summary>
		/// Для обеспечения однократного обновления данных о культурах.
		/// </summary>
		private bool bRefCultureChanged = true;
		/// <summary>
		/// Для обеспечения однократного обновления данных о фирмах.
		/// </summary>
		private bool bRefFirmsChanged = true;

		private FrmAssignmentSelect frmAssignmentSelect = null;

		private FrmShipmentBatchInsertSelect frmShipmentBatchInsertSelect = null;

		/// <summary>
		/// Окно выбора параметров для составления отчета по ОЗТ.
		/// </summary>
		private FrmOZTReportSelect frmOZTReportSelect = null;

		/// <summary>
		/// Окно выбора параметров для составления отчета по возможным ухищрениям.
		/// </summary>
		private FrmConcernReportSelect frmConcernReportSelect = null;

		private System.ComponentModel.BackgroundWorker bgWorkerCycle = null;
		private Microsoft.Reporting.WinForms.ReportViewer rvCycle = null;
		private System.Drawing.Printing.PageSettings psCycle = null;
		private MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistryAdv taWeighingRegistryAdv =
			new MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistryAdv();
		private MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistryAdv2 taWeighingRegistryAdv2 =
			new MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistryAdv2();
		private Microsoft.Reporting.WinForms.ReportDataSource rdsWeighingRegistryAdvCycle = null;
		private Microsoft.Reporting.WinForms.ReportParameter[] parametersCycle =
			new Microsoft.Reporting.WinForms.ReportParameter[1];
		private Microsoft.Reporting.WinForms.ReportParameter parameterCycle =
			new Microsoft.Reporting.WinForms.ReportParameter("ReportCaption", "1234567890");
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Признак того, что отчет выводится классическим образом (по горизонтали).
		/// </summary>
		private bool ReportOk
		{
			get
			{
				return this.reportOk;
			}
			set
			{
				this.reportOk = value;
				// The PDF button follows whichever of the two flags was assigned last. In
				// "ReportOk = ReportProdOk = false", both writes set it to false.
				this.tsbMakePDF.Enabled = this.reportOk;
			}
		}
		/// <summary>
		/// Признак того, что отчет выводится на Весовщиков (по вертикали).
		/// </summary>
		private bool ReportProdOk
		{
			get
			{
				return this.reportProdOk;
			}
			set
			{
				this.reportProdOk = value;
				// This shares tsbMakePDF with ReportOk. Assigning either flag overwrites the
				// button state that the other one set.
				this.tsbMakePDF.Enabled = this.reportProdOk;
			}
		}

		/// <summary>
		/// Задает начальные установки отчета.
		/// </summary>
		private void ReportInitialization()
		{
			// Задает ориентацию при печати: книжная - Landscape == false,
			// альбомная - Landscape == true.
			System.Drawing.Printing.PageSettings setts = new System.Drawing.Printing.PageSettings();
			setts.Landscape = true;
			// Задает размер листа при печати. PaperKind.A4 (raw 9).
			setts.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1170);
			setts.PaperSize.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
			// Задает отступы от краев бумаги при печати (в сотых долях дюйма)
			// в следующей последовательности:
			// отступ слева, отступ справа, отступ сверху, отступ снизу.
			setts.Margins = new System.Drawing.Printing.Margins(100, 0, 25, 25);
			this.reportViewer1.SetPageSettings(setts);
		}
		/// <summary>
		/// Задает начальные установки отчета для "Производительности".
		/// </summary>
		private void ReportProdInitialization()
		{
			// Задает ориентацию при печати: книжная - Landscape == false,
			// альбомная - Landscape == true.
			System.Drawing.Printing.PageSettings setts = new System.Drawing.Printing.PageSettings();
			setts.Landscape = false;
			// Задает размер листа при печати. PaperKind.A4 (raw 9).
			setts.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1170);
			setts.PaperSize.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
			// Задает отступы от краев бумаги при печати (в сотых долях дюйма)
			// в следующей последовательности:
			// отступ слева, отступ справа, отступ сверху, отступ снизу.
			setts.Margins = new System.Drawing.Printing.Margins(80, 0, 25, 25);
			this.reportViewer3.SetPageSettings(setts);
		}

		/// <summary>
		/// Функция составления отчета на странице "Отчеты" основного окна приложения.
		/// Формирует Реестр для Весовщиков c указанным периодом.
		/// </summary>
		private void MainFormPageReportsMakeRepWeighingRegistry()
		{
			if (this.frmConcernReportSelect == null)
				frmConcernReportSelect = new FrmConcernReportSelect();
			if (this.frmConcernReportSelect.ShowDialog() == DialogResult.OK)
			{
				this.pageMainReports.Cursor = Cursors.WaitCursor;
				DateTime dtDateBegin = this.frmConcernReportSelect.dtpDateBegin.Value;
				DateTime dtDateEnd = this.frmConcernReportSelect.dtpDateEnd.Value;
				DateTime dtTimeBegin = this.frmConcernReportSelect.dtpTimeBegin.Value;
				DateTime dtTimeEnd = this.frmConcernReportSelect.dtpTimeEnd.Value;
				// Only the date comes from the date picker and only the hours and minutes from the
				// time picker. The seconds are set to 0.
				dtDateBegin = new DateTime(dtDateBegin.Year, dtDateBegin.Month, dtDateBegin.Day, dtTimeBegin.Hour, dtTimeBegin.Minute, 0);
				dtDateEnd = new DateTime(dtDateEnd.Year, dtDateEnd.Month, dtDateEnd.Day, dtTimeEnd.Hour, dtTimeEnd.Minute, 0);
				// Category ids are treated as the list position plus 1. With nothing selected
				// (index -1), this gives 0.
				byte iCat = (byte)(this.frmConcernReportSelect.cbCategory.SelectedIndex + 1);

				MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistry2 taWeighingRegistry2 =
					new MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistry2();
				taWeighingRegistry2.Fill(dsBalanceRep.WeighingRegistry2,
					dtDateBegin, dtDateEnd, iCat);

				int iNpp = 0;
				// This sentinel makes the first row always start group 1, unless a row's
				// assignTimeEnd is exactly 1970-01-01 00:00.
				DateTime tEnd = new DateTime(1970, 1, 1);
				// Npp counts groups of consecutive rows that share the same assignTimeEnd, not
				// individual rows. Rows with end times 10:00, 10:00, 11:00 get 1, 1, 2. Equal end
				// times that are not adjacent start a new number, so the row order from the fill
				// decides the numbering.
				foreach (DSBalanceRep.WeighingRegistry2Row wRReg in dsBalanceRep.WeighingRegistry2.Rows)
				{
					wRReg.FullName = wRReg.shipDocNo + " от " + wRReg.shipDocDate.ToShortDateString() + "\r\n" +
						"№: " + wRReg.assignNo + ", Док.№: " + wRReg.assignDocNo + "\r\n" +
						"Вес: " + FormatWeight(wRReg.assignWeight) +
						" , Доза: " + FormatWeight(wRReg.assignDose) + ",\r\n" +
						wRReg.assignFrom + ", " + wRReg.assignTo;
					DateTime tCurEnd = wRReg.assignTimeEnd;
					if (tEnd != tCurEnd)
					{
						iNpp++;
						tEnd = tCurEnd;
					}
					wRReg.Npp = iNpp;
				}

				Microsoft.Reporting.WinForms.ReportDataSource rdsWeighingRegistry =
					new Microsoft.Reporting.WinForms.ReportDataSource();
				rdsWeighingRegistry.Name = "DataSet1";
				rdsWeighingRegistry.Value = this.dsBalanceRep.WeighingRegistry2;

				// reportViewer1 ends up the only docked and filled viewer. It stays hidden until
				// RefreshReport has been requested, so the old content is not shown in the
				// meantime.
				this.reportViewer3.Visible = this.reportViewer2.Visible = false;
				this.reportViewer3.Dock = this.reportViewer2.Dock = DockStyle.None;
				this.reportViewer1.Visible = false;
				this.reportViewer1.Dock = DockStyle.Fill;
				this.reportViewer1.LocalReport.ReportEmbeddedResource = "MultiBalance.RepRegistry2.rdlc";
				this.reportViewer1.LocalReport.DataSources.Clear();
				this.reportViewer1.LocalReport.DataSources.Add(rdsWeighingRegistry);
				// The caption also becomes the default PDF file name, through sRepCaption.
				string sReportCaption = new StringBuilder(this.frmConcernReportSelect.cbCategory.Text).
					Append(" c ").Append(dtDateBegin.ToString("dd.MM.yyyy HH:mm")).
					Append(" по ").Append(dtDateEnd.ToString("dd.MM.yyyy HH:mm")).ToString();
				this.sRepCaption = sReportCaption;
				Microsoft.Reporting.WinForms.ReportParameter[] parameters =
					new Microsoft.Reporting.WinForms.ReportParameter[1];
				parameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("ReportCaption", sReportCaption);
				this.reportViewer1.LocalReport.SetParameters(parameters);
				// The landscape settings of reportViewer1, where this report is shown; ReportOk,
				// set after RefreshReport, enables the PDF button for reportViewer1.
				ReportInitialization();
				this.reportViewer1.RefreshReport();
				this.reportViewer1.Visible = true;
				this.ReportOk = true;
				this.pageMainReports.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Функция составления отчета на странице "Отчеты" основного окна приложения.
		/// Формирует Реестр ОЗТ за указанный период.
		/// </summary>
		private void MainFormPageReportsMakeRepWeighingRegistryAdv2()
		{
			if (this.frmOZTReportSelect == null) frmOZTReportSelect = new FrmOZTReportSelect();
			if (this.frmOZTReportSelect.ShowDialog() == DialogResult.OK)
			{
				this.pageMainReports.Cursor = Cursors.WaitCursor;
				// Both flags are reset before the build, and the PDF button is disabled until the
				// build succeeds. If the fill throws, the button stays off.
				this.ReportOk = this.ReportProdOk = false;
				DateTime dtDateBegin = this.frmOZTReportSelect.dtpDateBegin.Value;
				DateTime dtDateEnd = this.frmOZTReportSelect.dtpDateEnd.Value;
				DateTime dtTimeBegin = this.frmOZTReportSelect.dtpTimeBegin.Value;
				DateTime dtTimeEnd = this.frmOZTReportSelect.dtpTimeEnd.Value;
				dtDateBegin = new DateTime(dtDateBegin.Year, dtDateBegin.Month, dtDateBegin.Day, dtTimeBegin.Hour, dtTimeBegin.Minute, 0);
				dtDateEnd = new DateTime(dtDateEnd.Year, dtDateEnd.Month, dtDateEnd.Day, dtTimeEnd.Hour, dtTimeEnd.Minute, 0);
				// Scale ids are treated as the list position plus 1. The first entry is scale 1.
				byte iBalanceId = (byte)(this.frmOZTReportSelect.cbBalance.SelectedIndex + 1);

				MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistryAdv2 taWeighingRegistryAdv2 =
					new MultiBalance.DSBalanceRepTableAdapters.TAWeighingRegistryAdv2();
				taWeighingRegistryAdv2.Fill(dsBalanceRep.WeighingRegistryAdv2,
					dtDateBegin, dtDateEnd, iBalanceId);

				int iNpp = 0;
				DateTime tEnd = new DateTime(1970, 1, 1);
				foreach (DSBalanceRep.WeighingRegistryAdv2Row wRReg in dsBalanceRep.WeighingRegistryAdv2.Rows)
				{
					wRReg.FullName = wRReg.shipCategory + "\r\n" +
						wRReg.shipDocNo + " от " + wRReg.shipDocDate.ToShortDateString() + "\r\n" +
						"№: " + wRReg.assignNo + ", Док.№: " + wRReg.assignDocNo + "\r\n" +
						"Вес: " + FormatWeight(wRReg.assignWeight) +
						" , Доза: " + FormatWeight(wRReg.assignDose) + ",\r\n" +
						wRReg.assignFrom + ", " + wRReg.assignTo;
					DateTime tCurEnd = wRReg.assignTimeEnd;
					if (tEnd != tCurEnd)
					{
						iNpp++;
						tEnd = tCurEnd;
					}
					wRReg.Npp = iNpp;
				}

				Microsoft.Reporting.WinForms.ReportDataSource rdsWeighingRegistryAdv =
					new Microsoft.Reporting.WinForms.ReportDataSource();
				rdsWeighingRegistryAdv.Name = "DataSet1";
				rdsWeighingRegistryAdv.Value = this.dsBalanceRep.WeighingRegistryAdv2;

				this.reportViewer2.Visible = this.reportViewer1.Visible = false;
				this.reportViewer1.Dock = this.reportViewer2.Dock = DockStyle.None;
				this.reportViewer3.Visible = false;
				this.reportViewer3.Dock = DockStyle.Fill;
				this.reportViewer3.LocalReport.ReportEmbeddedResource = "MultiBalance.RepRegistryAdv2.rdlc";
				this.reportViewer3.LocalReport.DataSources.Clear();
				this.reportViewer3.LocalReport.DataSources.Add(rdsWeighingRegistryAdv);
				string sReportCaption = new StringBuilder("Реестр отвесов c ").
					Append(dtDateBegin.ToString("dd.MM.yyyy HH:mm")).
					Append(" по ").Append(dtDateEnd.ToString("dd.MM.yyyy HH:mm")).
					Append(". Весы №").Append(iBalanceId).ToString();
				this.sRepCaption = sReportCaption;
				Microsoft.Reporting.WinForms.ReportParameter[] parameters =
					new Microsoft.Reporting.WinForms.ReportParameter[1];
				parameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("ReportCaption", sReportCaption);
				this.reportViewer3.LocalReport.SetParameters(parameters);
				ReportProdInitialization();
				this.reportViewer3.RefreshReport();
				this.reportViewer3.Visible = true;
				// This is set after RefreshReport and enables the PDF button for reportViewer3.
				this.ReportProdOk = true;
				this.pageMainReports.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Функция составления отчета на странице "Отчеты" основного окна приложения.
		/// Формирует Производительность за указанный период.
		/// </summary>
		/// <param name="dt1">В дату начала периода.</param>
		/// <param name="dt2">В дату конца периода.</param>
		private void FillProductivity(DateTime dt1, DateTime dt2)
		{
			// Hours are looked up by the key (scale id, year, month, day, hour). The fill has to
			// supply a primary key in that order, or FindBy will not find the rows.
			this.taWeighingProductivity.Fill(this.dsBalanceRep.WeighingProductivity, dt1, dt2);
			
			this.dsBalanceRep.Productivity.Clear();
			int i1, i2, i3, i4, i5, tSum;
			// One output row is produced per hour in [dt1, dt2), and the end hour is not included.
			// For example, 08:00 to 20:00 gives 12 rows. An hour with no data for a scale counts
			// as 0 for that scale.
			for (DateTime d = dt1; d < dt2; d = d.AddHours(1.0))
			{
				DSBalanceRep.WeighingProductivityRow wpRow =
					this.dsBalanceRep.WeighingProductivity.
					FindByidBalanceyearmonthdayhour(1, d.Year, d.Month, d.Day, d.Hour);
				i1 = wpRow != null ? Convert.ToInt32(wpRow.weighExec) : 0;
				wpRow = this.dsBalanceRep.WeighingProductivity.
					FindByidBalanceyearmonthdayhour(2, d.Year, d.Month, d.Day, d.Hour);
				i2 = wpRow != null ? Convert.ToInt32(wpRow.weighExec) : 0;
				wpRow = this.dsBalanceRep.WeighingProductivity.
					FindByidBalanceyearmonthdayhour(3, d.Year, d.Month, d.Day, d.Hour);
				i3 = wpRow != null ? Convert.ToInt32(wpRow.weighExec) : 0;
				wpRow = this.dsBalanceRep.WeighingProductivity.
					FindByidBalanceyearmonthdayhour(4, d.Year, d.Month, d.Day, d.Hour);
				i4 = wpRow != null ? Convert.ToInt32(wpRow.weighExec) : 0;
				wpRow = this.dsBalanceRep.WeighingProductivity.
					FindByidBalanceyearmonthdayhour(5, d.Year, d.Month, d.Day, d.Hour);
				i5 = wpRow != null ? Convert.ToInt32(wpRow.weighExec) : 0;

				// The total is the sum of the five scales for that hour. Scales with ids above 5
				// are never looked up, so they are not counted.
				tSum = i1 + i2 + i3 + i4 + i5;
				DateTime curDate = new DateTime(d.Year, d.Month, d.Day);
				this.dsBalanceRep.Productivity.AddProductivityRow(curDate, d.Hour,
					i1, i2, i3, i4, i5, tSum);
			}
		}

		/// <summary>
		/// Сохраняет сформированный отчет на странице "Отчеты" основного окна приложения
		/// в PDF-файл.
		/// </summary>
		private void MainFormPageReportsMakePdf()
		{
			// The viewer is chosen from ReportOk. When ReportOk is false, reportViewer3 is
			// rendered, even if no report was built in it.
			MainFormPageReportsMakePdf(this.ReportOk ? this.reportViewer1 : this.reportViewer3);
		}
		/// <summary>
		/// Сохраняет сформированный отчет на странице "Отчеты" основного окна приложения
		/// в PDF-файл.
		/// </summary>
		/// <param name="rv">В экземпляр Microsoft.Reporting.WinForms.ReportViewer.</param>
		private void MainFormPageReportsMakePdf(Microsoft.Reporting.WinForms.ReportViewer rv)
		{
			this.saveFileDialog1.FileName = this.sRepCaption.Replace(':', '-');
			DialogResult result = this.saveFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				Microsoft.Reporting.WinForms.Warning[] warnings;
				string[] streamids;
				string mimeType, encoding, extension;
				// ReportOk selects landscape at 11 x 8.5 in. Otherwise portrait is used at 8.5 x
				// 11 in. The margins are 1 cm on all sides except the left one, which is 2 cm
				// (0.7874 in).
				string sDeviceInfo = "<DeviceInfo> <OutputFormat>PDF</OutputFormat> <PageWidth>" +
					(this.ReportOk ? "11.0" : "8.5") + "in</PageWidth> <PageHeight>" +
					(this.ReportOk ? "8.5" : "11.0") + "in</PageHeight> " +
					"<MarginTop>0.3937in</MarginTop> <MarginLeft>0.7874in</MarginLeft> " +
					"<MarginRight>0.3937in</MarginRight> <MarginBottom>0.3937in</MarginBottom></DeviceInfo>";
				byte[] bytes = rv.LocalReport.Render("PDF", sDeviceInfo,
					out mimeType, out encoding, out extension, out streamids, out warnings);
				using (System.IO.FileStream fs =new System.IO.FileStream(this.saveFileDialog1.FileName, System.IO.FileMode.Create))
				{
					fs.Write(bytes, 0, bytes.Length);
				}
			}
		}

		/// <summary>
		/// Делает периодическое формирование отчетов.
		/// </summary>
		private void MainFormPageReportsMakePeriodicRep()
		{
			bgWorkerCycle = new BackgroundWorker();
			bgWorkerCycle.DoWork += new DoWorkEventHandler(bgWorkerCycle_DoWork);
			bgWorkerCycle.RunWorkerAsync();
		}
		/// <summary>
		/// Задает параметры и возвращает экземпляр Microsoft.Reporting.WinForms.ReportViewer
		/// для периодической печати.
		/// </summary>
		private Microsoft.Reporting.WinForms.ReportViewer getRvCycle()
		{
			// A separate viewer is created for the background thread, so the on-screen viewers are
			// never touched from the worker.
			Microsoft.Reporting.WinForms.ReportViewer rvCycle = new Microsoft.Reporting.WinForms.ReportViewer();
			psCycle = new System.Drawing.Printing.PageSettings();
			psCycle.Landscape = false;
			// Задает размер листа при печати. PaperKind.A4 (raw 9).
			psCycle.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1170);
			psCycle.PaperSize.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
			// Задает отступы от краев бумаги при печати (в сотых долях дюйма)
			// в следующей последовательности:
			// отступ слева, отступ справа, отступ сверху, отступ снизу.
			psCycle.Margins = new System.Drawing.Printing.Margins(80, 0, 25, 25);
			rvCycle.SetPageSettings(psCycle);
			return rvCycle;
		}

		/// <summary>
		/// Метод формирования отчетов по периодическим процессам.
		/// </summary>
		/// <param name="sender">Генератор события.</param>
		/// <param name="e">Аргументы события.</param>
		private void bgWorkerCycle_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Получение экземпляра Microsoft.Reporting.WinForms.ReportViewer для периодического формирования отчетов.
				rvCycle = getRvCycle();
				// The cycle fills a data set of its own: the form's one holds the OZT report that
				// the UI thread fills and shows.
				DSBalanceRep dsBalanceRepCycle = new DSBalanceRep();
				// Задание начального шаблона.
				DateTime dtStart = DateTime.Now;
				int dtStartHour = dtStart.Hour;
				int dtStartMinute = dtStart.Minute;
				// Shift boundaries are 08:05 and 20:05 rather than 08:00 and 20:00. At 07:59 the
				// start becomes 20:00 of the previous day, and at 08:05 it becomes 08:00 of today.
				if (dtStartHour * 60 + dtStartMinute < 8 * 60 + 5)
				{
					DateTime dtYesterday = dtStart.AddDays(-1.0);
					dtStart = new DateTime(dtYesterday.Year, dtYesterday.Month, dtYesterday.Day, 20, 0, 0);
				}
				else
				{
					// The window runs from 08:05 to 20:05 (minutes 485 to 1205). Times in it
					// select the day shift starting at 08:00. Times from 20:05 to midnight select
					// the night shift starting at 20:00 today.
					if (dtStartHour * 60 + dtStartMinute >= 8 * 60 + 5 && dtStartHour * 60 + dtStartMinute < 8 * 60 + 5 + 12 * 60)
						dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 8, 0, 0);
					else
						dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 20, 0, 0);
				}
				// Every shift is exactly twelve hours long. For example, 20:00 of one day yields
				// an end of 08:00 on the next day.
				DateTime dtEnd = dtStart.AddHours(12.0);

				string sFilePathName = string.Empty;
				string sReportWeightsPathFile = "ReportWeightsPath.txt";
				if (File.Exists(sReportWeightsPathFile))
				{
					using (StreamReader sr = File.OpenText(sReportWeightsPathFile))
					{
						sFilePathName = sr.ReadToEnd().Trim();
					}
					// The path is read from the file without the line break that ends it. The
					// names are formed by concatenation, with a separator after an existing folder.
					if (System.IO.Directory.Exists(sFilePathName)) sFilePathName += "\\";
				}

				// Цикл по циклическому формированию отчетов.
				byte i = 1;
				// The loop runs for scales 1 to 5. The counter is a byte, and 6 is still in range,
				// so the condition ends the loop normally. Each scale's export is independent: a
				// failure when writing a file is logged, and the loop moves on to the next scale.
				while (i <= 5)
				{
					// Задание заголовка и названия файла отчета.
					string sReportCaption = new StringBuilder("Реестр отвесов c ").
						Append(dtStart.ToString("dd.MM.yyyy HH:mm")).
						Append(" по ").Append(dtEnd.ToString("dd.MM.yyyy HH:mm")).
						Append(". Весы №").Append(i).ToString();
					// Colons in "HH:mm" are not allowed in Windows file names, so they are
					// replaced with '-'. For example, "08:00" becomes "08-00".
					string sFile = sFilePathName + sReportCaption.Replace(':', '-');

					// Заполнение датасета с номером весов и временными интервалами для отчета.
					this.taWeighingRegistryAdv2.Fill(dsBalanceRepCycle.WeighingRegistryAdv2,
						dtStart, dtEnd, i);

					int iNpp = 0;
					DateTime tEnd = new DateTime(1970, 1, 1);

					// Вычисление порядкового номера в отчете для датасета.
					foreach (DSBalanceRep.WeighingRegistryAdv2Row wRReg in dsBalanceRepCycle.WeighingRegistryAdv2.Rows)
					{
						wRReg.FullName = wRReg.shipCategory + "\r\n" +
							wRReg.shipDocNo + " от " + wRReg.shipDocDate.ToShortDateString() + "\r\n" +
							"№: " + wRReg.assignNo + ", Док.№: " + wRReg.assignDocNo + "\r\n" +
							"Вес: " + FormatWeight(wRReg.assignWeight) +
							" , Доза: " + FormatWeight(wRReg.assignDose) + ",\r\n" +
							wRReg.assignFrom + ", " + wRReg.assignTo;
						DateTime tCurEnd = wRReg.assignTimeEnd;
						if (tEnd != tCurEnd)
						{
							iNpp++;
							tEnd = tCurEnd;
						}
						wRReg.Npp = iNpp;
					}

					// Задания источника данных для формирования периодического отчета.
					rdsWeighingRegistryAdvCycle =
						new Microsoft.Reporting.WinForms.ReportDataSource();
					rdsWeighingRegistryAdvCycle.Name = "DataSet1";
					rdsWeighingRegistryAdvCycle.Value = dsBalanceRepCycle.WeighingRegistryAdv2;
					rvCycle.LocalReport.ReportEmbeddedResource = "MultiBalance.RepRegistryAdv2.rdlc";
					rvCycle.LocalReport.DataSources.Clear();
					rvCycle.LocalReport.DataSources.Add(rdsWeighingRegistryAdvCycle);
					parameterCycle = new Microsoft.Reporting.WinForms.ReportParameter("ReportCaption", sReportCaption);
					rvCycle.LocalReport.SetParameters(parameterCycle);
					rvCycle.RefreshReport();

					// Сохранение отчета в PDF-файл.
					Microsoft.Reporting.WinForms.Warning[] warnings;
					string[] streamids;
					string mimeType, encoding, extension;
					string sDeviceInfo = "<DeviceInfo> <OutputFormat>PDF</OutputFormat> <PageWidth>" +
						"8.5in</PageWidth> <PageHeight>" +
						"11.0in</PageHeight> " +
						"<MarginTop>0.3937in</MarginTop> <MarginLeft>0.7874in</MarginLeft> " +
						"<MarginRight>0.3937in</MarginRight> <MarginBottom>0.3937in</MarginBottom></DeviceInfo>";
					bytesCycle = rvCycle.LocalReport.Render("PDF", sDeviceInfo,
						out mimeType, out encoding, out extension, out streamids, out warnings);
					// Only the file write is guarded here. An exception from Fill or Render
					// escapes to the outer catch, where it is logged, and that stops the exports
					// for the remaining scales.
					try
					{
						using (fsCycle = new System.IO.FileStream(sFile + ".pdf", System.IO.FileMode.Create))
						{
							fsCycle.Write(bytesCycle, 0, bytesCycle.Length);
							this.fsCycle.Flush();
						}
					}
					catch (Exception eIn)
					{
						eIn.GetType();
						WriteCyclicLog(i, eIn.Message);
						// After a failed write, a fresh viewer replaces the current one, disposed
						// here, for the remaining scales.
						rvCycle.Dispose();
						rvCycle = getRvCycle();
					}
					i++;
				}
				rvCycle.Dispose();
			}
			catch (Exception ex)
			{
				// An exception that ends the background cycle is logged, with no scale number (0).
				WriteCyclicLog(0, ex.Message);
			}
	}
		/// <summary>
		/// Записывает сообщения в файл "mb.log".
		/// </summary>
		/// <param name="iBal">В число - номер весов с одинаковым сообщением.</param>
		/// <param name="sMess">В строку - сообщение.</param>
		private void WriteCyclicLog(int iBal, string sMess)
		{
			string sFile = "mb.log";
			// The scale number comes right after the timestamp. For example: "01.02.2024
			// 20:00:00.1234 3 <message>".
			StringBuilder sbMess = new StringBuilder(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.ffff ")).Append(iBal).Append(" ").Append(sMess);
			// Each message is added at the end of mb.log (created when missing), so earlier
			// failures are kept.
			using (StreamWriter sw = File.AppendText(sFile))
			{
				sw.WriteLine(sbMess.ToString());
			}
		}

		#region Страница авторизации

		/// <summary>
		/// Задает и возвращает состояние страницы авторизации.
		/// </summary>
		private EAuthState AuthState
		{
			get
			{
				return this.authState;
			}
			set
			{
				authState = value;
				// Every state change first resets the caption, the error label and the visibility
				// of the fields. Each case below then shows only the controls it needs.
				lblAuthCaption.ForeColor = System.Drawing.Color.Black;
				lblAuthCaption.Text = "Введите логин и пароль";
				tbLogin.ReadOnly =
				lblWelcome.Visible =
				lblConfirm.Visible =
				tbConfirm.Visible =
				lblAuthError.Visible =
				tsbChangePassword.Visible =
				false;
				tbPassword.Visible =
				lblPassword.Visible =
				tbLogin.Visible =
				lblLogin.Visible =
				true;
				switch (authState)
				{
					case EAuthState.PwWait:
						tbPassword.Text =
						tbLogin.Text = string.Empty;
						tbLogin.Focus();
						break;
					case EAuthState.PwError:
						tbLogin.Focus();
						tbLogin.SelectAll();
						lblAuthError.Text = "* Логин или пароль введен неверно";
						lblAuthError.Visible = true;
						break;
					case EAuthState.LogAbsent:
						tbLogin.Focus();
						lblAuthError.Text = "* Логин не введен";
						lblAuthError.Visible = true;
						break;
					case EAuthState.PwAbsent:
						tbPassword.Focus();
						lblAuthError.Text = "* Пароль не введен";
						lblAuthError.Visible = true;
						break;
					case EAuthState.PwOk:
						tbLogin.Focus();
						// The credentials are saved globally only once the state becomes PwOk.
						Globals.AuthData.Login = this.tbLogin.Text;
						Globals.AuthData.Password = this.tbPassword.Text;
						
						lblAuthCaption.Text = "Добро пожаловать, " + Globals.AuthData.Login + "!";
						lblAuthCaption.ForeColor = System.Drawing.Color.ForestGreen;
						this.tsslUserName.Text = "Пользователь: " + Globals.AuthData.Login + " ";
						tsbChangePassword.Visible = true;
						tbPassword.Visible =
						lblPassword.Visible =
						tbLogin.Visible =
						lblLogin.Visible =
						false;
						break;
					case EAuthState.PwSmall:
						tbLogin.ReadOnly = true;
						tbPassword.Focus();
						tbPassword.SelectAll();
						lblAuthCaption.Text = "Введите новый пароль";
						lblAuthError.Text = "* Длина пароля должна быть не менее 6 символов";
						lblConfirm.Visible =
						tbConfirm.Visible =
						lblAuthError.Visible =
						true;
						break;
					case EAuthState.PwNotEqual:
						tbLogin.ReadOnly = true;
						tbPassword.Focus(); tbPassword.SelectAll();
						lblAuthCaption.Text = "Введите новый пароль";
						lblAuthError.Text = "* Пароли не совпадают";
						lblConfirm.Visible =
						tbConfirm.Visible =
						lblAuthError.Visible =
						true;
						break;
					case EAuthState.PwNotPrev:
						tbLogin.ReadOnly = true;
						tbPassword.Focus();
						tbPassword.SelectAll();
						lblAuthCaption.Text = "Введите новый пароль";
						lblAuthError.Text = "* Пароль не должен совпадать с предыдущим";
						lblConfirm.Visible =
						tbConfirm.Visible =
						lblAuthError.Visible =
						true;
						break;
					case EAuthState.PwNeedNew:
						tbLogin.ReadOnly = true;
						tbPassword.Focus();
						tbPassword.Text =
						tbConfirm.Text = string.Empty;
						lblAuthCaption.Text = "Введите новый пароль";
						lblConfirm.Visible =
						tbConfirm.Visible =
						true;
						// This value is later compared with the new password to reject reusing it.
						Globals.AuthData.Password = "111111";
						break;
				}
			}
		}

		/// <summary>
		/// Метод авторизации.
		/// </summary>
		private void AuthorizationTry()
		{
			// In these states the entered values are checked as login credentials. All other
			// states mean a new password is being entered.
			if (this.AuthState == EAuthState.PwWait || this.AuthState == EAuthState.PwError ||
				this.AuthState == EAuthState.PwOk ||
				this.AuthState == EAuthState.LogAbsent || this.AuthState == EAuthState.PwAbsent)
			{
				if (this.tbLogin.Text == string.Empty)
				{
					AuthState = EAuthState.LogAbsent;
				}
				else if (tbPassword.Text == string.Empty)
				{
					AuthState = EAuthState.PwAbsent;
				}
				else
					CheckPassword(this.tbLogin.Text, this.tbPassword.Text);
			}
			else
			{
				// The new password needs at least 6 characters, must equal the confirmation, and
				// must differ from the stored one. The checks run in that order, and the first one
				// that fails sets the message.
				if (this.tbPassword.Text.Length < 6)
				{
					AuthState = EAuthState.PwSmall;
				}
				else if (this.tbPassword.Text != this.tbConfirm.Text)
				{
					AuthState = EAuthState.PwNotEqual;
				}
				else if (this.tbPassword.Text == Globals.AuthData.Password)
				{
					AuthState = EAuthState.PwNotPrev;
				}
				else
				{
					DataAccess.DBManage.UpdatePassword(this.tbLogin.Text, this.tbPassword.Text);
					// After the password change succeeds, the fields are cleared and a fresh login
					// with the new password is required.
					AuthState = EAuthState.PwWait;
				}
			}
		}
		/// <summary>
		/// Метод проверки авторизации.
		/// </summary>
		/// <param name="sLogin">В логин пользователя.</param>
		/// <param name="sPass">В пароль пользователя.</param>
		private void CheckPassword(string sLogin, string sPass)
		{
			byte i = DBManage.CheckPassword(sLogin, sPass);
			// Codes below 0x40 mean success, and only 0 (operator) and 1 (administrator) are
			// mapped. 0x40 requires a new password, and 0x80 means the credentials were rejected.
			// Any other code changes nothing.
			if (i < 0x40)
			{
				switch (i)
				{
					case 0: AppAuthState = EAppAuthState.Operator;
						break;
					case 1: AppAuthState = EAppAuthState.Administrator;
						break;
				}
			}
			else
			{
				if (i == 0x40)
				{
					AuthState = EAuthState.PwNeedNew;
				}
				else if (i == 0x80)
				{
					AuthState = EAuthState.PwError;
				}
			}
		}

		#endregion

		#endregion

		#region Конструктор

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public frmMain()
		{
			// The connection strings are set before InitializeComponent, because the designer
			// creates table adapters that read them.
			SetConnectionStrings();

			InitializeComponent();
		}

		#endregion
	}
}
