namespace MultiBalance
{
    partial class frmMain
    {
        private void InitializeComponentReportsMenu()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // pageMainReports
            // 
            this.pageMainReports.Controls.Add(this.reportViewer3);
            this.pageMainReports.Controls.Add(this.reportViewer1);
            this.pageMainReports.Controls.Add(this.reportViewer2);
            this.pageMainReports.Controls.Add(this.panel2);
            this.pageMainReports.Location = new System.Drawing.Point(4, 5);
            this.pageMainReports.Margin = new System.Windows.Forms.Padding(0);
            this.pageMainReports.Name = "pageMainReports";
            this.pageMainReports.Padding = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.pageMainReports.Size = new System.Drawing.Size(1399, 963);
            this.pageMainReports.TabIndex = 5;
            this.pageMainReports.Text = "pageMainReports";
            this.pageMainReports.UseVisualStyleBackColor = true;
            // 
            // reportViewer3
            // 
            this.reportViewer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer3.Location = new System.Drawing.Point(4, 54);
            this.reportViewer3.Name = "reportViewer3";
            this.reportViewer3.Size = new System.Drawing.Size(1391, 905);
            this.reportViewer3.TabIndex = 15;
            this.reportViewer3.Visible = false;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(4, 54);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1391, 905);
            this.reportViewer1.TabIndex = 13;
            this.reportViewer1.Visible = false;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer2.Location = new System.Drawing.Point(4, 54);
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.Size = new System.Drawing.Size(1391, 905);
            this.reportViewer2.TabIndex = 14;
            this.reportViewer2.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tsReport);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1391, 49);
            this.panel2.TabIndex = 12;
            // 
            // tsReport
            // 
            this.tsReport.AutoSize = false;
            this.tsReport.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.toolStripSeparator10,
            this.tsbMakeReport,
            this.tsbMakeRepProductivity,
            this.toolStripSeparator15,
            this.tsbMakePDF,
            this.toolStripButton1});
            this.tsReport.Location = new System.Drawing.Point(0, 0);
            this.tsReport.Name = "tsReport";
            this.tsReport.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsReport.Size = new System.Drawing.Size(1391, 44);
            this.tsReport.TabIndex = 9;
            this.tsReport.Text = "toolStrip1";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.AutoSize = false;
            this.toolStripLabel6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel6.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel6.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(129, 41);
            this.toolStripLabel6.Text = "Отчёты";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbMakeReport
            // 
            this.tsbMakeReport.AutoSize = false;
            this.tsbMakeReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeReport.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeReport.Image")));
            this.tsbMakeReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMakeReport.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbMakeReport.Margin = new System.Windows.Forms.Padding(16, 1, 0, 2);
            this.tsbMakeReport.Name = "tsbMakeReport";
            this.tsbMakeReport.Size = new System.Drawing.Size(41, 40);
            this.tsbMakeReport.Text = "Реестр отвесов по категории за период";
            this.tsbMakeReport.Click += new System.EventHandler(this.tsbMakeReport_Click);
            // 
            // tsbMakeRepProductivity
            // 
            this.tsbMakeRepProductivity.AutoSize = false;
            this.tsbMakeRepProductivity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeRepProductivity.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeRepProductivity.Image")));
            this.tsbMakeRepProductivity.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMakeRepProductivity.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbMakeRepProductivity.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbMakeRepProductivity.Name = "tsbMakeRepProductivity";
            this.tsbMakeRepProductivity.Size = new System.Drawing.Size(41, 40);
            this.tsbMakeRepProductivity.Text = "Реестр отвесов по весам за период";
            this.tsbMakeRepProductivity.Click += new System.EventHandler(this.tsbMakeRepProductivity_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbMakePDF
            // 
            this.tsbMakePDF.AutoSize = false;
            this.tsbMakePDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakePDF.Enabled = false;
            this.tsbMakePDF.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakePDF.Image")));
            this.tsbMakePDF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMakePDF.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbMakePDF.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbMakePDF.Name = "tsbMakePDF";
            this.tsbMakePDF.Size = new System.Drawing.Size(41, 40);
            this.tsbMakePDF.Text = "Сохранить отчёт в PDF";
            this.tsbMakePDF.Click += new System.EventHandler(this.tsbMakePDF_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(41, 40);
            this.toolStripButton1.Text = "Реестры отвесов весов 1-5 за смену в PDF";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panMenu
            // 
            this.panMenu.Controls.Add(this.tableLayoutPanel1);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panMenu.Location = new System.Drawing.Point(0, 0);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(197, 972);
            this.panMenu.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnDoc, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAuth, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnBal, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnParam, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnRep, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(197, 972);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnDoc
            // 
            this.btnDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDoc.Location = new System.Drawing.Point(8, 184);
            this.btnDoc.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.Size = new System.Drawing.Size(181, 52);
            this.btnDoc.TabIndex = 1;
            this.btnDoc.Tag = "1";
            this.btnDoc.Text = "Документы";
            this.btnDoc.UseVisualStyleBackColor = true;
            this.btnDoc.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnAuth
            // 
            this.btnAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAuth.Location = new System.Drawing.Point(8, 124);
            this.btnAuth.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.btnAuth.Name = "btnAuth";
            this.btnAuth.Size = new System.Drawing.Size(181, 52);
            this.btnAuth.TabIndex = 0;
            this.btnAuth.Tag = "0";
            this.btnAuth.Text = "Авторизация";
            this.btnAuth.UseVisualStyleBackColor = true;
            this.btnAuth.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnBal
            // 
            this.btnBal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBal.Location = new System.Drawing.Point(8, 244);
            this.btnBal.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.btnBal.Name = "btnBal";
            this.btnBal.Size = new System.Drawing.Size(181, 52);
            this.btnBal.TabIndex = 2;
            this.btnBal.Tag = "3";
            this.btnBal.Text = "Весы";
            this.btnBal.UseVisualStyleBackColor = true;
            this.btnBal.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnParam
            // 
            this.btnParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnParam.Location = new System.Drawing.Point(8, 304);
            this.btnParam.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.btnParam.Name = "btnParam";
            this.btnParam.Size = new System.Drawing.Size(181, 52);
            this.btnParam.TabIndex = 3;
            this.btnParam.Tag = "4";
            this.btnParam.Text = "Параметры";
            this.btnParam.UseVisualStyleBackColor = true;
            this.btnParam.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnRep
            // 
            this.btnRep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRep.Location = new System.Drawing.Point(8, 364);
            this.btnRep.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.btnRep.Name = "btnRep";
            this.btnRep.Size = new System.Drawing.Size(181, 52);
            this.btnRep.TabIndex = 4;
            this.btnRep.Tag = "5";
            this.btnRep.Text = "Отчёты";
            this.btnRep.UseVisualStyleBackColor = true;
            this.btnRep.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 120);
            this.panel3.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(197, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // productivityBindingSource
            // 
            this.productivityBindingSource.DataMember = "Productivity";
            this.productivityBindingSource.DataSource = this.dsBalanceRep;
            // 
            // bsWeighingProductivity
            // 
            this.bsWeighingProductivity.DataMember = "WeighingProductivity";
            this.bsWeighingProductivity.DataSource = this.dsBalanceRep;
            // 
            // productivity
            // 
            this.productivity.HeaderText = "productivity";
            this.productivity.Name = "productivity";
            // 
            // taShipment
            // 
            this.taShipment.ClearBeforeFill = true;
            // 
            // taAssignment
            // 
            this.taAssignment.ClearBeforeFill = true;
            // 
            // taCulture
            // 
            this.taCulture.ClearBeforeFill = true;
            // 
            // taFirmRRef
            // 
            this.taFirmRRef.ClearBeforeFill = true;
            // 
            // taFirmSRef
            // 
            this.taFirmSRef.ClearBeforeFill = true;
            // 
            // taVariant
            // 
            this.taVariant.ClearBeforeFill = true;
            // 
            // taCategory
            // 
            this.taCategory.ClearBeforeFill = true;
            // 
            // taClass
            // 
            this.taClass.ClearBeforeFill = true;
            // 
            // bsTerminal
            // 
            this.bsTerminal.DataMember = "Terminal";
            this.bsTerminal.DataSource = this.dsBalance;
            // 
            // taTerminal
            // 
            this.taTerminal.ClearBeforeFill = true;
            // 
            // taAlarms
            // 
            this.taAlarms.ClearBeforeFill = true;
            // 
            // taAccounts
            // 
            this.taAccounts.ClearBeforeFill = true;
            // 
            // taRoles
            // 
            this.taRoles.ClearBeforeFill = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.DefaultExt = "bak";
            this.openFileDialog1.Filter = "Резервная копия (*.bak)|*.bak|Все файлы (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "PDF (*.pdf)|*.pdf";
            // 
            // taCultureRef
            // 
            this.taCultureRef.ClearBeforeFill = true;
            // 
            // taFirm
            // 
            this.taFirm.ClearBeforeFill = true;
            // 
            // taCorrWeight1
            // 
            this.taCorrWeight1.ClearBeforeFill = true;
            // 
            // taCorrWeight2
            // 
            this.taCorrWeight2.ClearBeforeFill = true;
            // 
            // taCorrWeight3
            // 
            this.taCorrWeight3.ClearBeforeFill = true;
            // 
            // taCorrWeight4
            // 
            this.taCorrWeight4.ClearBeforeFill = true;
            // 
            // taCorrWeight5
            // 
            this.taCorrWeight5.ClearBeforeFill = true;
            // 
            // tmrPeriodicReport
            // 
            this.tmrPeriodicReport.Interval = 60000;
            this.tmrPeriodicReport.Tick += new System.EventHandler(this.tmrPeriodicReport_Tick);
            // 
            // taWeighingS
            // 
            this.taWeighingS.ClearBeforeFill = true;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1604, 994);
            this.Controls.Add(this.panBackground);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MultiBalance";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsWeighingRepRegistry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBalanceRep)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panBackground.ResumeLayout(false);
            this.panWorkspace.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.pageMainAuth.ResumeLayout(false);
            this.pageMainAuth.PerformLayout();
            this.tsMainAuth.ResumeLayout(false);
            this.tsMainAuth.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pageMainDoc.ResumeLayout(false);
            this.tabControlDoc.ResumeLayout(false);
            this.pageDocShipment.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.panel76.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBalance)).EndInit();
            this.panDocShipment.ResumeLayout(false);
            this.panDocShipment.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tsDocShipment.ResumeLayout(false);
            this.tsDocShipment.PerformLayout();
            this.pageDocAssignment.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAssignment)).EndInit();
            this.panDocAssignment.ResumeLayout(false);
            this.panDocAssignment.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignmentShipment)).EndInit();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.tsDocAssignment.ResumeLayout(false);
            this.tsDocAssignment.PerformLayout();
            this.pageDocWeighing.ResumeLayout(false);
            this.panel70.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel71.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeighing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWeighing)).EndInit();
            this.panDocWeighing.ResumeLayout(false);
            this.panDocWeighing.PerformLayout();
            this.panel67.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel68.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeighingAssignment)).EndInit();
            this.panel49.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeighingShipment)).EndInit();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.tsDocWeighing.ResumeLayout(false);
            this.tsDocWeighing.PerformLayout();
            this.pageMainDocEdit.ResumeLayout(false);
            this.tabControlDocEdit.ResumeLayout(false);
            this.pageDocShipmentEdit.ResumeLayout(false);
            this.tlPanelDocShipmentEdit.ResumeLayout(false);
            this.tlPanelDocShipmentEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCultureRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFirmSRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFirmRRef)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDocShipmentEdit_year)).EndInit();
            this.pageDocAssignmentEdit.ResumeLayout(false);
            this.tlPanelDocAssignmentEdit.ResumeLayout(false);
            this.tlPanelDocAssignmentEdit.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDocAssignmentEdit_year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVariant)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.panDocEdit.ResumeLayout(false);
            this.panDocEdit.PerformLayout();
            this.tsDocEdit.ResumeLayout(false);
            this.tsDocEdit.PerformLayout();
            this.pageMainBalance.ResumeLayout(false);
            this.panBalance1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panControl1.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panBreakAss1.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLed1)).EndInit();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHValve1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLValve1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panWeighDone1.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            this.panBalance2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panControl2.ResumeLayout(false);
            this.panBreakAss2.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLed4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLed3)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHValve2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLValve2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panWeighDone2.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel86.ResumeLayout(false);
            this.panel86.PerformLayout();
            this.panBalance3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panControl3.ResumeLayout(false);
            this.panBreakAss3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
