namespace MultiBalance.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmTermArchSelect
    {
        private IContainer components = null;
        private Label lblAssignCaption;
        private Label lblAssignment;
        private Button btnSelAssign;
        private Label lblBegin;
        private DateTimePicker dtpBegin;
        private Label lblEnd;
        private DateTimePicker dtpEnd;
        private Button btnLoad;
        private Button btnClose;
        private Label lblResult;
        private Timer tmrRead;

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
            this.components = new System.ComponentModel.Container();
            this.lblAssignCaption = new Label();
            this.lblAssignment = new Label();
            this.btnSelAssign = new Button();
            this.lblBegin = new Label();
            this.dtpBegin = new DateTimePicker();
            this.lblEnd = new Label();
            this.dtpEnd = new DateTimePicker();
            this.btnLoad = new Button();
            this.btnClose = new Button();
            this.lblResult = new Label();
            this.tmrRead = new Timer(this.components);
            this.SuspendLayout();
            //
            // lblAssignCaption
            //
            this.lblAssignCaption.AutoSize = true;
            this.lblAssignCaption.Location = new System.Drawing.Point(12, 15);
            this.lblAssignCaption.Name = "lblAssignCaption";
            this.lblAssignCaption.Size = new System.Drawing.Size(60, 16);
            this.lblAssignCaption.TabIndex = 0;
            this.lblAssignCaption.Text = "Задание";
            //
            // lblAssignment
            //
            this.lblAssignment.BorderStyle = BorderStyle.FixedSingle;
            this.lblAssignment.Location = new System.Drawing.Point(15, 36);
            this.lblAssignment.Name = "lblAssignment";
            this.lblAssignment.Size = new System.Drawing.Size(280, 44);
            this.lblAssignment.TabIndex = 1;
            this.lblAssignment.Text = "Задание не выбрано";
            this.lblAssignment.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnSelAssign
            //
            this.btnSelAssign.Location = new System.Drawing.Point(305, 36);
            this.btnSelAssign.Name = "btnSelAssign";
            this.btnSelAssign.Size = new System.Drawing.Size(130, 44);
            this.btnSelAssign.TabIndex = 2;
            this.btnSelAssign.Text = "Выбор задания";
            this.btnSelAssign.UseVisualStyleBackColor = true;
            this.btnSelAssign.Click += new EventHandler(this.btnSelAssign_Click);
            //
            // lblBegin
            //
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(12, 98);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(64, 16);
            this.lblBegin.TabIndex = 3;
            this.lblBegin.Text = "Период с";
            //
            // dtpBegin
            //
            this.dtpBegin.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpBegin.Format = DateTimePickerFormat.Custom;
            this.dtpBegin.Location = new System.Drawing.Point(82, 94);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(160, 23);
            this.dtpBegin.TabIndex = 4;
            //
            // lblEnd
            //
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(248, 98);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(22, 16);
            this.lblEnd.TabIndex = 5;
            this.lblEnd.Text = "по";
            //
            // dtpEnd
            //
            this.dtpEnd.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(275, 94);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(160, 23);
            this.dtpEnd.TabIndex = 6;
            //
            // btnLoad
            //
            this.btnLoad.Enabled = false;
            this.btnLoad.Location = new System.Drawing.Point(214, 190);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(110, 30);
            this.btnLoad.TabIndex = 8;
            this.btnLoad.Text = "Загрузить";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(330, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 30);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // lblResult
            //
            this.lblResult.Location = new System.Drawing.Point(12, 130);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(423, 50);
            this.lblResult.TabIndex = 7;
            //
            // tmrRead
            //
            this.tmrRead.Interval = 200;
            this.tmrRead.Tick += new EventHandler(this.tmrRead_Tick);
            //
            // FrmTermArchSelect
            //
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(447, 232);
            this.Controls.Add(this.lblAssignCaption);
            this.Controls.Add(this.lblAssignment);
            this.Controls.Add(this.btnSelAssign);
            this.Controls.Add(this.lblBegin);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTermArchSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Архив терминала весов № ";
            this.FormClosing += new FormClosingEventHandler(this.FrmTermArchSelect_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
