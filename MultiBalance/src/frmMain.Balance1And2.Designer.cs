namespace MultiBalance
{
    partial class frmMain
    {
        private void InitializeComponentBalance1And2()
        {
            // 
            // pageMainBalance
            // 
            this.pageMainBalance.Controls.Add(this.panBalance1);
            this.pageMainBalance.Controls.Add(this.panBalance2);
            this.pageMainBalance.Controls.Add(this.panBalance3);
            this.pageMainBalance.Controls.Add(this.panBalance4);
            this.pageMainBalance.Controls.Add(this.panBalance5);
            this.pageMainBalance.Controls.Add(this.panel4);
            this.pageMainBalance.Location = new System.Drawing.Point(4, 5);
            this.pageMainBalance.Margin = new System.Windows.Forms.Padding(0);
            this.pageMainBalance.Name = "pageMainBalance";
            this.pageMainBalance.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.pageMainBalance.Size = new System.Drawing.Size(1399, 963);
            this.pageMainBalance.TabIndex = 4;
            this.pageMainBalance.UseVisualStyleBackColor = true;
            // 
            // panBalance1
            // 
            this.panBalance1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panBalance1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBalance1.Controls.Add(this.tableLayoutPanel3);
            this.panBalance1.Location = new System.Drawing.Point(10, 10);
            this.panBalance1.Name = "panBalance1";
            this.panBalance1.Size = new System.Drawing.Size(270, 815);
            this.panBalance1.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel29, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.panel24, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel30, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel85, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(266, 811);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.lblBalance1_Message);
            this.panel29.Controls.Add(this.panControl1);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(10, 410);
            this.panel29.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(246, 95);
            this.panel29.TabIndex = 19;
            // 
            // lblBalance1_Message
            // 
            this.lblBalance1_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance1_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance1_Message.ForeColor = System.Drawing.Color.Red;
            this.lblBalance1_Message.Location = new System.Drawing.Point(0, 0);
            this.lblBalance1_Message.Name = "lblBalance1_Message";
            this.lblBalance1_Message.Size = new System.Drawing.Size(246, 17);
            this.lblBalance1_Message.TabIndex = 0;
            this.lblBalance1_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panControl1
            // 
            this.panControl1.Controls.Add(this.panBreakAss1);
            this.panControl1.Controls.Add(this.btnBalance1_Pult);
            this.panControl1.Controls.Add(this.btnBalance1_Manual);
            this.panControl1.Controls.Add(this.panel41);
            this.panControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panControl1.Location = new System.Drawing.Point(0, 17);
            this.panControl1.Name = "panControl1";
            this.panControl1.Size = new System.Drawing.Size(246, 78);
            this.panControl1.TabIndex = 1;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.btnBalance1_Unload);
            this.panel41.Controls.Add(this.btnBalance1_Pause);
            this.panel41.Controls.Add(this.btnBalance1_Start);
            this.panel41.Controls.Add(this.btnBalance1_Stop);
            this.panel41.Location = new System.Drawing.Point(0, 0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(246, 39);
            this.panel41.TabIndex = 0;
            // 
            // btnBalance1_Unload
            // 
            this.btnBalance1_Unload.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_Unload.Location = new System.Drawing.Point(153, 3);
            this.btnBalance1_Unload.Name = "btnBalance1_Unload";
            this.btnBalance1_Unload.Size = new System.Drawing.Size(90, 33);
            this.btnBalance1_Unload.TabIndex = 8;
            this.btnBalance1_Unload.Text = "Выгрузка";
            this.btnBalance1_Unload.UseVisualStyleBackColor = false;
            this.btnBalance1_Unload.Click += new System.EventHandler(this.btnBalance1_Unload_Click);
            // 
            // btnBalance1_Pause
            // 
            this.btnBalance1_Pause.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_Pause.Location = new System.Drawing.Point(84, 3);
            this.btnBalance1_Pause.Name = "btnBalance1_Pause";
            this.btnBalance1_Pause.Size = new System.Drawing.Size(67, 33);
            this.btnBalance1_Pause.TabIndex = 6;
            this.btnBalance1_Pause.Text = "Пауза";
            this.btnBalance1_Pause.UseVisualStyleBackColor = false;
            this.btnBalance1_Pause.Click += new System.EventHandler(this.btnBalance1_Pause_Click);
            // 
            // btnBalance1_Start
            // 
            this.btnBalance1_Start.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_Start.Location = new System.Drawing.Point(7, 3);
            this.btnBalance1_Start.Name = "btnBalance1_Start";
            this.btnBalance1_Start.Size = new System.Drawing.Size(75, 33);
            this.btnBalance1_Start.TabIndex = 5;
            this.btnBalance1_Start.Text = "Старт";
            this.btnBalance1_Start.UseVisualStyleBackColor = false;
            this.btnBalance1_Start.Click += new System.EventHandler(this.btnBalance1_Start_Click);
            // 
            // btnBalance1_Stop
            // 
            this.btnBalance1_Stop.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_Stop.Location = new System.Drawing.Point(94, 22);
            this.btnBalance1_Stop.Name = "btnBalance1_Stop";
            this.btnBalance1_Stop.Size = new System.Drawing.Size(75, 33);
            this.btnBalance1_Stop.TabIndex = 7;
            this.btnBalance1_Stop.Text = "Стоп";
            this.btnBalance1_Stop.UseVisualStyleBackColor = false;
            this.btnBalance1_Stop.Visible = false;
            this.btnBalance1_Stop.Click += new System.EventHandler(this.btnBalance1_Stop_Click);
            // 
            // btnBalance1_Manual
            // 
            this.btnBalance1_Manual.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_Manual.Location = new System.Drawing.Point(8, 42);
            this.btnBalance1_Manual.Name = "btnBalance1_Manual";
            this.btnBalance1_Manual.Size = new System.Drawing.Size(110, 33);
            this.btnBalance1_Manual.TabIndex = 1;
            this.btnBalance1_Manual.Text = "Ручной";
            this.btnBalance1_Manual.UseVisualStyleBackColor = false;
            this.btnBalance1_Manual.Click += new System.EventHandler(this.btnBalance1_Manual_Click);
            // 
            // btnBalance1_Pult
            // 
            this.btnBalance1_Pult.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_Pult.Location = new System.Drawing.Point(128, 42);
            this.btnBalance1_Pult.Name = "btnBalance1_Pult";
            this.btnBalance1_Pult.Size = new System.Drawing.Size(110, 33);
            this.btnBalance1_Pult.TabIndex = 2;
            this.btnBalance1_Pult.Text = "Пульт";
            this.btnBalance1_Pult.UseVisualStyleBackColor = false;
            this.btnBalance1_Pult.Click += new System.EventHandler(this.btnBalance1_Pult_Click);
            // 
            // panBreakAss1
            // 
            this.panBreakAss1.Controls.Add(this.groupBox18);
            this.panBreakAss1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBreakAss1.Location = new System.Drawing.Point(0, 0);
            this.panBreakAss1.Name = "panBreakAss1";
            this.panBreakAss1.Size = new System.Drawing.Size(246, 78);
            this.panBreakAss1.TabIndex = 0;
            this.panBreakAss1.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.btnBreakAss1_Break);
            this.groupBox18.Controls.Add(this.btnBreakAss1_Continue);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox18.ForeColor = System.Drawing.Color.Red;
            this.groupBox18.Location = new System.Drawing.Point(0, 0);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(246, 78);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Задание прервано";
            // 
            // btnBreakAss1_Break
            // 
            this.btnBreakAss1_Break.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss1_Break.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss1_Break.Location = new System.Drawing.Point(6, 30);
            this.btnBreakAss1_Break.Name = "btnBreakAss1_Break";
            this.btnBreakAss1_Break.Size = new System.Drawing.Size(104, 33);
            this.btnBreakAss1_Break.TabIndex = 0;
            this.btnBreakAss1_Break.Text = "Прервать";
            this.btnBreakAss1_Break.UseVisualStyleBackColor = true;
            this.btnBreakAss1_Break.Click += new System.EventHandler(this.btnBreakAss1_Break_Click);
            // 
            // btnBreakAss1_Continue
            // 
            this.btnBreakAss1_Continue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss1_Continue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss1_Continue.Location = new System.Drawing.Point(112, 30);
            this.btnBreakAss1_Continue.Name = "btnBreakAss1_Continue";
            this.btnBreakAss1_Continue.Size = new System.Drawing.Size(128, 33);
            this.btnBreakAss1_Continue.TabIndex = 1;
            this.btnBreakAss1_Continue.Text = "Продолжить";
            this.btnBreakAss1_Continue.UseVisualStyleBackColor = true;
            this.btnBreakAss1_Continue.Click += new System.EventHandler(this.btnBreakAss1_Continue_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.pbLed2);
            this.panel24.Controls.Add(this.pbLed1);
            this.panel24.Controls.Add(this.label27);
            this.panel24.Controls.Add(this.panel32);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(10, 30);
            this.panel24.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(246, 50);
            this.panel24.TabIndex = 18;
            // 
            // pbLed2
            // 
            this.pbLed2.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed2.Location = new System.Drawing.Point(179, 12);
            this.pbLed2.Name = "pbLed2";
            this.pbLed2.Size = new System.Drawing.Size(24, 24);
            this.pbLed2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed2.TabIndex = 38;
            this.pbLed2.TabStop = false;
            // 
            // pbLed1
            // 
            this.pbLed1.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed1.Location = new System.Drawing.Point(149, 12);
            this.pbLed1.Name = "pbLed1";
            this.pbLed1.Size = new System.Drawing.Size(24, 24);
            this.pbLed1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed1.TabIndex = 37;
            this.pbLed1.TabStop = false;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(16, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(117, 39);
            this.label27.TabIndex = 0;
            this.label27.Text = "Связь с терминалом";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel32.Location = new System.Drawing.Point(137, 6);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(78, 36);
            this.panel32.TabIndex = 39;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.lblDisable1);
            this.panel30.Controls.Add(this.panel33);
            this.panel30.Controls.Add(this.pbHValve1);
            this.panel30.Controls.Add(this.pbLValve1);
            this.panel30.Controls.Add(this.pictureBox2);
            this.panel30.Controls.Add(this.panWeighDone1);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 455);
            this.panel30.Margin = new System.Windows.Forms.Padding(0);
            this.panel30.Name = "panel30";
            this.panel30.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel30.Size = new System.Drawing.Size(266, 270);
            this.panel30.TabIndex = 20;
            // 
            // lblDisable1
            // 
            this.lblDisable1.AutoSize = true;
            this.lblDisable1.BackColor = System.Drawing.Color.White;
            this.lblDisable1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisable1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDisable1.ForeColor = System.Drawing.Color.Red;
            this.lblDisable1.Location = new System.Drawing.Point(99, 124);
            this.lblDisable1.Name = "lblDisable1";
            this.lblDisable1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDisable1.Size = new System.Drawing.Size(91, 30);
            this.lblDisable1.TabIndex = 8;
            this.lblDisable1.Text = "Запрет";
            this.lblDisable1.Visible = false;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.White;
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Location = new System.Drawing.Point(166, 90);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(18, 112);
            this.panel33.TabIndex = 3;
            // 
            // panel34
            // 
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Controls.Add(this.panFillPercent1);
            this.panel34.Location = new System.Drawing.Point(4, 4);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(8, 102);
            this.panel34.TabIndex = 0;
            // 
            // panFillPercent1
            // 
            this.panFillPercent1.BackColor = System.Drawing.Color.Goldenrod;
            this.panFillPercent1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFillPercent1.Location = new System.Drawing.Point(0, 95);
            this.panFillPercent1.Name = "panFillPercent1";
            this.panFillPercent1.Size = new System.Drawing.Size(6, 5);
            this.panFillPercent1.TabIndex = 0;
            // 
            // pbHValve1
            // 
            this.pbHValve1.Image = global::MultiBalance.Properties.Resources.BunkVesy_HW;
            this.pbHValve1.Location = new System.Drawing.Point(48, 8);
            this.pbHValve1.Name = "pbHValve1";
            this.pbHValve1.Size = new System.Drawing.Size(190, 47);
            this.pbHValve1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHValve1.TabIndex = 2;
            this.pbHValve1.TabStop = false;
            // 
            // pbLValve1
            // 
            this.pbLValve1.Image = global::MultiBalance.Properties.Resources.BunkVesy_LW;
            this.pbLValve1.Location = new System.Drawing.Point(48, 239);
            this.pbLValve1.Name = "pbLValve1";
            this.pbLValve1.Size = new System.Drawing.Size(190, 28);
            this.pbLValve1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLValve1.TabIndex = 1;
            this.pbLValve1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MultiBalance.Properties.Resources.BunkVesy;
            this.pictureBox2.Location = new System.Drawing.Point(48, 59);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(190, 180);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // panWeighDone1
            // 
            this.panWeighDone1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWeighDone1.Controls.Add(this.tableLayoutPanel18);
            this.panWeighDone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWeighDone1.Location = new System.Drawing.Point(10, 0);
            this.panWeighDone1.Name = "panWeighDone1";
            this.panWeighDone1.Size = new System.Drawing.Size(246, 270);
            this.panWeighDone1.TabIndex = 6;
            this.panWeighDone1.Visible = false;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.label43, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.lblTime, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.btnWeighDoneOk1, 0, 4);
            this.tableLayoutPanel18.Controls.Add(this.lblWeighing, 0, 1);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(21, 51);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 6;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(200, 186);
            this.tableLayoutPanel18.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label43.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label43.ForeColor = System.Drawing.Color.ForestGreen;
            this.label43.Location = new System.Drawing.Point(3, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(194, 39);
            this.label43.TabIndex = 2;
            this.label43.Tag = "1";
            this.label43.Text = "Задание завершено. Общий вес";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTime.AutoSize = true;
            this.lblTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTime.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTime.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblTime.Location = new System.Drawing.Point(73, 80);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(53, 19);
            this.lblTime.TabIndex = 0;
            this.lblTime.Tag = "3";
            this.lblTime.Text = "Время";
            // 
            // btnWeighDoneOk1
            // 
            this.btnWeighDoneOk1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnWeighDoneOk1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWeighDoneOk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnWeighDoneOk1.Location = new System.Drawing.Point(62, 127);
            this.btnWeighDoneOk1.Name = "btnWeighDoneOk1";
            this.btnWeighDoneOk1.Size = new System.Drawing.Size(75, 30);
            this.btnWeighDoneOk1.TabIndex = 4;
            this.btnWeighDoneOk1.Text = "OK";
            this.btnWeighDoneOk1.UseVisualStyleBackColor = true;
            this.btnWeighDoneOk1.Click += new System.EventHandler(this.btnWeighDoneOk1_Click);
            // 
            // lblWeighing
            // 
            this.lblWeighing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblWeighing.AutoSize = true;
            this.lblWeighing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWeighing.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblWeighing.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblWeighing.Location = new System.Drawing.Point(86, 40);
            this.lblWeighing.Name = "lblWeighing";
            this.lblWeighing.Size = new System.Drawing.Size(27, 30);
            this.lblWeighing.TabIndex = 3;
            this.lblWeighing.Tag = "2";
            this.lblWeighing.Text = "кг";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.btnBalance1_SelAssign);
            this.panel5.Controls.Add(this.panel31);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.lblBalance1_Caption);
            this.panel5.Controls.Add(this.lblBalance1_AssignmentState);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(10, 85);
            this.panel5.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.panel5.Size = new System.Drawing.Size(246, 320);
            this.panel5.TabIndex = 21;
            // 
            // btnBalance1_SelAssign
            // 
            this.btnBalance1_SelAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBalance1_SelAssign.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance1_SelAssign.Location = new System.Drawing.Point(34, 274);
            this.btnBalance1_SelAssign.Name = "btnBalance1_SelAssign";
            this.btnBalance1_SelAssign.Size = new System.Drawing.Size(170, 33);
            this.btnBalance1_SelAssign.TabIndex = 24;
            this.btnBalance1_SelAssign.Text = "Выбор задания";
            this.btnBalance1_SelAssign.UseVisualStyleBackColor = false;
            this.btnBalance1_SelAssign.Click += new System.EventHandler(this.btnBalance1_SetAssign_Click);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.tbBalance1_weight);
            this.panel31.Controls.Add(this.label50);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(8, 202);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(226, 56);
            this.panel31.TabIndex = 23;
            // 
            // tbBalance1_weight
            // 
            this.tbBalance1_weight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance1_weight.BackColor = System.Drawing.Color.White;
            this.tbBalance1_weight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance1_weight.Location = new System.Drawing.Point(63, 29);
            this.tbBalance1_weight.MaxLength = 9;
            this.tbBalance1_weight.Name = "tbBalance1_weight";
            this.tbBalance1_weight.ReadOnly = true;
            this.tbBalance1_weight.Size = new System.Drawing.Size(100, 26);
            this.tbBalance1_weight.TabIndex = 8;
            this.tbBalance1_weight.Text = "0";
            this.tbBalance1_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance1_weight.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance1_weight.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label50.Location = new System.Drawing.Point(53, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(121, 18);
            this.label50.TabIndex = 6;
            this.label50.Text = "Текущий вес, кг";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tbBalance1_weightRest);
            this.panel7.Controls.Add(this.label65);
            this.panel7.Controls.Add(this.tbBalance1_weightShipped);
            this.panel7.Controls.Add(this.label66);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(8, 146);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(226, 56);
            this.panel7.TabIndex = 22;
            // 
            // tbBalance1_weightRest
            // 
            this.tbBalance1_weightRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance1_weightRest.BackColor = System.Drawing.Color.White;
            this.tbBalance1_weightRest.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance1_weightRest.Location = new System.Drawing.Point(116, 29);
            this.tbBalance1_weightRest.MaxLength = 9;
            this.tbBalance1_weightRest.Name = "tbBalance1_weightRest";
            this.tbBalance1_weightRest.ReadOnly = true;
            this.tbBalance1_weightRest.Size = new System.Drawing.Size(100, 26);
            this.tbBalance1_weightRest.TabIndex = 9;
            this.tbBalance1_weightRest.Text = "0";
            this.tbBalance1_weightRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance1_weightRest.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance1_weightRest.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label65.Location = new System.Drawing.Point(109, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(120, 18);
            this.label65.TabIndex = 8;
            this.label65.Text = "Предыдущий, кг";
            // 
            // tbBalance1_weightShipped
            // 
            this.tbBalance1_weightShipped.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance1_weightShipped.BackColor = System.Drawing.Color.White;
            this.tbBalance1_weightShipped.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance1_weightShipped.Location = new System.Drawing.Point(10, 29);
            this.tbBalance1_weightShipped.MaxLength = 9;
            this.tbBalance1_weightShipped.Name = "tbBalance1_weightShipped";
            this.tbBalance1_weightShipped.ReadOnly = true;
            this.tbBalance1_weightShipped.Size = new System.Drawing.Size(100, 26);
            this.tbBalance1_weightShipped.TabIndex = 7;
            this.tbBalance1_weightShipped.Text = "0";
            this.tbBalance1_weightShipped.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance1_weightShipped.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance1_weightShipped.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label66.Location = new System.Drawing.Point(3, 8);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(89, 18);
            this.label66.TabIndex = 0;
            this.label66.Text = "Отгруж., кг";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tbBalance1_doseAssign);
            this.panel6.Controls.Add(this.label64);
            this.panel6.Controls.Add(this.tbBalance1_weightAssign);
            this.panel6.Controls.Add(this.label33);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(8, 90);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(226, 56);
            this.panel6.TabIndex = 21;
            // 
            // tbBalance1_doseAssign
            // 
            this.tbBalance1_doseAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance1_doseAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance1_doseAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance1_doseAssign.Location = new System.Drawing.Point(116, 29);
            this.tbBalance1_doseAssign.MaxLength = 9;
            this.tbBalance1_doseAssign.Name = "tbBalance1_doseAssign";
            this.tbBalance1_doseAssign.ReadOnly = true;
            this.tbBalance1_doseAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance1_doseAssign.TabIndex = 9;
            this.tbBalance1_doseAssign.Text = "0";
            this.tbBalance1_doseAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance1_doseAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance1_doseAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label64.Location = new System.Drawing.Point(106, 8);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(64, 18);
            this.label64.TabIndex = 8;
            this.label64.Text = "Доза, кг";
            // 
            // tbBalance1_weightAssign
            // 
            this.tbBalance1_weightAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance1_weightAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance1_weightAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance1_weightAssign.Location = new System.Drawing.Point(10, 29);
            this.tbBalance1_weightAssign.MaxLength = 9;
            this.tbBalance1_weightAssign.Name = "tbBalance1_weightAssign";
            this.tbBalance1_weightAssign.ReadOnly = true;
            this.tbBalance1_weightAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance1_weightAssign.TabIndex = 7;
            this.tbBalance1_weightAssign.Text = "0";
            this.tbBalance1_weightAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance1_weightAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance1_weightAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new System.Drawing.Point(3, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "Задано, кг";
            // 
            // lblBalance1_Caption
            // 
            this.lblBalance1_Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance1_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance1_Caption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance1_Caption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBalance1_Caption.Location = new System.Drawing.Point(8, 30);
            this.lblBalance1_Caption.Name = "lblBalance1_Caption";
            this.lblBalance1_Caption.Size = new System.Drawing.Size(226, 60);
            this.lblBalance1_Caption.TabIndex = 14;
            this.lblBalance1_Caption.Text = "Выберите задание";
            this.lblBalance1_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalance1_AssignmentState
            // 
            this.lblBalance1_AssignmentState.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBalance1_AssignmentState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance1_AssignmentState.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblBalance1_AssignmentState.ForeColor = System.Drawing.Color.White;
            this.lblBalance1_AssignmentState.Location = new System.Drawing.Point(8, 5);
            this.lblBalance1_AssignmentState.Name = "lblBalance1_AssignmentState";
            this.lblBalance1_AssignmentState.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBalance1_AssignmentState.Size = new System.Drawing.Size(226, 25);
            this.lblBalance1_AssignmentState.TabIndex = 13;
            this.lblBalance1_AssignmentState.Text = "Задание не выбрано";
            this.lblBalance1_AssignmentState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.btnTermArch1);
            this.panel85.Controls.Add(this.label4);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel85.Location = new System.Drawing.Point(10, 5);
            this.panel85.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(246, 20);
            this.panel85.TabIndex = 23;
            // 
            // btnTermArch1
            // 
            this.btnTermArch1.Location = new System.Drawing.Point(9, -1);
            this.btnTermArch1.Name = "btnTermArch1";
            this.btnTermArch1.Size = new System.Drawing.Size(56, 22);
            this.btnTermArch1.TabIndex = 43;
            this.btnTermArch1.Text = "Архив";
            this.btnTermArch1.UseVisualStyleBackColor = true;
            this.btnTermArch1.Click += new System.EventHandler(this.btnTermArch1_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(78, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "Весы № 1";
            // 
            // panBalance2
            // 
            this.panBalance2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panBalance2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBalance2.Controls.Add(this.tableLayoutPanel4);
            this.panBalance2.Location = new System.Drawing.Point(287, 10);
            this.panBalance2.Name = "panBalance2";
            this.panBalance2.Size = new System.Drawing.Size(270, 815);
            this.panBalance2.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel9, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.panel11, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel13, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.panel17, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panel86, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(266, 811);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblBalance2_Message);
            this.panel9.Controls.Add(this.panControl2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(10, 410);
            this.panel9.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(246, 95);
            this.panel9.TabIndex = 19;
            // 
            // lblBalance2_Message
            // 
            this.lblBalance2_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance2_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance2_Message.ForeColor = System.Drawing.Color.Red;
            this.lblBalance2_Message.Location = new System.Drawing.Point(0, 0);
            this.lblBalance2_Message.Name = "lblBalance2_Message";
            this.lblBalance2_Message.Size = new System.Drawing.Size(246, 17);
            this.lblBalance2_Message.TabIndex = 0;
            this.lblBalance2_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panControl2
            // 
            this.panControl2.Controls.Add(this.panBreakAss2);
            this.panControl2.Controls.Add(this.btnBalance2_Pult);
            this.panControl2.Controls.Add(this.btnBalance2_Manual);
            this.panControl2.Controls.Add(this.panel1);
            this.panControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panControl2.Location = new System.Drawing.Point(0, 17);
            this.panControl2.Name = "panControl2";
            this.panControl2.Size = new System.Drawing.Size(246, 78);
            this.panControl2.TabIndex = 1;
            // 
            // panBreakAss2
            // 
            this.panBreakAss2.Controls.Add(this.groupBox19);
            this.panBreakAss2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBreakAss2.Location = new System.Drawing.Point(0, 0);
            this.panBreakAss2.Name = "panBreakAss2";
            this.panBreakAss2.Size = new System.Drawing.Size(246, 78);
            this.panBreakAss2.TabIndex = 0;
            this.panBreakAss2.Visible = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnBreakAss2_Break);
            this.groupBox19.Controls.Add(this.btnBreakAss2_Continue);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox19.ForeColor = System.Drawing.Color.Red;
            this.groupBox19.Location = new System.Drawing.Point(0, 0);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(246, 78);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Задание прервано";
            // 
            // btnBreakAss2_Break
            // 
            this.btnBreakAss2_Break.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss2_Break.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss2_Break.Location = new System.Drawing.Point(6, 30);
            this.btnBreakAss2_Break.Name = "btnBreakAss2_Break";
            this.btnBreakAss2_Break.Size = new System.Drawing.Size(104, 33);
            this.btnBreakAss2_Break.TabIndex = 0;
            this.btnBreakAss2_Break.Text = "Прервать";
            this.btnBreakAss2_Break.UseVisualStyleBackColor = true;
            this.btnBreakAss2_Break.Click += new System.EventHandler(this.btnBreakAss2_Break_Click);
            // 
            // btnBreakAss2_Continue
            // 
            this.btnBreakAss2_Continue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss2_Continue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss2_Continue.Location = new System.Drawing.Point(112, 30);
            this.btnBreakAss2_Continue.Name = "btnBreakAss2_Continue";
            this.btnBreakAss2_Continue.Size = new System.Drawing.Size(128, 33);
            this.btnBreakAss2_Continue.TabIndex = 1;
            this.btnBreakAss2_Continue.Text = "Продолжить";
            this.btnBreakAss2_Continue.UseVisualStyleBackColor = true;
            this.btnBreakAss2_Continue.Click += new System.EventHandler(this.btnBreakAss2_Continue_Click);
            // 
            // btnBalance2_Pult
            // 
            this.btnBalance2_Pult.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_Pult.Location = new System.Drawing.Point(128, 42);
            this.btnBalance2_Pult.Name = "btnBalance2_Pult";
            this.btnBalance2_Pult.Size = new System.Drawing.Size(110, 33);
            this.btnBalance2_Pult.TabIndex = 2;
            this.btnBalance2_Pult.Text = "Пульт";
            this.btnBalance2_Pult.UseVisualStyleBackColor = false;
            this.btnBalance2_Pult.Click += new System.EventHandler(this.btnBalance2_Pult_Click);
            // 
            // btnBalance2_Manual
            // 
            this.btnBalance2_Manual.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_Manual.Location = new System.Drawing.Point(8, 42);
            this.btnBalance2_Manual.Name = "btnBalance2_Manual";
            this.btnBalance2_Manual.Size = new System.Drawing.Size(110, 33);
            this.btnBalance2_Manual.TabIndex = 1;
            this.btnBalance2_Manual.Text = "Ручной";
            this.btnBalance2_Manual.UseVisualStyleBackColor = false;
            this.btnBalance2_Manual.Click += new System.EventHandler(this.btnBalance2_Manual_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBalance2_Unload);
            this.panel1.Controls.Add(this.btnBalance2_Pause);
            this.panel1.Controls.Add(this.btnBalance2_Start);
            this.panel1.Controls.Add(this.btnBalance2_Stop);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 39);
            this.panel1.TabIndex = 0;
            // 
            // btnBalance2_Unload
            // 
            this.btnBalance2_Unload.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_Unload.Location = new System.Drawing.Point(153, 3);
            this.btnBalance2_Unload.Name = "btnBalance2_Unload";
            this.btnBalance2_Unload.Size = new System.Drawing.Size(90, 33);
            this.btnBalance2_Unload.TabIndex = 8;
            this.btnBalance2_Unload.Text = "Выгрузка";
            this.btnBalance2_Unload.UseVisualStyleBackColor = false;
            this.btnBalance2_Unload.Click += new System.EventHandler(this.btnBalance2_Unload_Click);
            // 
            // btnBalance2_Pause
            // 
            this.btnBalance2_Pause.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_Pause.Location = new System.Drawing.Point(84, 3);
            this.btnBalance2_Pause.Name = "btnBalance2_Pause";
            this.btnBalance2_Pause.Size = new System.Drawing.Size(67, 33);
            this.btnBalance2_Pause.TabIndex = 6;
            this.btnBalance2_Pause.Text = "Пауза";
            this.btnBalance2_Pause.UseVisualStyleBackColor = false;
            this.btnBalance2_Pause.Click += new System.EventHandler(this.btnBalance2_Pause_Click);
            // 
            // btnBalance2_Start
            // 
            this.btnBalance2_Start.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_Start.Location = new System.Drawing.Point(7, 3);
            this.btnBalance2_Start.Name = "btnBalance2_Start";
            this.btnBalance2_Start.Size = new System.Drawing.Size(75, 33);
            this.btnBalance2_Start.TabIndex = 5;
            this.btnBalance2_Start.Text = "Старт";
            this.btnBalance2_Start.UseVisualStyleBackColor = false;
            this.btnBalance2_Start.Click += new System.EventHandler(this.btnBalance2_Start_Click);
            // 
            // btnBalance2_Stop
            // 
            this.btnBalance2_Stop.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_Stop.Location = new System.Drawing.Point(94, 22);
            this.btnBalance2_Stop.Name = "btnBalance2_Stop";
            this.btnBalance2_Stop.Size = new System.Drawing.Size(75, 33);
            this.btnBalance2_Stop.TabIndex = 7;
            this.btnBalance2_Stop.Text = "Стоп";
            this.btnBalance2_Stop.UseVisualStyleBackColor = false;
            this.btnBalance2_Stop.Visible = false;
            this.btnBalance2_Stop.Click += new System.EventHandler(this.btnBalance2_Stop_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pbLed4);
            this.panel11.Controls.Add(this.pbLed3);
            this.panel11.Controls.Add(this.label61);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(10, 30);
            this.panel11.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(246, 50);
            this.panel11.TabIndex = 18;
            // 
            // pbLed4
            // 
            this.pbLed4.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed4.Location = new System.Drawing.Point(179, 12);
            this.pbLed4.Name = "pbLed4";
            this.pbLed4.Size = new System.Drawing.Size(24, 24);
            this.pbLed4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed4.TabIndex = 38;
            this.pbLed4.TabStop = false;
            // 
            // pbLed3
            // 
            this.pbLed3.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed3.Location = new System.Drawing.Point(149, 12);
            this.pbLed3.Name = "pbLed3";
            this.pbLed3.Size = new System.Drawing.Size(24, 24);
            this.pbLed3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed3.TabIndex = 37;
            this.pbLed3.TabStop = false;
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label61.ForeColor = System.Drawing.Color.Blue;
            this.label61.Location = new System.Drawing.Point(16, 4);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(117, 39);
            this.label61.TabIndex = 0;
            this.label61.Text = "Связь с терминалом";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Location = new System.Drawing.Point(137, 6);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(78, 36);
            this.panel12.TabIndex = 39;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblDisable2);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.pbHValve2);
            this.panel13.Controls.Add(this.pbLValve2);
            this.panel13.Controls.Add(this.pictureBox7);
            this.panel13.Controls.Add(this.panWeighDone2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 455);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel13.Size = new System.Drawing.Size(266, 270);
            this.panel13.TabIndex = 20;
            // 
            // lblDisable2
            // 
            this.lblDisable2.AutoSize = true;
            this.lblDisable2.BackColor = System.Drawing.Color.White;
            this.lblDisable2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDisable2.ForeColor = System.Drawing.Color.Red;
            this.lblDisable2.Location = new System.Drawing.Point(99, 124);
            this.lblDisable2.Name = "lblDisable2";
            this.lblDisable2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDisable2.Size = new System.Drawing.Size(91, 30);
            this.lblDisable2.TabIndex = 8;
            this.lblDisable2.Text = "Запрет";
            this.lblDisable2.Visible = false;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(166, 90);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(18, 112);
            this.panel14.TabIndex = 3;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.panFillPercent2);
            this.panel15.Location = new System.Drawing.Point(4, 4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(8, 102);
            this.panel15.TabIndex = 0;
            // 
            // panFillPercent2
            // 
            this.panFillPercent2.BackColor = System.Drawing.Color.Goldenrod;
            this.panFillPercent2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFillPercent2.Location = new System.Drawing.Point(0, 95);
            this.panFillPercent2.Name = "panFillPercent2";
            this.panFillPercent2.Size = new System.Drawing.Size(6, 5);
            this.panFillPercent2.TabIndex = 0;
            // 
            // pbHValve2
            // 
            this.pbHValve2.Image = global::MultiBalance.Properties.Resources.BunkVesy_HW;
            this.pbHValve2.Location = new System.Drawing.Point(48, 8);
            this.pbHValve2.Name = "pbHValve2";
            this.pbHValve2.Size = new System.Drawing.Size(190, 47);
            this.pbHValve2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHValve2.TabIndex = 2;
            this.pbHValve2.TabStop = false;
            // 
            // pbLValve2
            // 
            this.pbLValve2.Image = global::MultiBalance.Properties.Resources.BunkVesy_LW;
            this.pbLValve2.Location = new System.Drawing.Point(48, 239);
            this.pbLValve2.Name = "pbLValve2";
            this.pbLValve2.Size = new System.Drawing.Size(190, 28);
            this.pbLValve2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLValve2.TabIndex = 1;
            this.pbLValve2.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::MultiBalance.Properties.Resources.BunkVesy;
            this.pictureBox7.Location = new System.Drawing.Point(48, 59);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(190, 180);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            // 
            // panWeighDone2
            // 
            this.panWeighDone2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWeighDone2.Controls.Add(this.tableLayoutPanel19);
            this.panWeighDone2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWeighDone2.Location = new System.Drawing.Point(10, 0);
            this.panWeighDone2.Name = "panWeighDone2";
            this.panWeighDone2.Size = new System.Drawing.Size(246, 270);
            this.panWeighDone2.TabIndex = 6;
            this.panWeighDone2.Visible = false;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 1;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Controls.Add(this.label44, 0, 1);
            this.tableLayoutPanel19.Controls.Add(this.label45, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.label46, 0, 3);
            this.tableLayoutPanel19.Controls.Add(this.button1, 0, 4);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(21, 51);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 6;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(200, 186);
            this.tableLayoutPanel19.TabIndex = 2;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label44.AutoSize = true;
            this.label44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label44.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.ForeColor = System.Drawing.Color.ForestGreen;
            this.label44.Location = new System.Drawing.Point(86, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(27, 30);
            this.label44.TabIndex = 3;
            this.label44.Tag = "2";
            this.label44.Text = "кг";
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label45.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label45.ForeColor = System.Drawing.Color.ForestGreen;
            this.label45.Location = new System.Drawing.Point(3, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(194, 39);
            this.label45.TabIndex = 2;
            this.label45.Tag = "1";
            this.label45.Text = "Задание завершено. Общий вес";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label46.AutoSize = true;
            this.label46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label46.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label46.ForeColor = System.Drawing.Color.ForestGreen;
            this.label46.Location = new System.Drawing.Point(73, 80);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 19);
            this.label46.TabIndex = 0;
            this.label46.Tag = "3";
            this.label46.Text = "Время";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Location = new System.Drawing.Point(62, 127);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.Control;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel17.Controls.Add(this.btnBalance2_SelAssign);
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Controls.Add(this.panel20);
            this.panel17.Controls.Add(this.lblBalance2_Caption);
            this.panel17.Controls.Add(this.lblBalance2_AssignmentState);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(10, 85);
            this.panel17.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.panel17.Size = new System.Drawing.Size(246, 320);
            this.panel17.TabIndex = 21;
            // 
            // btnBalance2_SelAssign
            // 
            this.btnBalance2_SelAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBalance2_SelAssign.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance2_SelAssign.Location = new System.Drawing.Point(34, 274);
            this.btnBalance2_SelAssign.Name = "btnBalance2_SelAssign";
            this.btnBalance2_SelAssign.Size = new System.Drawing.Size(170, 33);
            this.btnBalance2_SelAssign.TabIndex = 24;
            this.btnBalance2_SelAssign.Text = "Выбор задания";
            this.btnBalance2_SelAssign.UseVisualStyleBackColor = false;
            this.btnBalance2_SelAssign.Click += new System.EventHandler(this.btnBalance2_SelAssign_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.tbBalance2_weight);
            this.panel18.Controls.Add(this.label63);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(8, 202);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(226, 56);
            this.panel18.TabIndex = 23;
            // 
            // tbBalance2_weight
            // 
            this.tbBalance2_weight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance2_weight.BackColor = System.Drawing.Color.White;
            this.tbBalance2_weight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance2_weight.Location = new System.Drawing.Point(63, 29);
            this.tbBalance2_weight.MaxLength = 9;
            this.tbBalance2_weight.Name = "tbBalance2_weight";
            this.tbBalance2_weight.ReadOnly = true;
            this.tbBalance2_weight.Size = new System.Drawing.Size(100, 26);
            this.tbBalance2_weight.TabIndex = 8;
            this.tbBalance2_weight.Text = "0";
            this.tbBalance2_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance2_weight.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance2_weight.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label63.Location = new System.Drawing.Point(53, 8);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(121, 18);
            this.label63.TabIndex = 6;
            this.label63.Text = "Текущий вес, кг";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.tbBalance2_weightRest);
            this.panel19.Controls.Add(this.label67);
            this.panel19.Controls.Add(this.tbBalance2_weightShipped);
            this.panel19.Controls.Add(this.label68);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(8, 146);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(226, 56);
            this.panel19.TabIndex = 22;
            // 
            // tbBalance2_weightRest
            // 
            this.tbBalance2_weightRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance2_weightRest.BackColor = System.Drawing.Color.White;
            this.tbBalance2_weightRest.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance2_weightRest.Location = new System.Drawing.Point(116, 29);
            this.tbBalance2_weightRest.MaxLength = 9;
            this.tbBalance2_weightRest.Name = "tbBalance2_weightRest";
            this.tbBalance2_weightRest.ReadOnly = true;
            this.tbBalance2_weightRest.Size = new System.Drawing.Size(100, 26);
            this.tbBalance2_weightRest.TabIndex = 9;
            this.tbBalance2_weightRest.Text = "0";
            this.tbBalance2_weightRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance2_weightRest.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance2_weightRest.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label67.Location = new System.Drawing.Point(109, 8);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(120, 18);
            this.label67.TabIndex = 8;
            this.label67.Text = "Предыдущий, кг";
            // 
            // tbBalance2_weightShipped
            // 
            this.tbBalance2_weightShipped.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance2_weightShipped.BackColor = System.Drawing.Color.White;
            this.tbBalance2_weightShipped.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance2_weightShipped.Location = new System.Drawing.Point(10, 29);
            this.tbBalance2_weightShipped.MaxLength = 9;
            this.tbBalance2_weightShipped.Name = "tbBalance2_weightShipped";
            this.tbBalance2_weightShipped.ReadOnly = true;
            this.tbBalance2_weightShipped.Size = new System.Drawing.Size(100, 26);
            this.tbBalance2_weightShipped.TabIndex = 7;
            this.tbBalance2_weightShipped.Text = "0";
            this.tbBalance2_weightShipped.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance2_weightShipped.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance2_weightShipped.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label68.Location = new System.Drawing.Point(3, 8);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 18);
            this.label68.TabIndex = 0;
            this.label68.Text = "Отгруж., кг";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.tbBalance2_doseAssign);
            this.panel20.Controls.Add(this.label69);
            this.panel20.Controls.Add(this.tbBalance2_weightAssign);
            this.panel20.Controls.Add(this.label70);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(8, 90);
            this.panel20.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(226, 56);
            this.panel20.TabIndex = 21;
            // 
            // tbBalance2_doseAssign
            // 
            this.tbBalance2_doseAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance2_doseAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance2_doseAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance2_doseAssign.Location = new System.Drawing.Point(116, 29);
            this.tbBalance2_doseAssign.MaxLength = 9;
            this.tbBalance2_doseAssign.Name = "tbBalance2_doseAssign";
            this.tbBalance2_doseAssign.ReadOnly = true;
            this.tbBalance2_doseAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance2_doseAssign.TabIndex = 9;
            this.tbBalance2_doseAssign.Text = "0";
            this.tbBalance2_doseAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance2_doseAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance2_doseAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label69.Location = new System.Drawing.Point(106, 8);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(64, 18);
            this.label69.TabIndex = 8;
            this.label69.Text = "Доза, кг";
            // 
            // tbBalance2_weightAssign
            // 
            this.tbBalance2_weightAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance2_weightAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance2_weightAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance2_weightAssign.Location = new System.Drawing.Point(10, 29);
            this.tbBalance2_weightAssign.MaxLength = 9;
            this.tbBalance2_weightAssign.Name = "tbBalance2_weightAssign";
            this.tbBalance2_weightAssign.ReadOnly = true;
            this.tbBalance2_weightAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance2_weightAssign.TabIndex = 7;
            this.tbBalance2_weightAssign.Text = "0";
            this.tbBalance2_weightAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance2_weightAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance2_weightAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label70.Location = new System.Drawing.Point(3, 8);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(79, 18);
            this.label70.TabIndex = 0;
            this.label70.Text = "Задано, кг";
            // 
            // lblBalance2_Caption
            // 
            this.lblBalance2_Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance2_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance2_Caption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance2_Caption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBalance2_Caption.Location = new System.Drawing.Point(8, 30);
            this.lblBalance2_Caption.Name = "lblBalance2_Caption";
            this.lblBalance2_Caption.Size = new System.Drawing.Size(226, 60);
            this.lblBalance2_Caption.TabIndex = 14;
            this.lblBalance2_Caption.Text = "Выберите задание";
            this.lblBalance2_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalance2_AssignmentState
            // 
            this.lblBalance2_AssignmentState.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBalance2_AssignmentState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance2_AssignmentState.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblBalance2_AssignmentState.ForeColor = System.Drawing.Color.White;
            this.lblBalance2_AssignmentState.Location = new System.Drawing.Point(8, 5);
            this.lblBalance2_AssignmentState.Name = "lblBalance2_AssignmentState";
            this.lblBalance2_AssignmentState.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBalance2_AssignmentState.Size = new System.Drawing.Size(226, 25);
            this.lblBalance2_AssignmentState.TabIndex = 13;
            this.lblBalance2_AssignmentState.Text = "Задание не выбрано";
            this.lblBalance2_AssignmentState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.btnTermArch2);
            this.panel86.Controls.Add(this.label52);
            this.panel86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel86.Location = new System.Drawing.Point(10, 5);
            this.panel86.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(246, 20);
            this.panel86.TabIndex = 23;
            // 
            // btnTermArch2
            // 
            this.btnTermArch2.Location = new System.Drawing.Point(9, -1);
            this.btnTermArch2.Name = "btnTermArch2";
            this.btnTermArch2.Size = new System.Drawing.Size(56, 22);
            this.btnTermArch2.TabIndex = 43;
            this.btnTermArch2.Text = "Архив";
            this.btnTermArch2.UseVisualStyleBackColor = true;
            this.btnTermArch2.Click += new System.EventHandler(this.btnTermArch2_Click);
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label52.Location = new System.Drawing.Point(78, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(91, 19);
            this.label52.TabIndex = 1;
            this.label52.Text = "Весы № 2";
        }
    }
}
