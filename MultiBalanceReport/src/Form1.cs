/*
 * Runs as a hidden form whose designer timer ticks every 60 seconds and, on minutes divisible by
 * five, works out the current or previous 12-hour shift window and writes PDF reports of weighings
 * and alarms for scales 1 to 5. The folders come from values under a current-user registry key and
 * are created when missing. timer1_Tick sets dt1, dt2 and registryKey, calls WeightsToPdf and then
 * AlarmsToPdf, and closes the key afterwards, so the two exporters rely on that state. Before the
 * designer components are built, the constructor appends a password to the connection-string
 * setting, decrypting it from the registry when it is stored there.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Security.AccessControl;
using MultiBalanceReport.Properties;
using System.Drawing.Printing;

namespace MultiBalanceReport
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adapter that fills WeighingRegistryAdv2 for a time range and a scale number; it is
        /// reused for each of the five scales on every run.
        /// </summary>
        private readonly MultiBalanceReport.DataSet1TableAdapters.TAWeighingRegistryAdv2 taWeighingRegistryAdv2 = 
            new MultiBalanceReport.DataSet1TableAdapters.TAWeighingRegistryAdv2();
        /// <summary>
        /// Adapter that fills AlarmRegistry for the same time range and scale number as the
        /// weighings.
        /// </summary>
        private readonly MultiBalanceReport.DataSet1TableAdapters.TAAlarmRegistry taAlarmRegistry =
            new MultiBalanceReport.DataSet1TableAdapters.TAAlarmRegistry();

        /// <summary>
        /// A fresh viewer is created by getRvCycle at the start of each export and again after any
        /// failure.
        /// </summary>
        ReportViewer rvCycle;
        FileStream fsCycle;
        PageSettings psCycle;
        ReportDataSource rdsCycle;

        byte[] bytesCycle;
        /// <summary>
        /// Start of the report window; dt2 is always dt1 plus 12 hours. Both are set by timer1_Tick
        /// and read by both exporters.
        /// </summary>
        DateTime dt1;
        DateTime dt2;


        /// <summary>
        /// These fields receive the out values of LocalReport.Render.
        /// </summary>
        Warning[] warnings;
        string[] streamids;
        string mimeType;
        string encoding;
        string filenameExtension;

        /// <summary>
        /// Opened on each tick; an exporter may replace it with a reopened handle after its using
        /// block disposes it.
        /// </summary>
        RegistryKey registryKey;

        private DataSet1 dsBalanceRep;

        /// <summary>
        /// PDF device settings: an 8.5 x 11 inch page, 0.3937 in (1 cm) margins, and a 0.7874 in (2
        /// cm) left margin.
        /// </summary>
        string deviceInfo = "<DeviceInfo> <OutputFormat>PDF</OutputFormat> <PageWidth>8.5in</PageWidth> <PageHeight>11.0in</PageHeight> <MarginTop>0.3937in</MarginTop> <MarginLeft>0.7874in</MarginLeft> <MarginRight>0.3937in</MarginRight> <MarginBottom>0.3937in</MarginBottom></DeviceInfo>";

        /// <summary>
        /// Passphrase passed as the value argument of InternalDecrypt to derive the decryption key.
        /// </summary>
        private const string keyCrypt = "<encryption-key>";

        public Form1()
        {
            // The password is appended to the connection-string setting here, before the designer
            // components are created.
            SetConnectionStrings(); // установка строк подключения 
            InitializeComponent();
        }

        /// <summary>
        /// Sets psCycle to portrait A4 given in hundredths of an inch (827 x 1170, i.e. 8.27 x
        /// 11.70 in), with margins left 80, right 0, top 25 and bottom 25, and applies it to a new
        /// viewer.
        /// </summary>
        ReportViewer getRvCycle()
        {
            ReportViewer rv = new ReportViewer();

            psCycle = new PageSettings();
            psCycle.Landscape = false;
            psCycle.PaperSize = new PaperSize("A4", 827, 1170);
            psCycle.PaperSize.RawKind = (int)PaperKind.A4;
            psCycle.Margins = new Margins(80, 0, 25, 25);
            rv.SetPageSettings(psCycle);

            return rv;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int hour, min;
            // With a one-minute interval this branch runs once per five-minute mark, so the
            // current shift's files are rewritten every five minutes.
            if (DateTime.Now.Minute % 5 == 0)
            {
                dt1 = DateTime.Now;

                hour = dt1.Hour;
                min = dt1.Minute;
                // Minutes since midnight pick the window. At 03:10 (190) it is yesterday 20:00 to
                // today 08:00; at 14:30 (870) today 08:00 to 20:00; at 20:05 (1205) today 20:00 to
                // tomorrow 08:00. Because the boundary is five minutes after the shift change, the
                // 08:00 and 20:00 ticks still report the shift that just ended.
                if (hour * 60 + min < 485) // 485  08:05
                {
                    dt1 = dt1.AddDays(-1);
                    dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 20, 0, 0);
                }
                else if (hour * 60 + min >= 485 && hour * 60 + min < 1205) // 1205  20:05
                {
                    dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 8, 0, 0);
                }
                else // >= 1205
                {
                    dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 20, 0, 0);
                }
                dt2 = dt1.AddHours(12);

                // The key is opened writable so the exporters can store default folder values. It
                // is created when absent.
                registryKey = Registry.CurrentUser.OpenSubKey(
                    @"SOFTWARE\GARVORIX\MultiBalance", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\GARVORIX\MultiBalance");
                }

                WeightsToPdf();
                AlarmsToPdf();
                registryKey.Close();
            }

        }

        /// <summary>
        /// For each scale 1 to 5, fills the weighing table, numbers and formats its rows, renders
        /// the embedded report to PDF, and writes it to the archive folder.
        /// </summary>
        private void WeightsToPdf()
        {
            try
            {
                if (rvCycle != null) rvCycle.Dispose();
                rvCycle = getRvCycle();

                // When no Archive value exists, a default path under the user's Documents folder
                // is stored. The using block disposes the key, so it has to be reopened before it
                // is read below.
                if ((registryKey.GetValue("Archive") == null))
                {
                    using (registryKey)
                    {
                        registryKey.SetValue("Archive", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\MultiBalanceArchive\");
                    }
                    registryKey = Registry.CurrentUser.OpenSubKey(
                        @"SOFTWARE\GARVORIX\MultiBalance", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                }
                string sFile;
                string sFilePathName = (string)registryKey.GetValue("Archive") + @"\";
                if (!Directory.Exists(sFilePathName))
                {
                    Directory.CreateDirectory(sFilePathName);
                }

                //Писать 5 файлов для 5 весов
                for (byte i = 1; i <= 5; i++)
                {
                    string sReportCaption =
                        new StringBuilder("Реестр отвесов c ")
                        .Append(dt1.ToString("dd.MM.yyyy HH:mm")).Append(" по ")
                        .Append(dt2.ToString("dd.MM.yyyy HH:mm")).Append(". Весы №")
                        .Append(i)
                        .ToString();


                    // Colons in the caption become hyphens so it can be used as a file name; for
                    // example 08:00 becomes 08-00.
                    sFile = sFilePathName + sReportCaption.Replace(':', '-');
                    //Дозатор
                    taWeighingRegistryAdv2.Fill(dsBalanceRep.WeighingRegistryAdv2, dt1, dt2, i);
                    // Npp increases only when assignTimeEnd differs from the previous row's value.
                    // End times T1, T1, T2 give 1, 1, 2, while an equal time that is not adjacent
                    // gets a new number. tEnd starts at 1970-01-01, so the first row gets 1 unless
                    // its end time equals that date.
                    int Npp = 0;
                    DateTime tEnd = new DateTime(1970, 1, 1);
                    DateTime tCurEnd;
                    foreach (DataSet1.WeighingRegistryAdv2Row d in dsBalanceRep.WeighingRegistryAdv2.Rows)
                    {
                        // Builds the multi-line cell text, with weight and dose grouped by
                        // FormatWeight.
                        d.FullName = d.shipCategory + "\r\n" + d.shipDocNo + " от " + d.shipDocDate.ToShortDateString() +
                            "\r\n№: " + d.assignNo + ", Док.№: " + d.assignDocNo + 
                                        "\r\nВес: " + FormatWeight(d.assignWeight) + 
                                        " , Доза: " + FormatWeight(d.assignDose) + 
                                        ",\r\n" + d.assignFrom + ", " + d.assignTo;
                        tCurEnd = d.assignTimeEnd;
                        if (tEnd != tCurEnd)
                        {
                            Npp++;
                            tEnd = tCurEnd;
                        }
                        d.Npp = Npp;
                    }
                    rdsCycle = new ReportDataSource();
                    rdsCycle.Name = "DataSet1";
                    rdsCycle.Value = dsBalanceRep.WeighingRegistryAdv2;
                    rvCycle.LocalReport.ReportEmbeddedResource = "MultiBalanceReport.RepRegistryAdv2.rdlc";
                    rvCycle.LocalReport.DataSources.Clear();
                    rvCycle.LocalReport.DataSources.Add(this.rdsCycle);

                    ReportParameter[] rpsCycle = new ReportParameter[1];
                    rpsCycle[0] = new ReportParameter("ReportCaption", sReportCaption);
                    rvCycle.LocalReport.SetParameters(rpsCycle);
                    rvCycle.RefreshReport();

                    bytesCycle = rvCycle.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);

                    try
                    {
                        // FileMode.Create overwrites an existing file, so each five-minute rerun
                        // within a shift replaces the same file.
                        using (fsCycle = new FileStream(sFile + ".pdf", FileMode.Create))
                        {
                            fsCycle.Write(bytesCycle, 0, bytesCycle.Length);
                            fsCycle.Flush();
                        }
                    }
                    catch (Exception)
                    {
                        // A failed write replaces the viewer and the loop goes on with the next
                        // scale.
                        rvCycle.Dispose();
                        rvCycle = getRvCycle();
                    }
                }
                rvCycle.Dispose();
            }
            catch (Exception Ex)
            {
                string ss = ("Исключение " + Ex.GetType());
                if (rvCycle != null) rvCycle.Dispose();
                rvCycle = getRvCycle();
            }
        }

        /// <summary>
        /// Mirrors WeightsToPdf for the alarm registry, using the Alarms registry value and its own
        /// default folder. It does no row post-processing; instead it resets the table's Npp
        /// counter before each fill.
        /// </summary>
        private void AlarmsToPdf()
        {
            try
            {
                if (rvCycle != null) rvCycle.Dispose();
                rvCycle = getRvCycle();

                if ((registryKey.GetValue("Alarms") == null))
                {
                    using (registryKey)
                    {
                        registryKey.SetValue("Alarms", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\MultiBalanceAlarms\");
                    }
                    registryKey = Registry.CurrentUser.OpenSubKey(
                        @"SOFTWARE\GARVORIX\MultiBalance", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
                }
                string sFile;
                string sFilePathName = (string)registryKey.GetValue("Alarms") + @"\";
                if (!Directory.Exists(sFilePathName))
                {
                    Directory.CreateDirectory(sFilePathName);
                }

                //Писать 5 файлов для 5 весов
                for (byte i = 1; i <= 5; i++)
                {
                    string sReportCaption =
                        new StringBuilder("Реестр аварийных сообщений c ")
                        .Append(dt1.ToString("dd.MM.yyyy HH:mm")).Append(" по ")
                        .Append(dt2.ToString("dd.MM.yyyy HH:mm")).Append(". Весы №")
                        .Append(i)
                        .ToString();

                    sFile = sFilePathName + sReportCaption.Replace(':', '-');

                    // Clearing the table and reseeding Npp makes each scale's alarm numbering
                    // start at 1.
                    tableNppClear(dsBalanceRep.AlarmRegistry);

                    taAlarmRegistry.Fill(dsBalanceRep.AlarmRegistry, dt1, dt2, i);

                    rdsCycle = new ReportDataSource();
                    rdsCycle.Name = "DataSet1";
                    rdsCycle.Value = dsBalanceRep.AlarmRegistry;
                    rvCycle.LocalReport.ReportEmbeddedResource = "MultiBalanceReport.RepAlarmRegistry.rdlc";
                    rvCycle.LocalReport.DataSources.Clear();
                    rvCycle.LocalReport.DataSources.Add(this.rdsCycle);

                    ReportParameter[] rpsCycle = new ReportParameter[1];
                    rpsCycle[0] = new ReportParameter("ReportCaption", sReportCaption);
                    rvCycle.LocalReport.SetParameters(rpsCycle);
                    rvCycle.RefreshReport();

                    bytesCycle = rvCycle.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);

                    try
                    {
                        using (fsCycle = new FileStream(sFile + ".pdf", FileMode.Create))
                        {
                            fsCycle.Write(bytesCycle, 0, bytesCycle.Length);
                            fsCycle.Flush();
                        }
                    }
                    catch (Exception)
                    {
                        rvCycle.Dispose();
                        rvCycle = getRvCycle();
                    }
                }
                rvCycle.Dispose();
            }
            catch (Exception Ex)
            {
                string ss = ("Исключение " + Ex.GetType());
                if (rvCycle != null) rvCycle.Dispose();
                rvCycle = getRvCycle();
            }
        }

        void WriteCyclicLog(int iBal, string sMess)
        {
        }

        /// <summary>
        /// Inserts spaces as thousands separators, using positions taken from the original length.
        /// For 1234567 (length 7), the first insert at 4 gives "1234 567" and the second at 1 gives
        /// "1 234 567". The second insert lies left of the first, so the earlier insert does not
        /// shift it. Values below 1000, including negatives, are returned unchanged.
        /// </summary>
        private string FormatWeight(int weight)
        {
            string sWeight = weight.ToString();
            int iLength = sWeight.Length;
            if (weight >= 1000)
            {
                sWeight = sWeight.Insert(iLength - 3, " ");
            }
            if (weight >= 1000000)
            {
                sWeight = sWeight.Insert(iLength - 6, " ");
            }

            return sWeight;
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            // Hiding the form on activation keeps the app invisible while the timer keeps running.
            this.Hide();
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Clearing rows does not reset the autoincrement counter. Assigning -1 before 1 makes the
        /// seed actually change, so the next generated Npp is 1.
        /// </summary>
        private void tableNppClear(System.Data.DataTable table)
        {
            table.Clear();
            //Behave like DBCC CHECKIDENT(TableName, RESEED, 0);
            table.Columns["Npp"].AutoIncrementStep = -1;
            table.Columns["Npp"].AutoIncrementSeed = -1;
            table.Columns["Npp"].AutoIncrementStep = 1;
            table.Columns["Npp"].AutoIncrementSeed = 1;
        }

        private void SetConnectionStrings()
        {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(
                   @"SOFTWARE\GARVORIX\MultiBalance", RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            // A missing key or a missing Password value both fall back to the fixed password
            // fragment.
            if (registryKey == null) 
            {
                SetConnectionStrings("Password=<password>");
                return;
            }

            if (registryKey.GetValue("Password") == null)
            {
                SetConnectionStrings("Password=<password>");
                return;
            }
            
            // If Decrypt returns null, concatenation yields just "Password=".
            string sPassword = @"Password=" + Decrypt((string)registryKey.GetValue("Password"));

            SetConnectionStrings(sPassword);
            
        }

        private void SetConnectionStrings(string sPassword)
        {
            // Appends to the setting's current value; each Form1 constructed appends again.
            // Writing goes through the indexer because the property is read-only.
            Settings.Default["BalanceConnectionString1"] = Settings.Default.BalanceConnectionString1 + sPassword;
            Settings.Default.Save();

        }

       /// <summary>
       /// Despite the names, key holds the ciphertext and value holds the passphrase. A 16-byte
       /// Rijndael key is derived from the passphrase with PasswordDeriveBytes and no salt, and the
       /// IV is all zeros. Decryption only succeeds if the data was encrypted with exactly these
       /// parameters.
       /// </summary>
       private CryptoStream InternalDecrypt(byte[] key, string value)
        {
            // Устанавливаем метод шифрования и создаем декриптор.
            SymmetricAlgorithm algorithm = Rijndael.Create();
            ICryptoTransform transform = algorithm.CreateDecryptor(
                new PasswordDeriveBytes(value, null).GetBytes(16), new byte[16]);

            // Важно здесь использовать ту же соль, инициализующие векторы и другие параметры.
            MemoryStream buffer = new MemoryStream(key);
            return new CryptoStream(buffer, transform, CryptoStreamMode.Read);
        }
 
        private string Decrypt(string str)
        {
            // Мы преобразуем строку base64 в байтовый
            // массив и применяем функцию InternalDecrypt для получения расшифрованной информации.
 
            string result;
            try
            {
                // The stored string must be Base64; a FormatException from invalid input is not
                // caught here and reaches the constructor.
                CryptoStream buffer = InternalDecrypt(Convert.FromBase64String(str), keyCrypt);
                StreamReader stream = new StreamReader(buffer);
                result = stream.ReadToEnd();
                buffer.Close();
                buffer.Dispose();
                stream.Close();
                stream.Dispose();
            }
            catch (CryptographicException)
            {
                // A CryptographicException, such as a wrong key or bad padding, yields null
                // instead of text.
                return null;
            }
            return result;
        }
    }
}

namespace MultiBalanceReport.Properties
{
    /// <summary>
    /// Settings class exposing the connection string, with one shared instance wrapped by
    /// Synchronized.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		
		/// <summary>
		/// Default connection string used when configuration supplies none; SetConnectionStrings
		/// appends the password to it at startup.
		/// </summary>
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;Initial Catalog=Balance;User ID=sa;Asynchronous Processing=True;")]
		public string BalanceConnectionString1
		{
			get
			{
				return ((string)(this["BalanceConnectionString1"]));
			}
		}
	}
}
