namespace MultiBalance
{
	partial class frmMain
	{
		private void InitializeComponentBalance5Terminals()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            btnBalance5_Pause.UseVisualStyleBackColor = false;
            this.btnBalance5_Pause.Click += new System.EventHandler(this.btnBalance5_Pause_Click);
            // 
            // btnBalance5_Start
            // 
            this.btnBalance5_Start.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_Start.Location = new System.Drawing.Point(7, 3);
            this.btnBalance5_Start.Name = "btnBalance5_Start";
            this.btnBalance5_Start.Size = new System.Drawing.Size(75, 33);
            this.btnBalance5_Start.TabIndex = 5;
            this.btnBalance5_Start.Text = "Старт";
            this.btnBalance5_Start.UseVisualStyleBackColor = false;
            this.btnBalance5_Start.Click += new System.EventHandler(this.btnBalance5_Start_Click);
            // 
            // btnBalance5_Stop
            // 
            this.btnBalance5_Stop.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_Stop.Location = new System.Drawing.Point(94, 22);
            this.btnBalance5_Stop.Name = "btnBalance5_Stop";
            this.btnBalance5_Stop.Size = new System.Drawing.Size(75, 33);
            this.btnBalance5_Stop.TabIndex = 7;
            this.btnBalance5_Stop.Text = "Стоп";
            this.btnBalance5_Stop.UseVisualStyleBackColor = false;
            this.btnBalance5_Stop.Visible = false;
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.pbLed10);
            this.panel57.Controls.Add(this.pbLed9);
            this.panel57.Controls.Add(this.label95);
            this.panel57.Controls.Add(this.panel58);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Location = new System.Drawing.Point(10, 30);
            this.panel57.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(246, 50);
            this.panel57.TabIndex = 18;
            // 
            // pbLed10
            // 
            this.pbLed10.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed10.Location = new System.Drawing.Point(179, 12);
            this.pbLed10.Name = "pbLed10";
            this.pbLed10.Size = new System.Drawing.Size(24, 24);
            this.pbLed10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed10.TabIndex = 38;
            this.pbLed10.TabStop = false;
            // 
            // pbLed9
            // 
            this.pbLed9.Image = ((System.Drawing.Image)(resources.GetObject("pbLed9.Image")));
            this.pbLed9.Location = new System.Drawing.Point(149, 12);
            this.pbLed9.Name = "pbLed9";
            this.pbLed9.Size = new System.Drawing.Size(24, 24);
            this.pbLed9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed9.TabIndex = 37;
            this.pbLed9.TabStop = false;
            // 
            // label95
            // 
            this.label95.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label95.ForeColor = System.Drawing.Color.Blue;
            this.label95.Location = new System.Drawing.Point(16, 4);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(117, 39);
            this.label95.TabIndex = 0;
            this.label95.Text = "Связь с терминалом";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel58
            // 
            this.panel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel58.Location = new System.Drawing.Point(137, 6);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(78, 36);
            this.panel58.TabIndex = 39;
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.lblDisable5);
            this.panel59.Controls.Add(this.panel60);
            this.panel59.Controls.Add(this.pbHValve5);
            this.panel59.Controls.Add(this.pbLValve5);
            this.panel59.Controls.Add(this.pictureBox22);
            this.panel59.Controls.Add(this.panWeighDone5);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel59.Location = new System.Drawing.Point(0, 455);
            this.panel59.Margin = new System.Windows.Forms.Padding(0);
            this.panel59.Name = "panel59";
            this.panel59.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel59.Size = new System.Drawing.Size(266, 270);
            this.panel59.TabIndex = 20;
            // 
            // lblDisable5
            // 
            this.lblDisable5.AutoSize = true;
            this.lblDisable5.BackColor = System.Drawing.Color.White;
            this.lblDisable5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisable5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDisable5.ForeColor = System.Drawing.Color.Red;
            this.lblDisable5.Location = new System.Drawing.Point(99, 124);
            this.lblDisable5.Name = "lblDisable5";
            this.lblDisable5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDisable5.Size = new System.Drawing.Size(91, 30);
            this.lblDisable5.TabIndex = 8;
            this.lblDisable5.Text = "Запрет";
            this.lblDisable5.Visible = false;
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.White;
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.panel61);
            this.panel60.Location = new System.Drawing.Point(166, 90);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(18, 112);
            this.panel60.TabIndex = 3;
            // 
            // panel61
            // 
            this.panel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel61.Controls.Add(this.panFillPercent5);
            this.panel61.Location = new System.Drawing.Point(4, 4);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(8, 102);
            this.panel61.TabIndex = 0;
            // 
            // panFillPercent5
            // 
            this.panFillPercent5.BackColor = System.Drawing.Color.Goldenrod;
            this.panFillPercent5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFillPercent5.Location = new System.Drawing.Point(0, 95);
            this.panFillPercent5.Name = "panFillPercent5";
            this.panFillPercent5.Size = new System.Drawing.Size(6, 5);
            this.panFillPercent5.TabIndex = 0;
            // 
            // pbHValve5
            // 
            this.pbHValve5.Image = global::MultiBalance.Properties.Resources.BunkVesy_HW;
            this.pbHValve5.Location = new System.Drawing.Point(48, 8);
            this.pbHValve5.Name = "pbHValve5";
            this.pbHValve5.Size = new System.Drawing.Size(190, 47);
            this.pbHValve5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHValve5.TabIndex = 2;
            this.pbHValve5.TabStop = false;
            // 
            // pbLValve5
            // 
            this.pbLValve5.Image = global::MultiBalance.Properties.Resources.BunkVesy_LW;
            this.pbLValve5.Location = new System.Drawing.Point(48, 239);
            this.pbLValve5.Name = "pbLValve5";
            this.pbLValve5.Size = new System.Drawing.Size(190, 28);
            this.pbLValve5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLValve5.TabIndex = 1;
            this.pbLValve5.TabStop = false;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = global::MultiBalance.Properties.Resources.BunkVesy;
            this.pictureBox22.Location = new System.Drawing.Point(48, 59);
            this.pictureBox22.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(190, 180);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox22.TabIndex = 0;
            this.pictureBox22.TabStop = false;
            // 
            // panWeighDone5
            // 
            this.panWeighDone5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWeighDone5.Controls.Add(this.tableLayoutPanel22);
            this.panWeighDone5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWeighDone5.Location = new System.Drawing.Point(10, 0);
            this.panWeighDone5.Name = "panWeighDone5";
            this.panWeighDone5.Size = new System.Drawing.Size(246, 270);
            this.panWeighDone5.TabIndex = 6;
            this.panWeighDone5.Visible = false;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 1;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Controls.Add(this.label55, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.label56, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.label57, 0, 3);
            this.tableLayoutPanel22.Controls.Add(this.button4, 0, 4);
            this.tableLayoutPanel22.Location = new System.Drawing.Point(21, 51);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 6;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(200, 186);
            this.tableLayoutPanel22.TabIndex = 2;
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label55.AutoSize = true;
            this.label55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label55.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label55.ForeColor = System.Drawing.Color.ForestGreen;
            this.label55.Location = new System.Drawing.Point(86, 40);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(27, 30);
            this.label55.TabIndex = 3;
            this.label55.Tag = "2";
            this.label55.Text = "кг";
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label56.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label56.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label56.ForeColor = System.Drawing.Color.ForestGreen;
            this.label56.Location = new System.Drawing.Point(3, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(194, 39);
            this.label56.TabIndex = 2;
            this.label56.Tag = "1";
            this.label56.Text = "Задание завершено. Общий вес";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label57.AutoSize = true;
            this.label57.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label57.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label57.ForeColor = System.Drawing.Color.ForestGreen;
            this.label57.Location = new System.Drawing.Point(73, 80);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 19);
            this.label57.TabIndex = 0;
            this.label57.Tag = "3";
            this.label57.Text = "Время";
            // 
            // button4
            // 
            this.button4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button4.Location = new System.Drawing.Point(62, 127);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 30);
            this.button4.TabIndex = 4;
            this.button4.Text = "OK";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel63
            // 
            this.panel63.BackColor = System.Drawing.SystemColors.Control;
            this.panel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel63.Controls.Add(this.btnBalance5_SelAssign);
            this.panel63.Controls.Add(this.panel64);
            this.panel63.Controls.Add(this.panel65);
            this.panel63.Controls.Add(this.panel66);
            this.panel63.Controls.Add(this.lblBalance5_Caption);
            this.panel63.Controls.Add(this.lblBalance5_AssignmentState);
            this.panel63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel63.Location = new System.Drawing.Point(10, 85);
            this.panel63.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel63.Name = "panel63";
            this.panel63.Padding = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.panel63.Size = new System.Drawing.Size(246, 320);
            this.panel63.TabIndex = 21;
            // 
            // btnBalance5_SelAssign
            // 
            this.btnBalance5_SelAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBalance5_SelAssign.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_SelAssign.Location = new System.Drawing.Point(34, 274);
            this.btnBalance5_SelAssign.Name = "btnBalance5_SelAssign";
            this.btnBalance5_SelAssign.Size = new System.Drawing.Size(170, 33);
            this.btnBalance5_SelAssign.TabIndex = 24;
            this.btnBalance5_SelAssign.Text = "Выбор задания";
            this.btnBalance5_SelAssign.UseVisualStyleBackColor = false;
            this.btnBalance5_SelAssign.Click += new System.EventHandler(this.btnBalance5_SelAssign_Click);
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.tbBalance5_weight);
            this.panel64.Controls.Add(this.label96);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel64.Location = new System.Drawing.Point(8, 202);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(226, 56);
            this.panel64.TabIndex = 23;
            // 
            // tbBalance5_weight
            // 
            this.tbBalance5_weight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance5_weight.BackColor = System.Drawing.Color.White;
            this.tbBalance5_weight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance5_weight.Location = new System.Drawing.Point(63, 29);
            this.tbBalance5_weight.MaxLength = 9;
            this.tbBalance5_weight.Name = "tbBalance5_weight";
            this.tbBalance5_weight.ReadOnly = true;
            this.tbBalance5_weight.Size = new System.Drawing.Size(100, 26);
            this.tbBalance5_weight.TabIndex = 8;
            this.tbBalance5_weight.Text = "0";
            this.tbBalance5_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance5_weight.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance5_weight.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label96.Location = new System.Drawing.Point(53, 8);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(121, 18);
            this.label96.TabIndex = 6;
            this.label96.Text = "Текущий вес, кг";
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.tbBalance5_weightRest);
            this.panel65.Controls.Add(this.label97);
            this.panel65.Controls.Add(this.tbBalance5_weightShipped);
            this.panel65.Controls.Add(this.label98);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel65.Location = new System.Drawing.Point(8, 146);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(226, 56);
            this.panel65.TabIndex = 22;
            // 
            // tbBalance5_weightRest
            // 
            this.tbBalance5_weightRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance5_weightRest.BackColor = System.Drawing.Color.White;
            this.tbBalance5_weightRest.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance5_weightRest.Location = new System.Drawing.Point(116, 29);
            this.tbBalance5_weightRest.MaxLength = 9;
            this.tbBalance5_weightRest.Name = "tbBalance5_weightRest";
            this.tbBalance5_weightRest.ReadOnly = true;
            this.tbBalance5_weightRest.Size = new System.Drawing.Size(100, 26);
            this.tbBalance5_weightRest.TabIndex = 9;
            this.tbBalance5_weightRest.Text = "0";
            this.tbBalance5_weightRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance5_weightRest.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance5_weightRest.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label97.Location = new System.Drawing.Point(109, 8);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(120, 18);
            this.label97.TabIndex = 8;
            this.label97.Text = "Предыдущий, кг";
            // 
            // tbBalance5_weightShipped
            // 
            this.tbBalance5_weightShipped.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance5_weightShipped.BackColor = System.Drawing.Color.White;
            this.tbBalance5_weightShipped.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance5_weightShipped.Location = new System.Drawing.Point(10, 29);
            this.tbBalance5_weightShipped.MaxLength = 9;
            this.tbBalance5_weightShipped.Name = "tbBalance5_weightShipped";
            this.tbBalance5_weightShipped.ReadOnly = true;
            this.tbBalance5_weightShipped.Size = new System.Drawing.Size(100, 26);
            this.tbBalance5_weightShipped.TabIndex = 7;
            this.tbBalance5_weightShipped.Text = "0";
            this.tbBalance5_weightShipped.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance5_weightShipped.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance5_weightShipped.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label98.Location = new System.Drawing.Point(3, 8);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(89, 18);
            this.label98.TabIndex = 0;
            this.label98.Text = "Отгруж., кг";
            // 
            // panel66
            // 
            this.panel66.Controls.Add(this.tbBalance5_doseAssign);
            this.panel66.Controls.Add(this.label99);
            this.panel66.Controls.Add(this.tbBalance5_weightAssign);
            this.panel66.Controls.Add(this.label100);
            this.panel66.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel66.Location = new System.Drawing.Point(8, 90);
            this.panel66.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(226, 56);
            this.panel66.TabIndex = 21;
            // 
            // tbBalance5_doseAssign
            // 
            this.tbBalance5_doseAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance5_doseAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance5_doseAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance5_doseAssign.Location = new System.Drawing.Point(116, 29);
            this.tbBalance5_doseAssign.MaxLength = 9;
            this.tbBalance5_doseAssign.Name = "tbBalance5_doseAssign";
            this.tbBalance5_doseAssign.ReadOnly = true;
            this.tbBalance5_doseAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance5_doseAssign.TabIndex = 9;
            this.tbBalance5_doseAssign.Text = "0";
            this.tbBalance5_doseAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance5_doseAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance5_doseAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label99.Location = new System.Drawing.Point(106, 8);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(64, 18);
            this.label99.TabIndex = 8;
            this.label99.Text = "Доза, кг";
            // 
            // tbBalance5_weightAssign
            // 
            this.tbBalance5_weightAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance5_weightAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance5_weightAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance5_weightAssign.Location = new System.Drawing.Point(10, 29);
            this.tbBalance5_weightAssign.MaxLength = 9;
            this.tbBalance5_weightAssign.Name = "tbBalance5_weightAssign";
            this.tbBalance5_weightAssign.ReadOnly = true;
            this.tbBalance5_weightAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance5_weightAssign.TabIndex = 7;
            this.tbBalance5_weightAssign.Text = "0";
            this.tbBalance5_weightAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance5_weightAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance5_weightAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label100.Location = new System.Drawing.Point(3, 8);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(79, 18);
            this.label100.TabIndex = 0;
            this.label100.Text = "Задано, кг";
            // 
            // lblBalance5_Caption
            // 
            this.lblBalance5_Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance5_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance5_Caption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance5_Caption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBalance5_Caption.Location = new System.Drawing.Point(8, 30);
            this.lblBalance5_Caption.Name = "lblBalance5_Caption";
            this.lblBalance5_Caption.Size = new System.Drawing.Size(226, 60);
            this.lblBalance5_Caption.TabIndex = 14;
            this.lblBalance5_Caption.Text = "Выберите задание";
            this.lblBalance5_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalance5_AssignmentState
            // 
            this.lblBalance5_AssignmentState.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBalance5_AssignmentState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance5_AssignmentState.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblBalance5_AssignmentState.ForeColor = System.Drawing.Color.White;
            this.lblBalance5_AssignmentState.Location = new System.Drawing.Point(8, 5);
            this.lblBalance5_AssignmentState.Name = "lblBalance5_AssignmentState";
            this.lblBalance5_AssignmentState.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBalance5_AssignmentState.Size = new System.Drawing.Size(226, 25);
            this.lblBalance5_AssignmentState.TabIndex = 13;
            this.lblBalance5_AssignmentState.Text = "Задание не выбрано";
            this.lblBalance5_AssignmentState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel89
            // 
            this.panel89.Controls.Add(this.btnTermArch5);
            this.panel89.Controls.Add(this.label94);
            this.panel89.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel89.Location = new System.Drawing.Point(10, 5);
            this.panel89.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(246, 20);
            this.panel89.TabIndex = 23;
            // 
            // btnTermArch5
            // 
            this.btnTermArch5.Location = new System.Drawing.Point(9, -1);
            this.btnTermArch5.Name = "btnTermArch5";
            this.btnTermArch5.Size = new System.Drawing.Size(56, 22);
            this.btnTermArch5.TabIndex = 43;
            this.btnTermArch5.Text = "Архив";
            this.btnTermArch5.UseVisualStyleBackColor = true;
            this.btnTermArch5.Click += new System.EventHandler(this.btnTermArch5_Click);
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label94.Location = new System.Drawing.Point(78, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(91, 19);
            this.label94.TabIndex = 1;
            this.label94.Text = "Весы № 5";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.tableLayoutPanel14);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(10, 835);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1389, 128);
            this.panel4.TabIndex = 1;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.dgvAlarms, 1, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(1385, 124);
            this.tableLayoutPanel14.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dtpAlarms);
            this.panel8.Controls.Add(this.label15);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 124);
            this.panel8.TabIndex = 0;
            // 
            // dtpAlarms
            // 
            this.dtpAlarms.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpAlarms.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAlarms.Location = new System.Drawing.Point(36, 31);
            this.dtpAlarms.Name = "dtpAlarms";
            this.dtpAlarms.Size = new System.Drawing.Size(129, 27);
            this.dtpAlarms.TabIndex = 1;
            this.dtpAlarms.ValueChanged += new System.EventHandler(this.dtpAlarms_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(20, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(161, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Аварийные сообщения";
            // 
            // dgvAlarms
            // 
            this.dgvAlarms.AllowUserToAddRows = false;
            this.dgvAlarms.AllowUserToDeleteRows = false;
            this.dgvAlarms.AutoGenerateColumns = false;
            this.dgvAlarms.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlarms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlarmsCol_eventTime,
            this.AlarmsCol_idBalance,
            this.AlarmsCol_eventStatus,
            this.AlarmsCol_type,
            this.AlarmsCol_message});
            this.dgvAlarms.DataSource = this.bsAlarms;
            this.dgvAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlarms.Location = new System.Drawing.Point(205, 5);
            this.dgvAlarms.Margin = new System.Windows.Forms.Padding(5, 5, 10, 0);
            this.dgvAlarms.MultiSelect = false;
            this.dgvAlarms.Name = "dgvAlarms";
            this.dgvAlarms.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlarms.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAlarms.RowHeadersWidth = 17;
            this.dgvAlarms.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAlarms.RowTemplate.ReadOnly = true;
            this.dgvAlarms.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAlarms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAlarms.Size = new System.Drawing.Size(1170, 119);
            this.dgvAlarms.TabIndex = 1;
            this.dgvAlarms.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvAlarms_RowPrePaint);
            // 
            // AlarmsCol_eventTime
            // 
            this.AlarmsCol_eventTime.DataPropertyName = "eventTime";
            dataGridViewCellStyle11.Format = "G";
            dataGridViewCellStyle11.NullValue = null;
            this.AlarmsCol_eventTime.DefaultCellStyle = dataGridViewCellStyle11;
            this.AlarmsCol_eventTime.HeaderText = "Время";
            this.AlarmsCol_eventTime.MinimumWidth = 180;
            this.AlarmsCol_eventTime.Name = "AlarmsCol_eventTime";
            this.AlarmsCol_eventTime.ReadOnly = true;
            this.AlarmsCol_eventTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AlarmsCol_eventTime.Width = 180;
            // 
            // AlarmsCol_idBalance
            // 
            this.AlarmsCol_idBalance.DataPropertyName = "idBalance";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AlarmsCol_idBalance.DefaultCellStyle = dataGridViewCellStyle12;
            this.AlarmsCol_idBalance.HeaderText = "Весы";
            this.AlarmsCol_idBalance.MinimumWidth = 54;
            this.AlarmsCol_idBalance.Name = "AlarmsCol_idBalance";
            this.AlarmsCol_idBalance.ReadOnly = true;
            this.AlarmsCol_idBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AlarmsCol_idBalance.Width = 54;
            // 
            // AlarmsCol_eventStatus
            // 
            this.AlarmsCol_eventStatus.DataPropertyName = "eventStatus";
            this.AlarmsCol_eventStatus.HeaderText = "eventStatus";
            this.AlarmsCol_eventStatus.Name = "AlarmsCol_eventStatus";
            this.AlarmsCol_eventStatus.ReadOnly = true;
            this.AlarmsCol_eventStatus.Visible = false;
            // 
            // AlarmsCol_type
            // 
            this.AlarmsCol_type.DataPropertyName = "Type";
            this.AlarmsCol_type.HeaderText = "Тип";
            this.AlarmsCol_type.MinimumWidth = 150;
            this.AlarmsCol_type.Name = "AlarmsCol_type";
            this.AlarmsCol_type.ReadOnly = true;
            this.AlarmsCol_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AlarmsCol_type.Width = 150;
            // 
            // AlarmsCol_message
            // 
            this.AlarmsCol_message.DataPropertyName = "Message";
            this.AlarmsCol_message.HeaderText = "Сообщение";
            this.AlarmsCol_message.MinimumWidth = 500;
            this.AlarmsCol_message.Name = "AlarmsCol_message";
            this.AlarmsCol_message.ReadOnly = true;
            this.AlarmsCol_message.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AlarmsCol_message.Width = 500;
            // 
            // bsAlarms
            // 
            this.bsAlarms.DataMember = "Alarms";
            this.bsAlarms.DataSource = this.dsBalanceAlarm;
            // 
            // dsBalanceAlarm
            // 
            this.dsBalanceAlarm.DataSetName = "DataSetBalanceAlarm";
            this.dsBalanceAlarm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pageMainParams
            // 
            this.pageMainParams.Controls.Add(this.tabControlParams);
            this.pageMainParams.Controls.Add(this.panMainParams);
            this.pageMainParams.Location = new System.Drawing.Point(4, 5);
            this.pageMainParams.Name = "pageMainParams";
            this.pageMainParams.Padding = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.pageMainParams.Size = new System.Drawing.Size(1399, 963);
            this.pageMainParams.TabIndex = 2;
            this.pageMainParams.UseVisualStyleBackColor = true;
            // 
            // tabControlParams
            // 
            this.tabControlParams.Controls.Add(this.pageParamsTerminal);
            this.tabControlParams.Controls.Add(this.pageParamsBalance);
            this.tabControlParams.Controls.Add(this.pageParamsReference);
            this.tabControlParams.Controls.Add(this.pageParamsBackupRestore);
            this.tabControlParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlParams.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControlParams.Location = new System.Drawing.Point(4, 54);
            this.tabControlParams.Name = "tabControlParams";
            this.tabControlParams.SelectedIndex = 0;
            this.tabControlParams.Size = new System.Drawing.Size(1391, 905);
            this.tabControlParams.TabIndex = 0;
            this.tabControlParams.SelectedIndexChanged += new System.EventHandler(this.tabControlParams_SelectedIndexChanged);
            // 
            // pageParamsTerminal
            // 
            this.pageParamsTerminal.BackColor = System.Drawing.SystemColors.Control;
            this.pageParamsTerminal.Controls.Add(this.tableLayoutPanel13);
            this.pageParamsTerminal.Location = new System.Drawing.Point(4, 28);
            this.pageParamsTerminal.Name = "pageParamsTerminal";
            this.pageParamsTerminal.Padding = new System.Windows.Forms.Padding(3);
            this.pageParamsTerminal.Size = new System.Drawing.Size(1383, 873);
            this.pageParamsTerminal.TabIndex = 0;
            this.pageParamsTerminal.Text = "Терминалы";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.gbParamsTerminal6, 0, 5);
            this.tableLayoutPanel13.Controls.Add(this.gbParamsTerminal5, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.gbParamsTerminal4, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.gbParamsTerminal3, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.gbParamsTerminal2, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.gbParamsTerminal1, 0, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(133, 59);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 6;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(555, 746);
            this.tableLayoutPanel13.TabIndex = 1;
            // 
            // gbParamsTerminal6
            // 
            this.gbParamsTerminal6.Controls.Add(this.chbParamsTerminal6);
            this.gbParamsTerminal6.Controls.Add(this.tlpParamsTerminal6);
            this.gbParamsTerminal6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParamsTerminal6.Location = new System.Drawing.Point(3, 578);
            this.gbParamsTerminal6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.gbParamsTerminal6.Name = "gbParamsTerminal6";
            this.gbParamsTerminal6.Size = new System.Drawing.Size(549, 153);
            this.gbParamsTerminal6.TabIndex = 5;
            this.gbParamsTerminal6.TabStop = false;
            this.gbParamsTerminal6.Text = "Контроллер СДАУ";
            // 
            // chbParamsTerminal6
            // 
            this.chbParamsTerminal6.AutoSize = true;
            this.chbParamsTerminal6.Location = new System.Drawing.Point(42, 44);
            this.chbParamsTerminal6.Name = "chbParamsTerminal6";
            this.chbParamsTerminal6.Size = new System.Drawing.Size(15, 14);
            this.chbParamsTerminal6.TabIndex = 3;
            this.chbParamsTerminal6.Tag = "5";
            this.chbParamsTerminal6.UseVisualStyleBackColor = true;
            this.chbParamsTerminal6.CheckedChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // tlpParamsTerminal6
            // 
            this.tlpParamsTerminal6.ColumnCount = 4;
            this.tlpParamsTerminal6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParamsTerminal6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParamsTerminal6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal6.Controls.Add(this.tbParams_Port6, 3, 0);
            this.tlpParamsTerminal6.Controls.Add(this.label58, 2, 0);
            this.tlpParamsTerminal6.Controls.Add(this.label59, 0, 0);
            this.tlpParamsTerminal6.Controls.Add(this.tbParams_Ip6, 1, 0);
            this.tlpParamsTerminal6.Enabled = false;
            this.tlpParamsTerminal6.Location = new System.Drawing.Point(55, 35);
            this.tlpParamsTerminal6.Name = "tlpParamsTerminal6";
            this.tlpParamsTerminal6.RowCount = 1;
            this.tlpParamsTerminal6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParamsTerminal6.Size = new System.Drawing.Size(426, 44);
            this.tlpParamsTerminal6.TabIndex = 2;
            // 
            // tbParams_Port6
            // 
            this.tbParams_Port6.Location = new System.Drawing.Point(333, 3);
            this.tbParams_Port6.Name = "tbParams_Port6";
            this.tbParams_Port6.Size = new System.Drawing.Size(64, 27);
            this.tbParams_Port6.TabIndex = 3;
            this.tbParams_Port6.Text = "225";
            this.tbParams_Port6.TextChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // label58
            // 
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(278, 0);
            this.label58.Name = "label58";
            this.label58.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label58.Size = new System.Drawing.Size(49, 25);
            this.label58.TabIndex = 2;
            this.label58.Text = "Порт";
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(24, 0);
            this.label59.Name = "label59";
            this.label59.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label59.Size = new System.Drawing.Size(73, 25);
            this.label59.TabIndex = 0;
            this.label59.Text = "IP адрес";
            // 
            // tbParams_Ip6
            // 
            this.tbParams_Ip6.Location = new System.Drawing.Point(103, 3);
            this.tbParams_Ip6.Name = "tbParams_Ip6";
            this.tbParams_Ip6.Size = new System.Drawing.Size(144, 27);
            this.tbParams_Ip6.TabIndex = 1;
            this.tbParams_Ip6.Text = "225.225.225.225";
            this.tbParams_Ip6.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Ip6.Leave += new System.EventHandler(this.tbParamsIP_Leave);
            // 
            // gbParamsTerminal5
            // 
            this.gbParamsTerminal5.Controls.Add(this.chbParamsTerminal5);
            this.gbParamsTerminal5.Controls.Add(this.tlpParamsTerminal5);
            this.gbParamsTerminal5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParamsTerminal5.Location = new System.Drawing.Point(3, 463);
            this.gbParamsTerminal5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.gbParamsTerminal5.Name = "gbParamsTerminal5";
            this.gbParamsTerminal5.Size = new System.Drawing.Size(549, 97);
            this.gbParamsTerminal5.TabIndex = 4;
            this.gbParamsTerminal5.TabStop = false;
            this.gbParamsTerminal5.Text = "Терминал 5";
            // 
            // chbParamsTerminal5
            // 
            this.chbParamsTerminal5.AutoSize = true;
            this.chbParamsTerminal5.Location = new System.Drawing.Point(42, 44);
            this.chbParamsTerminal5.Name = "chbParamsTerminal5";
            this.chbParamsTerminal5.Size = new System.Drawing.Size(15, 14);
            this.chbParamsTerminal5.TabIndex = 3;
            this.chbParamsTerminal5.Tag = "5";
            this.chbParamsTerminal5.UseVisualStyleBackColor = true;
            this.chbParamsTerminal5.CheckedChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // tlpParamsTerminal5
            // 
            this.tlpParamsTerminal5.ColumnCount = 4;
            this.tlpParamsTerminal5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParamsTerminal5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParamsTerminal5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal5.Controls.Add(this.tbParams_Port5, 3, 0);
            this.tlpParamsTerminal5.Controls.Add(this.label38, 2, 0);
            this.tlpParamsTerminal5.Controls.Add(this.label41, 0, 0);
            this.tlpParamsTerminal5.Controls.Add(this.tbParams_Ip5, 1, 0);
            this.tlpParamsTerminal5.Enabled = false;
            this.tlpParamsTerminal5.Location = new System.Drawing.Point(55, 35);
            this.tlpParamsTerminal5.Name = "tlpParamsTerminal5";
            this.tlpParamsTerminal5.RowCount = 1;
            this.tlpParamsTerminal5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParamsTerminal5.Size = new System.Drawing.Size(426, 44);
            this.tlpParamsTerminal5.TabIndex = 2;
            // 
            // tbParams_Port5
            // 
            this.tbParams_Port5.Location = new System.Drawing.Point(333, 3);
            this.tbParams_Port5.Name = "tbParams_Port5";
            this.tbParams_Port5.Size = new System.Drawing.Size(64, 27);
            this.tbParams_Port5.TabIndex = 3;
            this.tbParams_Port5.Text = "225";
            this.tbParams_Port5.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Port5.Leave += new System.EventHandler(this.tbParamsPort_Leave);
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(278, 0);
            this.label38.Name = "label38";
            this.label38.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label38.Size = new System.Drawing.Size(49, 25);
            this.label38.TabIndex = 2;
            this.label38.Text = "Порт";
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(24, 0);
            this.label41.Name = "label41";
            this.label41.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label41.Size = new System.Drawing.Size(73, 25);
            this.label41.TabIndex = 0;
            this.label41.Text = "IP адрес";
            // 
            // tbParams_Ip5
            // 
            this.tbParams_Ip5.Location = new System.Drawing.Point(103, 3);
            this.tbParams_Ip5.Name = "tbParams_Ip5";
            this.tbParams_Ip5.Size = new System.Drawing.Size(144, 27);
            this.tbParams_Ip5.TabIndex = 1;
            this.tbParams_Ip5.Text = "225.225.225.225";
            this.tbParams_Ip5.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Ip5.Leave += new System.EventHandler(this.tbParamsIP_Leave);
            // 
            // gbParamsTerminal4
            // 
            this.gbParamsTerminal4.Controls.Add(this.chbParamsTerminal4);
            this.gbParamsTerminal4.Controls.Add(this.tlpParamsTerminal4);
            this.gbParamsTerminal4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParamsTerminal4.Location = new System.Drawing.Point(3, 348);
            this.gbParamsTerminal4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.gbParamsTerminal4.Name = "gbParamsTerminal4";
            this.gbParamsTerminal4.Size = new System.Drawing.Size(549, 97);
            this.gbParamsTerminal4.TabIndex = 3;
            this.gbParamsTerminal4.TabStop = false;
            this.gbParamsTerminal4.Text = "Терминал 4";
            // 
            // chbParamsTerminal4
            // 
            this.chbParamsTerminal4.AutoSize = true;
            this.chbParamsTerminal4.Location = new System.Drawing.Point(42, 44);
            this.chbParamsTerminal4.Name = "chbParamsTerminal4";
            this.chbParamsTerminal4.Size = new System.Drawing.Size(15, 14);
            this.chbParamsTerminal4.TabIndex = 2;
            this.chbParamsTerminal4.Tag = "4";
            this.chbParamsTerminal4.UseVisualStyleBackColor = true;
            this.chbParamsTerminal4.CheckedChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // tlpParamsTerminal4
            // 
            this.tlpParamsTerminal4.ColumnCount = 4;
            this.tlpParamsTerminal4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParamsTerminal4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParamsTerminal4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal4.Controls.Add(this.tbParams_Port4, 3, 0);
            this.tlpParamsTerminal4.Controls.Add(this.label36, 2, 0);
            this.tlpParamsTerminal4.Controls.Add(this.label37, 0, 0);
            this.tlpParamsTerminal4.Controls.Add(this.tbParams_Ip4, 1, 0);
            this.tlpParamsTerminal4.Enabled = false;
            this.tlpParamsTerminal4.Location = new System.Drawing.Point(55, 35);
            this.tlpParamsTerminal4.Name = "tlpParamsTerminal4";
            this.tlpParamsTerminal4.RowCount = 1;
            this.tlpParamsTerminal4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParamsTerminal4.Size = new System.Drawing.Size(426, 44);
            this.tlpParamsTerminal4.TabIndex = 2;
            // 
            // tbParams_Port4
            // 
            this.tbParams_Port4.Location = new System.Drawing.Point(333, 3);
            this.tbParams_Port4.Name = "tbParams_Port4";
            this.tbParams_Port4.Size = new System.Drawing.Size(64, 27);
            this.tbParams_Port4.TabIndex = 3;
            this.tbParams_Port4.Text = "225";
            this.tbParams_Port4.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Port4.Leave += new System.EventHandler(this.tbParamsPort_Leave);
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(278, 0);
            this.label36.Name = "label36";
            this.label36.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label36.Size = new System.Drawing.Size(49, 25);
            this.label36.TabIndex = 2;
            this.label36.Text = "Порт";
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(24, 0);
            this.label37.Name = "label37";
            this.label37.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label37.Size = new System.Drawing.Size(73, 25);
            this.label37.TabIndex = 0;
            this.label37.Text = "IP адрес";
            // 
            // tbParams_Ip4
            // 
            this.tbParams_Ip4.Location = new System.Drawing.Point(103, 3);
            this.tbParams_Ip4.Name = "tbParams_Ip4";
            this.tbParams_Ip4.Size = new System.Drawing.Size(144, 27);
            this.tbParams_Ip4.TabIndex = 1;
            this.tbParams_Ip4.Text = "225.225.225.225";
            this.tbParams_Ip4.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Ip4.Leave += new System.EventHandler(this.tbParamsIP_Leave);
            // 
            // gbParamsTerminal3
            // 
            this.gbParamsTerminal3.Controls.Add(this.chbParamsTerminal3);
            this.gbParamsTerminal3.Controls.Add(this.tlpParamsTerminal3);
            this.gbParamsTerminal3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParamsTerminal3.Location = new System.Drawing.Point(3, 233);
            this.gbParamsTerminal3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.gbParamsTerminal3.Name = "gbParamsTerminal3";
            this.gbParamsTerminal3.Size = new System.Drawing.Size(549, 97);
            this.gbParamsTerminal3.TabIndex = 2;
            this.gbParamsTerminal3.TabStop = false;
            this.gbParamsTerminal3.Text = "Терминал 3";
            // 
            // chbParamsTerminal3
            // 
            this.chbParamsTerminal3.AutoSize = true;
            this.chbParamsTerminal3.Location = new System.Drawing.Point(42, 44);
            this.chbParamsTerminal3.Name = "chbParamsTerminal3";
            this.chbParamsTerminal3.Size = new System.Drawing.Size(15, 14);
            this.chbParamsTerminal3.TabIndex = 2;
            this.chbParamsTerminal3.Tag = "3";
            this.chbParamsTerminal3.UseVisualStyleBackColor = true;
            this.chbParamsTerminal3.CheckedChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // tlpParamsTerminal3
            // 
            this.tlpParamsTerminal3.ColumnCount = 4;
            this.tlpParamsTerminal3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParamsTerminal3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParamsTerminal3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal3.Controls.Add(this.tbParams_Port3, 3, 0);
            this.tlpParamsTerminal3.Controls.Add(this.label34, 2, 0);
            this.tlpParamsTerminal3.Controls.Add(this.label35, 0, 0);
            this.tlpParamsTerminal3.Controls.Add(this.tbParams_Ip3, 1, 0);
            this.tlpParamsTerminal3.Enabled = false;
            this.tlpParamsTerminal3.Location = new System.Drawing.Point(55, 35);
            this.tlpParamsTerminal3.Name = "tlpParamsTerminal3";
            this.tlpParamsTerminal3.RowCount = 1;
            this.tlpParamsTerminal3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParamsTerminal3.Size = new System.Drawing.Size(426, 44);
            this.tlpParamsTerminal3.TabIndex = 2;
            // 
            // tbParams_Port3
            // 
            this.tbParams_Port3.Location = new System.Drawing.Point(333, 3);
            this.tbParams_Port3.Name = "tbParams_Port3";
            this.tbParams_Port3.Size = new System.Drawing.Size(64, 27);
            this.tbParams_Port3.TabIndex = 3;
            this.tbParams_Port3.Text = "225";
            this.tbParams_Port3.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Port3.Leave += new System.EventHandler(this.tbParamsPort_Leave);
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(278, 0);
            this.label34.Name = "label34";
            this.label34.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label34.Size = new System.Drawing.Size(49, 25);
            this.label34.TabIndex = 2;
            this.label34.Text = "Порт";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(24, 0);
            this.label35.Name = "label35";
            this.label35.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label35.Size = new System.Drawing.Size(73, 25);
            this.label35.TabIndex = 0;
            this.label35.Text = "IP адрес";
            // 
            // tbParams_Ip3
            // 
            this.tbParams_Ip3.Location = new System.Drawing.Point(103, 3);
            this.tbParams_Ip3.Name = "tbParams_Ip3";
            this.tbParams_Ip3.Size = new System.Drawing.Size(144, 27);
            this.tbParams_Ip3.TabIndex = 1;
            this.tbParams_Ip3.Text = "225.225.225.225";
            this.tbParams_Ip3.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Ip3.Leave += new System.EventHandler(this.tbParamsIP_Leave);
            // 
            // gbParamsTerminal2
            // 
            this.gbParamsTerminal2.Controls.Add(this.chbParamsTerminal2);
            this.gbParamsTerminal2.Controls.Add(this.tlpParamsTerminal2);
            this.gbParamsTerminal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParamsTerminal2.Location = new System.Drawing.Point(3, 118);
            this.gbParamsTerminal2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.gbParamsTerminal2.Name = "gbParamsTerminal2";
            this.gbParamsTerminal2.Size = new System.Drawing.Size(549, 97);
            this.gbParamsTerminal2.TabIndex = 1;
            this.gbParamsTerminal2.TabStop = false;
            this.gbParamsTerminal2.Text = "Терминал 2";
            // 
            // chbParamsTerminal2
            // 
            this.chbParamsTerminal2.AutoSize = true;
            this.chbParamsTerminal2.Location = new System.Drawing.Point(42, 44);
            this.chbParamsTerminal2.Name = "chbParamsTerminal2";
            this.chbParamsTerminal2.Size = new System.Drawing.Size(15, 14);
            this.chbParamsTerminal2.TabIndex = 2;
            this.chbParamsTerminal2.Tag = "2";
            this.chbParamsTerminal2.UseVisualStyleBackColor = true;
            this.chbParamsTerminal2.CheckedChanged += new System.EventHandler(this.ParametersChanged);
            // 
            // tlpParamsTerminal2
            // 
            this.tlpParamsTerminal2.ColumnCount = 4;
            this.tlpParamsTerminal2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParamsTerminal2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParamsTerminal2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal2.Controls.Add(this.tbParams_Port2, 3, 0);
            this.tlpParamsTerminal2.Controls.Add(this.label31, 2, 0);
            this.tlpParamsTerminal2.Controls.Add(this.label32, 0, 0);
            this.tlpParamsTerminal2.Controls.Add(this.tbParams_Ip2, 1, 0);
            this.tlpParamsTerminal2.Enabled = false;
            this.tlpParamsTerminal2.Location = new System.Drawing.Point(55, 35);
            this.tlpParamsTerminal2.Name = "tlpParamsTerminal2";
            this.tlpParamsTerminal2.RowCount = 1;
            this.tlpParamsTerminal2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParamsTerminal2.Size = new System.Drawing.Size(426, 44);
            this.tlpParamsTerminal2.TabIndex = 2;
            // 
            // tbParams_Port2
            // 
            this.tbParams_Port2.Location = new System.Drawing.Point(333, 3);
            this.tbParams_Port2.Name = "tbParams_Port2";
            this.tbParams_Port2.Size = new System.Drawing.Size(64, 27);
            this.tbParams_Port2.TabIndex = 3;
            this.tbParams_Port2.Text = "225";
            this.tbParams_Port2.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Port2.Leave += new System.EventHandler(this.tbParamsPort_Leave);
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(278, 0);
            this.label31.Name = "label31";
            this.label31.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label31.Size = new System.Drawing.Size(49, 25);
            this.label31.TabIndex = 2;
            this.label31.Text = "Порт";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(24, 0);
            this.label32.Name = "label32";
            this.label32.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label32.Size = new System.Drawing.Size(73, 25);
            this.label32.TabIndex = 0;
            this.label32.Text = "IP адрес";
            // 
            // tbParams_Ip2
            // 
            this.tbParams_Ip2.Location = new System.Drawing.Point(103, 3);
            this.tbParams_Ip2.Name = "tbParams_Ip2";
            this.tbParams_Ip2.Size = new System.Drawing.Size(144, 27);
            this.tbParams_Ip2.TabIndex = 1;
            this.tbParams_Ip2.Text = "225.225.225.225";
            this.tbParams_Ip2.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Ip2.Leave += new System.EventHandler(this.tbParamsIP_Leave);
            // 
            // gbParamsTerminal1
            // 
            this.gbParamsTerminal1.Controls.Add(this.chbParamsTerminal1);
            this.gbParamsTerminal1.Controls.Add(this.tlpParamsTerminal1);
            this.gbParamsTerminal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbParamsTerminal1.Location = new System.Drawing.Point(3, 3);
            this.gbParamsTerminal1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.gbParamsTerminal1.Name = "gbParamsTerminal1";
            this.gbParamsTerminal1.Size = new System.Drawing.Size(549, 97);
            this.gbParamsTerminal1.TabIndex = 0;
            this.gbParamsTerminal1.TabStop = false;
            this.gbParamsTerminal1.Text = "Терминал 1";
            // 
            // chbParamsTerminal1
            // 
            this.chbParamsTerminal1.AutoSize = true;
            this.chbParamsTerminal1.Location = new System.Drawing.Point(42, 45);
            this.chbParamsTerminal1.Name = "chbParamsTerminal1";
            this.chbParamsTerminal1.Size = new System.Drawing.Size(15, 14);
            this.chbParamsTerminal1.TabIndex = 1;
            this.chbParamsTerminal1.Tag = "1";
            this.chbParamsTerminal1.UseVisualStyleBackColor = true;
            this.chbParamsTerminal1.CheckedChanged += new System.EventHandler(this.ParametersChanged);
        }
	}
}
