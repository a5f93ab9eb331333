/*
 * Shows a weighing's four caption strings read-only and its From and To values in two editable
 * text boxes of up to 100 characters. Values pass in through public fields. Load copies them into
 * the controls, and btnOk_Click copies the edited text back before the form closes. The buttons'
 * DialogResult settings close the dialog, and the caller then reads From and To.
 */
namespace MultiBalance.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that corrects where a weighing came from and went to. The caller sets the four
    /// captions and From / To; OK returns the edited From / To, Cancel and Escape leave them as
    /// they were.
    /// </summary>
    public class FrmUpdateWeighing : Form
    {
        private Label lblShipment;
        private Label lblAssignment;
        private Label lblWeighing;
        private Label lblIdBal;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private TextBox tbFrom;
        private TextBox tbTo;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;
        /// <summary>
        /// These four fields are set by the caller before ShowDialog and are copied into the labels
        /// on Load, which never writes them back.
        /// </summary>
        public string Shipment;
        public string Assignment;
        public string Weighing;
        public string IdBal;
        /// <summary>
        /// These two fields work both ways. Load puts them in the text boxes, and only btnOk_Click
        /// overwrites them, so after Cancel they still hold the caller's values.
        /// </summary>
        public string From;
        public string To;

        public FrmUpdateWeighing()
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
            this.lblShipment = new Label();
            this.lblAssignment = new Label();
            this.lblWeighing = new Label();
            this.lblIdBal = new Label();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbFrom = new TextBox();
            this.tbTo = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // lblShipment
            //
            this.lblShipment.Location = new System.Drawing.Point(16, 12);
            this.lblShipment.Name = "lblShipment";
            this.lblShipment.Size = new System.Drawing.Size(460, 24);
            //
            // lblAssignment
            //
            this.lblAssignment.Location = new System.Drawing.Point(16, 40);
            this.lblAssignment.Name = "lblAssignment";
            this.lblAssignment.Size = new System.Drawing.Size(460, 24);
            //
            // lblWeighing
            //
            this.lblWeighing.Location = new System.Drawing.Point(16, 68);
            this.lblWeighing.Name = "lblWeighing";
            this.lblWeighing.Size = new System.Drawing.Size(220, 24);
            //
            // lblIdBal
            //
            this.lblIdBal.Location = new System.Drawing.Point(256, 68);
            this.lblIdBal.Name = "lblIdBal";
            this.lblIdBal.Size = new System.Drawing.Size(220, 24);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbFrom);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbTo);
            this.groupBox1.Location = new System.Drawing.Point(16, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Отвес";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 34);
            this.label1.Name = "label1";
            this.label1.Text = "Откуда";
            //
            // tbFrom
            //
            this.tbFrom.Location = new System.Drawing.Point(110, 30);
            this.tbFrom.MaxLength = 100;
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(330, 27);
            this.tbFrom.TabIndex = 0;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 72);
            this.label2.Name = "label2";
            this.label2.Text = "Куда";
            //
            // tbTo
            //
            this.tbTo.Location = new System.Drawing.Point(110, 68);
            this.tbTo.MaxLength = 100;
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(330, 27);
            this.tbTo.TabIndex = 1;
            //
            // btnOk
            //
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(256, 226);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "ОК";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(371, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            //
            // FrmUpdateWeighing
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(492, 274);
            this.Controls.Add(this.lblShipment);
            this.Controls.Add(this.lblAssignment);
            this.Controls.Add(this.lblWeighing);
            this.Controls.Add(this.lblIdBal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateWeighing";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Правка отвеса";
            this.Load += new EventHandler(this.FrmUpdateWeighing_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmUpdateWeighing_Load(object sender, EventArgs e) {
            this.lblShipment.Text = this.Shipment;
            this.lblAssignment.Text = this.Assignment;
            this.lblWeighing.Text = this.Weighing;
            this.lblIdBal.Text = this.IdBal;
            this.tbFrom.Text = this.From;
            this.tbTo.Text = this.To;
            // Focus starts in the From box, so the operator can edit it immediately.
            this.ActiveControl = this.tbFrom;
        }

        /// <summary>
        /// Runs before the modal form closes with OK, because the button's DialogResult takes
        /// effect after its Click handlers. Pressing Enter reaches this handler as well, through
        /// AcceptButton.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            this.From = this.tbFrom.Text;
            this.To = this.tbTo.Text;
        }
    }
}
