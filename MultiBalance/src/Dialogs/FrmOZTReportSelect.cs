/*
 * Builds a fixed-size modal dialog holding two date pickers, two HH:mm up-down time pickers and a
 * five-entry scale list, and fills them with defaults on load. The caller reads the public pickers
 * and cbBalance after ShowDialog returns. OK and Cancel close the form through their DialogResult
 * settings, with no click handlers.
 */
namespace MultiBalance
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that chooses the period and the scale (index 0 is scale 1) of the weighing registry by scale.
    /// The caller joins the date of dtpDate* with the hours and minutes of dtpTime*. OK closes it
    /// with the period and the scale chosen; Cancel and Escape close it with Cancel.
    /// </summary>
    public class FrmOZTReportSelect : Form
    {
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        public DateTimePicker dtpDateBegin;
        public DateTimePicker dtpTimeBegin;
        public DateTimePicker dtpDateEnd;
        public DateTimePicker dtpTimeEnd;
        private GroupBox groupBox2;
        public ComboBox cbBalance;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;

        public FrmOZTReportSelect()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dtpDateBegin = new DateTimePicker();
            this.dtpTimeBegin = new DateTimePicker();
            this.dtpDateEnd = new DateTimePicker();
            this.dtpTimeEnd = new DateTimePicker();
            this.groupBox2 = new GroupBox();
            this.cbBalance = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDateBegin);
            this.groupBox1.Controls.Add(this.dtpTimeBegin);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpDateEnd);
            this.groupBox1.Controls.Add(this.dtpTimeEnd);
            this.groupBox1.Location = new System.Drawing.Point(16, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Период";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 34);
            this.label1.Name = "label1";
            this.label1.Text = "Начало";
            //
            // dtpDateBegin
            //
            this.dtpDateBegin.Format = DateTimePickerFormat.Short;
            this.dtpDateBegin.Location = new System.Drawing.Point(110, 30);
            this.dtpDateBegin.Name = "dtpDateBegin";
            this.dtpDateBegin.Size = new System.Drawing.Size(150, 27);
            this.dtpDateBegin.TabIndex = 0;
            //
            // dtpTimeBegin
            //
            this.dtpTimeBegin.CustomFormat = "HH:mm";
            this.dtpTimeBegin.Format = DateTimePickerFormat.Custom;
            this.dtpTimeBegin.Location = new System.Drawing.Point(270, 30);
            this.dtpTimeBegin.Name = "dtpTimeBegin";
            this.dtpTimeBegin.ShowUpDown = true;
            this.dtpTimeBegin.Size = new System.Drawing.Size(90, 27);
            this.dtpTimeBegin.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 72);
            this.label2.Name = "label2";
            this.label2.Text = "Конец";
            //
            // dtpDateEnd
            //
            this.dtpDateEnd.Format = DateTimePickerFormat.Short;
            this.dtpDateEnd.Location = new System.Drawing.Point(110, 68);
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.Size = new System.Drawing.Size(150, 27);
            this.dtpDateEnd.TabIndex = 2;
            //
            // dtpTimeEnd
            //
            this.dtpTimeEnd.CustomFormat = "HH:mm";
            this.dtpTimeEnd.Format = DateTimePickerFormat.Custom;
            this.dtpTimeEnd.Location = new System.Drawing.Point(270, 68);
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.ShowUpDown = true;
            this.dtpTimeEnd.Size = new System.Drawing.Size(90, 27);
            this.dtpTimeEnd.TabIndex = 3;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.cbBalance);
            this.groupBox2.Location = new System.Drawing.Point(16, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 71);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Весы";
            //
            // cbBalance
            //
            this.cbBalance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBalance.FormattingEnabled = true;
            this.cbBalance.Items.AddRange(new object[] { "Весы №1", "Весы №2", "Весы №3", "Весы №4", "Весы №5" });
            this.cbBalance.Location = new System.Drawing.Point(20, 28);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Size = new System.Drawing.Size(340, 27);
            this.cbBalance.TabIndex = 0;
            //
            // btnOk
            //
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(176, 218);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 32);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "ОК";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(291, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            //
            // FrmOZTReportSelect
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(412, 266);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOZTReportSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Реестр ОЗТ";
            this.Load += new EventHandler(this.FrmOZTReportSelect_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmOZTReportSelect_Load(object sender, EventArgs e) {
            // The first showing proposes the whole of today and the first scale; later ones keep
            // the last choice.
            if (this.cbBalance.SelectedIndex < 0)
            {
                // An unselected DropDownList reports -1, and the user cannot return it there, so
                // this branch runs only until the first default is set. Today is read once so that
                // both date pickers get the same midnight.
                DateTime today = DateTime.Today;
                this.dtpDateBegin.Value = this.dtpDateEnd.Value = today;
                this.dtpTimeBegin.Value = today;
                // With today at 00:00, adding 23 hours and 59 minutes shows 23:59. Only the time
                // part is used, because the date comes from dtpDateEnd.
                this.dtpTimeEnd.Value = today.AddHours(23).AddMinutes(59);
                this.cbBalance.SelectedIndex = 0;
            }
        }
    }
}
