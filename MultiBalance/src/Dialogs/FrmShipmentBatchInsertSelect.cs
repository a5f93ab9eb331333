/*
 * Builds a fixed-size modal dialog with one date picker and a two-entry shift list, and fills it
 * with defaults on load. The caller reads dtpDocDate and cbDocSmen after ShowDialog returns. The
 * buttons close it through their DialogResult settings alone.
 */
namespace MultiBalance
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that chooses the date and the shift (index 0 the 08-20 shift, 1 the 20-08 shift) whose
    /// shipments frmMain creates in one go. OK closes it with both chosen; Cancel and Escape close it
    /// with Cancel.
    /// </summary>
    public class FrmShipmentBatchInsertSelect : Form
    {
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        public DateTimePicker dtpDocDate;
        /// <summary>
        /// Public so the caller can read the choice. The shift is carried by SelectedIndex rather
        /// than the item text, and -1 marks a dialog that has not yet been shown.
        /// </summary>
        public ComboBox cbDocSmen;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;

        public FrmShipmentBatchInsertSelect()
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
            this.dtpDocDate = new DateTimePicker();
            this.cbDocSmen = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDocDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbDocSmen);
            this.groupBox1.Location = new System.Drawing.Point(16, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Отгрузки смены";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 34);
            this.label1.Name = "label1";
            this.label1.Text = "Дата";
            //
            // dtpDocDate
            //
            this.dtpDocDate.Format = DateTimePickerFormat.Short;
            this.dtpDocDate.Location = new System.Drawing.Point(120, 30);
            this.dtpDocDate.Name = "dtpDocDate";
            this.dtpDocDate.Size = new System.Drawing.Size(150, 27);
            this.dtpDocDate.TabIndex = 0;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 72);
            this.label2.Name = "label2";
            this.label2.Text = "Смена";
            //
            // cbDocSmen
            //
            this.cbDocSmen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDocSmen.FormattingEnabled = true;
            this.cbDocSmen.Items.AddRange(new object[] { "08-20", "20-08" });
            this.cbDocSmen.Location = new System.Drawing.Point(120, 68);
            this.cbDocSmen.Name = "cbDocSmen";
            this.cbDocSmen.Size = new System.Drawing.Size(150, 27);
            this.cbDocSmen.TabIndex = 1;
            //
            // btnOk
            //
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(136, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "ОК";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(251, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            //
            // FrmShipmentBatchInsertSelect
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 184);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShipmentBatchInsertSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Создание отгрузок смены";
            this.Load += new EventHandler(this.FrmShipmentBatchInsertSelect_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmShipmentBatchInsertSelect_Load(object sender, EventArgs e) {
            // The first showing proposes today's day shift; later ones keep the last choice.
            if (this.cbDocSmen.SelectedIndex < 0)
            {
                this.dtpDocDate.Value = DateTime.Today;
                this.cbDocSmen.SelectedIndex = 0;
            }
        }
    }
}
