namespace MultiBalance
{
    partial class frmMain
    {
        private void InitializeComponentBalance3And4()
        {
            // 
            // panBalance3
            // 
            this.panBalance3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panBalance3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBalance3.Controls.Add(this.tableLayoutPanel5);
            this.panBalance3.Location = new System.Drawing.Point(564, 10);
            this.panBalance3.Name = "panBalance3";
            this.panBalance3.Size = new System.Drawing.Size(270, 815);
            this.panBalance3.TabIndex = 4;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel22, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.panel25, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel27, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.panel37, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.panel87, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(266, 811);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.lblBalance3_Message);
            this.panel22.Controls.Add(this.panControl3);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(10, 410);
            this.panel22.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(246, 95);
            this.panel22.TabIndex = 19;
            // 
            // lblBalance3_Message
            // 
            this.lblBalance3_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance3_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance3_Message.ForeColor = System.Drawing.Color.Red;
            this.lblBalance3_Message.Location = new System.Drawing.Point(0, 0);
            this.lblBalance3_Message.Name = "lblBalance3_Message";
            this.lblBalance3_Message.Size = new System.Drawing.Size(246, 17);
            this.lblBalance3_Message.TabIndex = 0;
            this.lblBalance3_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panControl3
            // 
            this.panControl3.Controls.Add(this.panBreakAss3);
            this.panControl3.Controls.Add(this.btnBalance3_Pult);
            this.panControl3.Controls.Add(this.btnBalance3_Manual);
            this.panControl3.Controls.Add(this.panel54);
            this.panControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panControl3.Location = new System.Drawing.Point(0, 17);
            this.panControl3.Name = "panControl3";
            this.panControl3.Size = new System.Drawing.Size(246, 78);
            this.panControl3.TabIndex = 1;
            // 
            // panBreakAss3
            // 
            this.panBreakAss3.Controls.Add(this.groupBox20);
            this.panBreakAss3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBreakAss3.Location = new System.Drawing.Point(0, 0);
            this.panBreakAss3.Name = "panBreakAss3";
            this.panBreakAss3.Size = new System.Drawing.Size(246, 78);
            this.panBreakAss3.TabIndex = 0;
            this.panBreakAss3.Visible = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btnBreakAss3_Break);
            this.groupBox20.Controls.Add(this.btnBreakAss3_Continue);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox20.ForeColor = System.Drawing.Color.Red;
            this.groupBox20.Location = new System.Drawing.Point(0, 0);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(246, 78);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Задание прервано";
            // 
            // btnBreakAss3_Break
            // 
            this.btnBreakAss3_Break.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss3_Break.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss3_Break.Location = new System.Drawing.Point(6, 30);
            this.btnBreakAss3_Break.Name = "btnBreakAss3_Break";
            this.btnBreakAss3_Break.Size = new System.Drawing.Size(104, 33);
            this.btnBreakAss3_Break.TabIndex = 0;
            this.btnBreakAss3_Break.Text = "Прервать";
            this.btnBreakAss3_Break.UseVisualStyleBackColor = true;
            this.btnBreakAss3_Break.Click += new System.EventHandler(this.btnBreakAss3_Break_Click);
            // 
            // btnBreakAss3_Continue
            // 
            this.btnBreakAss3_Continue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss3_Continue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss3_Continue.Location = new System.Drawing.Point(112, 30);
            this.btnBreakAss3_Continue.Name = "btnBreakAss3_Continue";
            this.btnBreakAss3_Continue.Size = new System.Drawing.Size(128, 33);
            this.btnBreakAss3_Continue.TabIndex = 1;
            this.btnBreakAss3_Continue.Text = "Продолжить";
            this.btnBreakAss3_Continue.UseVisualStyleBackColor = true;
            this.btnBreakAss3_Continue.Click += new System.EventHandler(this.btnBreakAss3_Continue_Click);
            // 
            // btnBalance3_Pult
            // 
            this.btnBalance3_Pult.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_Pult.Location = new System.Drawing.Point(128, 42);
            this.btnBalance3_Pult.Name = "btnBalance3_Pult";
            this.btnBalance3_Pult.Size = new System.Drawing.Size(110, 33);
            this.btnBalance3_Pult.TabIndex = 2;
            this.btnBalance3_Pult.Text = "Пульт";
            this.btnBalance3_Pult.UseVisualStyleBackColor = false;
            this.btnBalance3_Pult.Click += new System.EventHandler(this.btnBalance3_Pult_Click);
            // 
            // btnBalance3_Manual
            // 
            this.btnBalance3_Manual.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_Manual.Location = new System.Drawing.Point(8, 42);
            this.btnBalance3_Manual.Name = "btnBalance3_Manual";
            this.btnBalance3_Manual.Size = new System.Drawing.Size(110, 33);
            this.btnBalance3_Manual.TabIndex = 1;
            this.btnBalance3_Manual.Text = "Ручной";
            this.btnBalance3_Manual.UseVisualStyleBackColor = false;
            this.btnBalance3_Manual.Click += new System.EventHandler(this.btnBalance3_Manual_Click);
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.btnBalance3_Unload);
            this.panel54.Controls.Add(this.btnBalance3_Pause);
            this.panel54.Controls.Add(this.btnBalance3_Start);
            this.panel54.Controls.Add(this.btnBalance3_Stop);
            this.panel54.Location = new System.Drawing.Point(0, 0);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(246, 39);
            this.panel54.TabIndex = 0;
            // 
            // btnBalance3_Unload
            // 
            this.btnBalance3_Unload.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_Unload.Location = new System.Drawing.Point(153, 3);
            this.btnBalance3_Unload.Name = "btnBalance3_Unload";
            this.btnBalance3_Unload.Size = new System.Drawing.Size(90, 33);
            this.btnBalance3_Unload.TabIndex = 8;
            this.btnBalance3_Unload.Text = "Выгрузка";
            this.btnBalance3_Unload.UseVisualStyleBackColor = false;
            this.btnBalance3_Unload.Click += new System.EventHandler(this.btnBalance3_Unload_Click);
            // 
            // btnBalance3_Pause
            // 
            this.btnBalance3_Pause.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_Pause.Location = new System.Drawing.Point(84, 3);
            this.btnBalance3_Pause.Name = "btnBalance3_Pause";
            this.btnBalance3_Pause.Size = new System.Drawing.Size(67, 33);
            this.btnBalance3_Pause.TabIndex = 6;
            this.btnBalance3_Pause.Text = "Пауза";
            this.btnBalance3_Pause.UseVisualStyleBackColor = false;
            this.btnBalance3_Pause.Click += new System.EventHandler(this.btnBalance3_Pause_Click);
            // 
            // btnBalance3_Start
            // 
            this.btnBalance3_Start.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_Start.Location = new System.Drawing.Point(7, 3);
            this.btnBalance3_Start.Name = "btnBalance3_Start";
            this.btnBalance3_Start.Size = new System.Drawing.Size(75, 33);
            this.btnBalance3_Start.TabIndex = 5;
            this.btnBalance3_Start.Text = "Старт";
            this.btnBalance3_Start.UseVisualStyleBackColor = false;
            this.btnBalance3_Start.Click += new System.EventHandler(this.btnBalance3_Start_Click);
            // 
            // btnBalance3_Stop
            // 
            this.btnBalance3_Stop.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_Stop.Location = new System.Drawing.Point(94, 22);
            this.btnBalance3_Stop.Name = "btnBalance3_Stop";
            this.btnBalance3_Stop.Size = new System.Drawing.Size(75, 33);
            this.btnBalance3_Stop.TabIndex = 7;
            this.btnBalance3_Stop.Text = "Стоп";
            this.btnBalance3_Stop.UseVisualStyleBackColor = false;
            this.btnBalance3_Stop.Visible = false;
            this.btnBalance3_Stop.Click += new System.EventHandler(this.btnBalance3_Stop_Click);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.pbLed6);
            this.panel25.Controls.Add(this.pbLed5);
            this.panel25.Controls.Add(this.label75);
            this.panel25.Controls.Add(this.panel26);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(10, 30);
            this.panel25.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(246, 50);
            this.panel25.TabIndex = 18;
            // 
            // pbLed6
            // 
            this.pbLed6.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed6.Location = new System.Drawing.Point(179, 12);
            this.pbLed6.Name = "pbLed6";
            this.pbLed6.Size = new System.Drawing.Size(24, 24);
            this.pbLed6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed6.TabIndex = 38;
            this.pbLed6.TabStop = false;
            // 
            // pbLed5
            // 
            this.pbLed5.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed5.Location = new System.Drawing.Point(149, 12);
            this.pbLed5.Name = "pbLed5";
            this.pbLed5.Size = new System.Drawing.Size(24, 24);
            this.pbLed5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed5.TabIndex = 37;
            this.pbLed5.TabStop = false;
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label75.ForeColor = System.Drawing.Color.Blue;
            this.label75.Location = new System.Drawing.Point(16, 4);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(117, 39);
            this.label75.TabIndex = 0;
            this.label75.Text = "Связь с терминалом";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel26.Location = new System.Drawing.Point(137, 6);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(78, 36);
            this.panel26.TabIndex = 39;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.lblDisable3);
            this.panel27.Controls.Add(this.panel36);
            this.panel27.Controls.Add(this.pbHValve3);
            this.panel27.Controls.Add(this.pbLValve3);
            this.panel27.Controls.Add(this.pictureBox12);
            this.panel27.Controls.Add(this.panWeighDone3);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(0, 455);
            this.panel27.Margin = new System.Windows.Forms.Padding(0);
            this.panel27.Name = "panel27";
            this.panel27.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel27.Size = new System.Drawing.Size(266, 270);
            this.panel27.TabIndex = 20;
            // 
            // lblDisable3
            // 
            this.lblDisable3.AutoSize = true;
            this.lblDisable3.BackColor = System.Drawing.Color.White;
            this.lblDisable3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisable3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDisable3.ForeColor = System.Drawing.Color.Red;
            this.lblDisable3.Location = new System.Drawing.Point(99, 124);
            this.lblDisable3.Name = "lblDisable3";
            this.lblDisable3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDisable3.Size = new System.Drawing.Size(91, 30);
            this.lblDisable3.TabIndex = 8;
            this.lblDisable3.Text = "Запрет";
            this.lblDisable3.Visible = false;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.White;
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.panel35);
            this.panel36.Location = new System.Drawing.Point(166, 90);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(18, 112);
            this.panel36.TabIndex = 3;
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.panFillPercent3);
            this.panel35.Location = new System.Drawing.Point(4, 4);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(8, 102);
            this.panel35.TabIndex = 0;
            // 
            // panFillPercent3
            // 
            this.panFillPercent3.BackColor = System.Drawing.Color.Goldenrod;
            this.panFillPercent3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFillPercent3.Location = new System.Drawing.Point(0, 95);
            this.panFillPercent3.Name = "panFillPercent3";
            this.panFillPercent3.Size = new System.Drawing.Size(6, 5);
            this.panFillPercent3.TabIndex = 0;
            // 
            // pbHValve3
            // 
            this.pbHValve3.Image = global::MultiBalance.Properties.Resources.BunkVesy_HW;
            this.pbHValve3.Location = new System.Drawing.Point(48, 8);
            this.pbHValve3.Name = "pbHValve3";
            this.pbHValve3.Size = new System.Drawing.Size(190, 47);
            this.pbHValve3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHValve3.TabIndex = 2;
            this.pbHValve3.TabStop = false;
            // 
            // pbLValve3
            // 
            this.pbLValve3.Image = global::MultiBalance.Properties.Resources.BunkVesy_LW;
            this.pbLValve3.Location = new System.Drawing.Point(48, 239);
            this.pbLValve3.Name = "pbLValve3";
            this.pbLValve3.Size = new System.Drawing.Size(190, 28);
            this.pbLValve3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLValve3.TabIndex = 1;
            this.pbLValve3.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::MultiBalance.Properties.Resources.BunkVesy;
            this.pictureBox12.Location = new System.Drawing.Point(48, 59);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(190, 180);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            // 
            // panWeighDone3
            // 
            this.panWeighDone3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWeighDone3.Controls.Add(this.tableLayoutPanel20);
            this.panWeighDone3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWeighDone3.Location = new System.Drawing.Point(10, 0);
            this.panWeighDone3.Name = "panWeighDone3";
            this.panWeighDone3.Size = new System.Drawing.Size(246, 270);
            this.panWeighDone3.TabIndex = 6;
            this.panWeighDone3.Visible = false;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.label47, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.label48, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.label49, 0, 3);
            this.tableLayoutPanel20.Controls.Add(this.button2, 0, 4);
            this.tableLayoutPanel20.Location = new System.Drawing.Point(21, 51);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 6;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(200, 186);
            this.tableLayoutPanel20.TabIndex = 2;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label47.AutoSize = true;
            this.label47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label47.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.ForeColor = System.Drawing.Color.ForestGreen;
            this.label47.Location = new System.Drawing.Point(86, 40);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(27, 30);
            this.label47.TabIndex = 3;
            this.label47.Tag = "2";
            this.label47.Text = "кг";
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label48.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label48.ForeColor = System.Drawing.Color.ForestGreen;
            this.label48.Location = new System.Drawing.Point(3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(194, 39);
            this.label48.TabIndex = 2;
            this.label48.Tag = "1";
            this.label48.Text = "Задание завершено. Общий вес";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label49.AutoSize = true;
            this.label49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label49.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label49.ForeColor = System.Drawing.Color.ForestGreen;
            this.label49.Location = new System.Drawing.Point(73, 80);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 19);
            this.label49.TabIndex = 0;
            this.label49.Tag = "3";
            this.label49.Text = "Время";
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button2.Location = new System.Drawing.Point(62, 127);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 30);
            this.button2.TabIndex = 4;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.SystemColors.Control;
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel37.Controls.Add(this.btnBalance3_SelAssign);
            this.panel37.Controls.Add(this.panel38);
            this.panel37.Controls.Add(this.panel39);
            this.panel37.Controls.Add(this.panel40);
            this.panel37.Controls.Add(this.lblBalance3_Caption);
            this.panel37.Controls.Add(this.lblBalance3_AssignmentState);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel37.Location = new System.Drawing.Point(10, 85);
            this.panel37.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel37.Name = "panel37";
            this.panel37.Padding = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.panel37.Size = new System.Drawing.Size(246, 320);
            this.panel37.TabIndex = 21;
            // 
            // btnBalance3_SelAssign
            // 
            this.btnBalance3_SelAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBalance3_SelAssign.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance3_SelAssign.Location = new System.Drawing.Point(34, 274);
            this.btnBalance3_SelAssign.Name = "btnBalance3_SelAssign";
            this.btnBalance3_SelAssign.Size = new System.Drawing.Size(170, 33);
            this.btnBalance3_SelAssign.TabIndex = 24;
            this.btnBalance3_SelAssign.Text = "Выбор задания";
            this.btnBalance3_SelAssign.UseVisualStyleBackColor = false;
            this.btnBalance3_SelAssign.Click += new System.EventHandler(this.btnBalance3_SelAssign_Click);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.tbBalance3_weight);
            this.panel38.Controls.Add(this.label76);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(8, 202);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(226, 56);
            this.panel38.TabIndex = 23;
            // 
            // tbBalance3_weight
            // 
            this.tbBalance3_weight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance3_weight.BackColor = System.Drawing.Color.White;
            this.tbBalance3_weight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance3_weight.Location = new System.Drawing.Point(63, 29);
            this.tbBalance3_weight.MaxLength = 9;
            this.tbBalance3_weight.Name = "tbBalance3_weight";
            this.tbBalance3_weight.ReadOnly = true;
            this.tbBalance3_weight.Size = new System.Drawing.Size(100, 26);
            this.tbBalance3_weight.TabIndex = 8;
            this.tbBalance3_weight.Text = "0";
            this.tbBalance3_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance3_weight.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance3_weight.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label76
            // 
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label76.Location = new System.Drawing.Point(53, 8);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(121, 18);
            this.label76.TabIndex = 6;
            this.label76.Text = "Текущий вес, кг";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.tbBalance3_weightRest);
            this.panel39.Controls.Add(this.label77);
            this.panel39.Controls.Add(this.tbBalance3_weightShipped);
            this.panel39.Controls.Add(this.label78);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(8, 146);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(226, 56);
            this.panel39.TabIndex = 22;
            // 
            // tbBalance3_weightRest
            // 
            this.tbBalance3_weightRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance3_weightRest.BackColor = System.Drawing.Color.White;
            this.tbBalance3_weightRest.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance3_weightRest.Location = new System.Drawing.Point(116, 29);
            this.tbBalance3_weightRest.MaxLength = 9;
            this.tbBalance3_weightRest.Name = "tbBalance3_weightRest";
            this.tbBalance3_weightRest.ReadOnly = true;
            this.tbBalance3_weightRest.Size = new System.Drawing.Size(100, 26);
            this.tbBalance3_weightRest.TabIndex = 9;
            this.tbBalance3_weightRest.Text = "0";
            this.tbBalance3_weightRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance3_weightRest.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance3_weightRest.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label77.Location = new System.Drawing.Point(109, 8);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(120, 18);
            this.label77.TabIndex = 8;
            this.label77.Text = "Предыдущий, кг";
            // 
            // tbBalance3_weightShipped
            // 
            this.tbBalance3_weightShipped.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance3_weightShipped.BackColor = System.Drawing.Color.White;
            this.tbBalance3_weightShipped.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance3_weightShipped.Location = new System.Drawing.Point(10, 29);
            this.tbBalance3_weightShipped.MaxLength = 9;
            this.tbBalance3_weightShipped.Name = "tbBalance3_weightShipped";
            this.tbBalance3_weightShipped.ReadOnly = true;
            this.tbBalance3_weightShipped.Size = new System.Drawing.Size(100, 26);
            this.tbBalance3_weightShipped.TabIndex = 7;
            this.tbBalance3_weightShipped.Text = "0";
            this.tbBalance3_weightShipped.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance3_weightShipped.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance3_weightShipped.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label78.Location = new System.Drawing.Point(3, 8);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(89, 18);
            this.label78.TabIndex = 0;
            this.label78.Text = "Отгруж., кг";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.tbBalance3_doseAssign);
            this.panel40.Controls.Add(this.label79);
            this.panel40.Controls.Add(this.tbBalance3_weightAssign);
            this.panel40.Controls.Add(this.label80);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(8, 90);
            this.panel40.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(226, 56);
            this.panel40.TabIndex = 21;
            // 
            // tbBalance3_doseAssign
            // 
            this.tbBalance3_doseAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance3_doseAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance3_doseAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance3_doseAssign.Location = new System.Drawing.Point(116, 29);
            this.tbBalance3_doseAssign.MaxLength = 9;
            this.tbBalance3_doseAssign.Name = "tbBalance3_doseAssign";
            this.tbBalance3_doseAssign.ReadOnly = true;
            this.tbBalance3_doseAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance3_doseAssign.TabIndex = 9;
            this.tbBalance3_doseAssign.Text = "0";
            this.tbBalance3_doseAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance3_doseAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance3_doseAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label79.Location = new System.Drawing.Point(106, 8);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(64, 18);
            this.label79.TabIndex = 8;
            this.label79.Text = "Доза, кг";
            // 
            // tbBalance3_weightAssign
            // 
            this.tbBalance3_weightAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance3_weightAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance3_weightAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance3_weightAssign.Location = new System.Drawing.Point(10, 29);
            this.tbBalance3_weightAssign.MaxLength = 9;
            this.tbBalance3_weightAssign.Name = "tbBalance3_weightAssign";
            this.tbBalance3_weightAssign.ReadOnly = true;
            this.tbBalance3_weightAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance3_weightAssign.TabIndex = 7;
            this.tbBalance3_weightAssign.Text = "0";
            this.tbBalance3_weightAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance3_weightAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance3_weightAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label80.Location = new System.Drawing.Point(3, 8);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(79, 18);
            this.label80.TabIndex = 0;
            this.label80.Text = "Задано, кг";
            // 
            // lblBalance3_Caption
            // 
            this.lblBalance3_Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance3_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance3_Caption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance3_Caption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBalance3_Caption.Location = new System.Drawing.Point(8, 30);
            this.lblBalance3_Caption.Name = "lblBalance3_Caption";
            this.lblBalance3_Caption.Size = new System.Drawing.Size(226, 60);
            this.lblBalance3_Caption.TabIndex = 14;
            this.lblBalance3_Caption.Text = "Выберите задание";
            this.lblBalance3_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalance3_AssignmentState
            // 
            this.lblBalance3_AssignmentState.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBalance3_AssignmentState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance3_AssignmentState.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblBalance3_AssignmentState.ForeColor = System.Drawing.Color.White;
            this.lblBalance3_AssignmentState.Location = new System.Drawing.Point(8, 5);
            this.lblBalance3_AssignmentState.Name = "lblBalance3_AssignmentState";
            this.lblBalance3_AssignmentState.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBalance3_AssignmentState.Size = new System.Drawing.Size(226, 25);
            this.lblBalance3_AssignmentState.TabIndex = 13;
            this.lblBalance3_AssignmentState.Text = "Задание не выбрано";
            this.lblBalance3_AssignmentState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.btnTermArch3);
            this.panel87.Controls.Add(this.label74);
            this.panel87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel87.Location = new System.Drawing.Point(10, 5);
            this.panel87.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(246, 20);
            this.panel87.TabIndex = 23;
            // 
            // btnTermArch3
            // 
            this.btnTermArch3.Location = new System.Drawing.Point(9, -1);
            this.btnTermArch3.Name = "btnTermArch3";
            this.btnTermArch3.Size = new System.Drawing.Size(56, 22);
            this.btnTermArch3.TabIndex = 43;
            this.btnTermArch3.Text = "Архив";
            this.btnTermArch3.UseVisualStyleBackColor = true;
            this.btnTermArch3.Click += new System.EventHandler(this.btnTermArch3_Click);
            // 
            // label74
            // 
            this.label74.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label74.Location = new System.Drawing.Point(78, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(91, 19);
            this.label74.TabIndex = 1;
            this.label74.Text = "Весы № 3";
            // 
            // panBalance4
            // 
            this.panBalance4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panBalance4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBalance4.Controls.Add(this.tableLayoutPanel6);
            this.panBalance4.Location = new System.Drawing.Point(841, 10);
            this.panBalance4.Name = "panBalance4";
            this.panBalance4.Size = new System.Drawing.Size(270, 815);
            this.panBalance4.TabIndex = 5;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.panel42, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.panel44, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panel46, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.panel50, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.panel88, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(266, 811);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.lblBalance4_Message);
            this.panel42.Controls.Add(this.panControl4);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(10, 410);
            this.panel42.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(246, 95);
            this.panel42.TabIndex = 19;
            // 
            // lblBalance4_Message
            // 
            this.lblBalance4_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance4_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance4_Message.ForeColor = System.Drawing.Color.Red;
            this.lblBalance4_Message.Location = new System.Drawing.Point(0, 0);
            this.lblBalance4_Message.Name = "lblBalance4_Message";
            this.lblBalance4_Message.Size = new System.Drawing.Size(246, 17);
            this.lblBalance4_Message.TabIndex = 0;
            this.lblBalance4_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panControl4
            // 
            this.panControl4.Controls.Add(this.panBreakAss4);
            this.panControl4.Controls.Add(this.btnBalance4_Pult);
            this.panControl4.Controls.Add(this.btnBalance4_Manual);
            this.panControl4.Controls.Add(this.panel78);
            this.panControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panControl4.Location = new System.Drawing.Point(0, 17);
            this.panControl4.Name = "panControl4";
            this.panControl4.Size = new System.Drawing.Size(246, 78);
            this.panControl4.TabIndex = 1;
            // 
            // panBreakAss4
            // 
            this.panBreakAss4.Controls.Add(this.groupBox21);
            this.panBreakAss4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBreakAss4.Location = new System.Drawing.Point(0, 0);
            this.panBreakAss4.Name = "panBreakAss4";
            this.panBreakAss4.Size = new System.Drawing.Size(246, 78);
            this.panBreakAss4.TabIndex = 0;
            this.panBreakAss4.Visible = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnBreakAss4_Break);
            this.groupBox21.Controls.Add(this.btnBreakAss4_Continue);
            this.groupBox21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox21.ForeColor = System.Drawing.Color.Red;
            this.groupBox21.Location = new System.Drawing.Point(0, 0);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(246, 78);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Задание прервано";
            // 
            // btnBreakAss4_Break
            // 
            this.btnBreakAss4_Break.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss4_Break.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss4_Break.Location = new System.Drawing.Point(6, 30);
            this.btnBreakAss4_Break.Name = "btnBreakAss4_Break";
            this.btnBreakAss4_Break.Size = new System.Drawing.Size(104, 33);
            this.btnBreakAss4_Break.TabIndex = 0;
            this.btnBreakAss4_Break.Text = "Прервать";
            this.btnBreakAss4_Break.UseVisualStyleBackColor = true;
            this.btnBreakAss4_Break.Click += new System.EventHandler(this.btnBreakAss4_Break_Click);
            // 
            // btnBreakAss4_Continue
            // 
            this.btnBreakAss4_Continue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss4_Continue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss4_Continue.Location = new System.Drawing.Point(112, 30);
            this.btnBreakAss4_Continue.Name = "btnBreakAss4_Continue";
            this.btnBreakAss4_Continue.Size = new System.Drawing.Size(128, 33);
            this.btnBreakAss4_Continue.TabIndex = 1;
            this.btnBreakAss4_Continue.Text = "Продолжить";
            this.btnBreakAss4_Continue.UseVisualStyleBackColor = true;
            this.btnBreakAss4_Continue.Click += new System.EventHandler(this.btnBreakAss4_Continue_Click);
            // 
            // btnBalance4_Pult
            // 
            this.btnBalance4_Pult.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_Pult.Location = new System.Drawing.Point(128, 42);
            this.btnBalance4_Pult.Name = "btnBalance4_Pult";
            this.btnBalance4_Pult.Size = new System.Drawing.Size(110, 33);
            this.btnBalance4_Pult.TabIndex = 2;
            this.btnBalance4_Pult.Text = "Пульт";
            this.btnBalance4_Pult.UseVisualStyleBackColor = false;
            this.btnBalance4_Pult.Click += new System.EventHandler(this.btnBalance4_Pult_Click);
            // 
            // btnBalance4_Manual
            // 
            this.btnBalance4_Manual.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_Manual.Location = new System.Drawing.Point(8, 42);
            this.btnBalance4_Manual.Name = "btnBalance4_Manual";
            this.btnBalance4_Manual.Size = new System.Drawing.Size(110, 33);
            this.btnBalance4_Manual.TabIndex = 1;
            this.btnBalance4_Manual.Text = "Ручной";
            this.btnBalance4_Manual.UseVisualStyleBackColor = false;
            this.btnBalance4_Manual.Click += new System.EventHandler(this.btnBalance4_Manual_Click);
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.btnBalance4_Unload);
            this.panel78.Controls.Add(this.btnBalance4_Pause);
            this.panel78.Controls.Add(this.btnBalance4_Start);
            this.panel78.Controls.Add(this.btnBalance4_Stop);
            this.panel78.Location = new System.Drawing.Point(0, 0);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(246, 39);
            this.panel78.TabIndex = 0;
            // 
            // btnBalance4_Unload
            // 
            this.btnBalance4_Unload.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_Unload.Location = new System.Drawing.Point(153, 3);
            this.btnBalance4_Unload.Name = "btnBalance4_Unload";
            this.btnBalance4_Unload.Size = new System.Drawing.Size(90, 33);
            this.btnBalance4_Unload.TabIndex = 8;
            this.btnBalance4_Unload.Text = "Выгрузка";
            this.btnBalance4_Unload.UseVisualStyleBackColor = false;
            this.btnBalance4_Unload.Click += new System.EventHandler(this.btnBalance4_Unload_Click);
            // 
            // btnBalance4_Pause
            // 
            this.btnBalance4_Pause.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_Pause.Location = new System.Drawing.Point(84, 3);
            this.btnBalance4_Pause.Name = "btnBalance4_Pause";
            this.btnBalance4_Pause.Size = new System.Drawing.Size(67, 33);
            this.btnBalance4_Pause.TabIndex = 6;
            this.btnBalance4_Pause.Text = "Пауза";
            this.btnBalance4_Pause.UseVisualStyleBackColor = false;
            this.btnBalance4_Pause.Click += new System.EventHandler(this.btnBalance4_Pause_Click);
            // 
            // btnBalance4_Start
            // 
            this.btnBalance4_Start.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_Start.Location = new System.Drawing.Point(7, 3);
            this.btnBalance4_Start.Name = "btnBalance4_Start";
            this.btnBalance4_Start.Size = new System.Drawing.Size(75, 33);
            this.btnBalance4_Start.TabIndex = 5;
            this.btnBalance4_Start.Text = "Старт";
            this.btnBalance4_Start.UseVisualStyleBackColor = false;
            this.btnBalance4_Start.Click += new System.EventHandler(this.btnBalance4_Start_Click);
            // 
            // btnBalance4_Stop
            // 
            this.btnBalance4_Stop.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_Stop.Location = new System.Drawing.Point(94, 22);
            this.btnBalance4_Stop.Name = "btnBalance4_Stop";
            this.btnBalance4_Stop.Size = new System.Drawing.Size(75, 33);
            this.btnBalance4_Stop.TabIndex = 7;
            this.btnBalance4_Stop.Text = "Стоп";
            this.btnBalance4_Stop.UseVisualStyleBackColor = false;
            this.btnBalance4_Stop.Visible = false;
            this.btnBalance4_Stop.Click += new System.EventHandler(this.btnBalance4_Stop_Click);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.pbLed8);
            this.panel44.Controls.Add(this.pbLed7);
            this.panel44.Controls.Add(this.label85);
            this.panel44.Controls.Add(this.panel45);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel44.Location = new System.Drawing.Point(10, 30);
            this.panel44.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(246, 50);
            this.panel44.TabIndex = 18;
            // 
            // pbLed8
            // 
            this.pbLed8.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed8.Location = new System.Drawing.Point(179, 12);
            this.pbLed8.Name = "pbLed8";
            this.pbLed8.Size = new System.Drawing.Size(24, 24);
            this.pbLed8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed8.TabIndex = 38;
            this.pbLed8.TabStop = false;
            // 
            // pbLed7
            // 
            this.pbLed7.Image = global::MultiBalance.Properties.Resources.circle_grey24;
            this.pbLed7.Location = new System.Drawing.Point(149, 12);
            this.pbLed7.Name = "pbLed7";
            this.pbLed7.Size = new System.Drawing.Size(24, 24);
            this.pbLed7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLed7.TabIndex = 37;
            this.pbLed7.TabStop = false;
            // 
            // label85
            // 
            this.label85.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label85.ForeColor = System.Drawing.Color.Blue;
            this.label85.Location = new System.Drawing.Point(16, 4);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(117, 39);
            this.label85.TabIndex = 0;
            this.label85.Text = "Связь с терминалом";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel45
            // 
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel45.Location = new System.Drawing.Point(137, 6);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(78, 36);
            this.panel45.TabIndex = 39;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.lblDisable4);
            this.panel46.Controls.Add(this.panel47);
            this.panel46.Controls.Add(this.pbHValve4);
            this.panel46.Controls.Add(this.pbLValve4);
            this.panel46.Controls.Add(this.pictureBox17);
            this.panel46.Controls.Add(this.panWeighDone4);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel46.Location = new System.Drawing.Point(0, 455);
            this.panel46.Margin = new System.Windows.Forms.Padding(0);
            this.panel46.Name = "panel46";
            this.panel46.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel46.Size = new System.Drawing.Size(266, 270);
            this.panel46.TabIndex = 20;
            // 
            // lblDisable4
            // 
            this.lblDisable4.AutoSize = true;
            this.lblDisable4.BackColor = System.Drawing.Color.White;
            this.lblDisable4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisable4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDisable4.ForeColor = System.Drawing.Color.Red;
            this.lblDisable4.Location = new System.Drawing.Point(99, 124);
            this.lblDisable4.Name = "lblDisable4";
            this.lblDisable4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDisable4.Size = new System.Drawing.Size(91, 30);
            this.lblDisable4.TabIndex = 8;
            this.lblDisable4.Text = "Запрет";
            this.lblDisable4.Visible = false;
            // 
            // panel47
            // 
            this.panel47.BackColor = System.Drawing.Color.White;
            this.panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel47.Controls.Add(this.panel48);
            this.panel47.Location = new System.Drawing.Point(166, 90);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(18, 112);
            this.panel47.TabIndex = 3;
            // 
            // panel48
            // 
            this.panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel48.Controls.Add(this.panFillPercent4);
            this.panel48.Location = new System.Drawing.Point(4, 4);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(8, 102);
            this.panel48.TabIndex = 0;
            // 
            // panFillPercent4
            // 
            this.panFillPercent4.BackColor = System.Drawing.Color.Goldenrod;
            this.panFillPercent4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFillPercent4.Location = new System.Drawing.Point(0, 95);
            this.panFillPercent4.Name = "panFillPercent4";
            this.panFillPercent4.Size = new System.Drawing.Size(6, 5);
            this.panFillPercent4.TabIndex = 0;
            // 
            // pbHValve4
            // 
            this.pbHValve4.Image = global::MultiBalance.Properties.Resources.BunkVesy_HW;
            this.pbHValve4.Location = new System.Drawing.Point(48, 8);
            this.pbHValve4.Name = "pbHValve4";
            this.pbHValve4.Size = new System.Drawing.Size(190, 47);
            this.pbHValve4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHValve4.TabIndex = 2;
            this.pbHValve4.TabStop = false;
            // 
            // pbLValve4
            // 
            this.pbLValve4.Image = global::MultiBalance.Properties.Resources.BunkVesy_LW;
            this.pbLValve4.Location = new System.Drawing.Point(48, 239);
            this.pbLValve4.Name = "pbLValve4";
            this.pbLValve4.Size = new System.Drawing.Size(190, 28);
            this.pbLValve4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLValve4.TabIndex = 1;
            this.pbLValve4.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::MultiBalance.Properties.Resources.BunkVesy;
            this.pictureBox17.Location = new System.Drawing.Point(48, 59);
            this.pictureBox17.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(190, 180);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox17.TabIndex = 0;
            this.pictureBox17.TabStop = false;
            // 
            // panWeighDone4
            // 
            this.panWeighDone4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panWeighDone4.Controls.Add(this.tableLayoutPanel21);
            this.panWeighDone4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWeighDone4.Location = new System.Drawing.Point(10, 0);
            this.panWeighDone4.Name = "panWeighDone4";
            this.panWeighDone4.Size = new System.Drawing.Size(246, 270);
            this.panWeighDone4.TabIndex = 6;
            this.panWeighDone4.Visible = false;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Controls.Add(this.label51, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.label53, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.label54, 0, 3);
            this.tableLayoutPanel21.Controls.Add(this.button3, 0, 4);
            this.tableLayoutPanel21.Location = new System.Drawing.Point(21, 51);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 6;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(200, 186);
            this.tableLayoutPanel21.TabIndex = 2;
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label51.AutoSize = true;
            this.label51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label51.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label51.ForeColor = System.Drawing.Color.ForestGreen;
            this.label51.Location = new System.Drawing.Point(86, 40);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(27, 30);
            this.label51.TabIndex = 3;
            this.label51.Tag = "2";
            this.label51.Text = "кг";
            // 
            // label53
            // 
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label53.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label53.ForeColor = System.Drawing.Color.ForestGreen;
            this.label53.Location = new System.Drawing.Point(3, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(194, 39);
            this.label53.TabIndex = 2;
            this.label53.Tag = "1";
            this.label53.Text = "Задание завершено. Общий вес";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label54
            // 
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label54.AutoSize = true;
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label54.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label54.ForeColor = System.Drawing.Color.ForestGreen;
            this.label54.Location = new System.Drawing.Point(73, 80);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 19);
            this.label54.TabIndex = 0;
            this.label54.Tag = "3";
            this.label54.Text = "Время";
            // 
            // button3
            // 
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button3.Location = new System.Drawing.Point(62, 127);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 30);
            this.button3.TabIndex = 4;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.SystemColors.Control;
            this.panel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel50.Controls.Add(this.btnBalance4_SelAssign);
            this.panel50.Controls.Add(this.panel51);
            this.panel50.Controls.Add(this.panel52);
            this.panel50.Controls.Add(this.panel53);
            this.panel50.Controls.Add(this.lblBalance4_Caption);
            this.panel50.Controls.Add(this.lblBalance4_AssignmentState);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel50.Location = new System.Drawing.Point(10, 85);
            this.panel50.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel50.Name = "panel50";
            this.panel50.Padding = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.panel50.Size = new System.Drawing.Size(246, 320);
            this.panel50.TabIndex = 21;
            // 
            // btnBalance4_SelAssign
            // 
            this.btnBalance4_SelAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBalance4_SelAssign.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance4_SelAssign.Location = new System.Drawing.Point(34, 274);
            this.btnBalance4_SelAssign.Name = "btnBalance4_SelAssign";
            this.btnBalance4_SelAssign.Size = new System.Drawing.Size(170, 33);
            this.btnBalance4_SelAssign.TabIndex = 24;
            this.btnBalance4_SelAssign.Text = "Выбор задания";
            this.btnBalance4_SelAssign.UseVisualStyleBackColor = false;
            this.btnBalance4_SelAssign.Click += new System.EventHandler(this.btnBalance4_SelAssign_Click);
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.tbBalance4_weight);
            this.panel51.Controls.Add(this.label86);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel51.Location = new System.Drawing.Point(8, 202);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(226, 56);
            this.panel51.TabIndex = 23;
            // 
            // tbBalance4_weight
            // 
            this.tbBalance4_weight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance4_weight.BackColor = System.Drawing.Color.White;
            this.tbBalance4_weight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance4_weight.Location = new System.Drawing.Point(63, 29);
            this.tbBalance4_weight.MaxLength = 9;
            this.tbBalance4_weight.Name = "tbBalance4_weight";
            this.tbBalance4_weight.ReadOnly = true;
            this.tbBalance4_weight.Size = new System.Drawing.Size(100, 26);
            this.tbBalance4_weight.TabIndex = 8;
            this.tbBalance4_weight.Text = "0";
            this.tbBalance4_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance4_weight.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance4_weight.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label86
            // 
            this.label86.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label86.Location = new System.Drawing.Point(53, 8);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(121, 18);
            this.label86.TabIndex = 6;
            this.label86.Text = "Текущий вес, кг";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.tbBalance4_weightRest);
            this.panel52.Controls.Add(this.label87);
            this.panel52.Controls.Add(this.tbBalance4_weightShipped);
            this.panel52.Controls.Add(this.label88);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel52.Location = new System.Drawing.Point(8, 146);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(226, 56);
            this.panel52.TabIndex = 22;
            // 
            // tbBalance4_weightRest
            // 
            this.tbBalance4_weightRest.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance4_weightRest.BackColor = System.Drawing.Color.White;
            this.tbBalance4_weightRest.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance4_weightRest.Location = new System.Drawing.Point(116, 29);
            this.tbBalance4_weightRest.MaxLength = 9;
            this.tbBalance4_weightRest.Name = "tbBalance4_weightRest";
            this.tbBalance4_weightRest.ReadOnly = true;
            this.tbBalance4_weightRest.Size = new System.Drawing.Size(100, 26);
            this.tbBalance4_weightRest.TabIndex = 9;
            this.tbBalance4_weightRest.Text = "0";
            this.tbBalance4_weightRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance4_weightRest.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance4_weightRest.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label87.Location = new System.Drawing.Point(109, 8);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(120, 18);
            this.label87.TabIndex = 8;
            this.label87.Text = "Предыдущий, кг";
            // 
            // tbBalance4_weightShipped
            // 
            this.tbBalance4_weightShipped.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance4_weightShipped.BackColor = System.Drawing.Color.White;
            this.tbBalance4_weightShipped.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance4_weightShipped.Location = new System.Drawing.Point(10, 29);
            this.tbBalance4_weightShipped.MaxLength = 9;
            this.tbBalance4_weightShipped.Name = "tbBalance4_weightShipped";
            this.tbBalance4_weightShipped.ReadOnly = true;
            this.tbBalance4_weightShipped.Size = new System.Drawing.Size(100, 26);
            this.tbBalance4_weightShipped.TabIndex = 7;
            this.tbBalance4_weightShipped.Text = "0";
            this.tbBalance4_weightShipped.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance4_weightShipped.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance4_weightShipped.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label88.Location = new System.Drawing.Point(3, 8);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(89, 18);
            this.label88.TabIndex = 0;
            this.label88.Text = "Отгруж., кг";
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.tbBalance4_doseAssign);
            this.panel53.Controls.Add(this.label89);
            this.panel53.Controls.Add(this.tbBalance4_weightAssign);
            this.panel53.Controls.Add(this.label90);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel53.Location = new System.Drawing.Point(8, 90);
            this.panel53.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(226, 56);
            this.panel53.TabIndex = 21;
            // 
            // tbBalance4_doseAssign
            // 
            this.tbBalance4_doseAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance4_doseAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance4_doseAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance4_doseAssign.Location = new System.Drawing.Point(116, 29);
            this.tbBalance4_doseAssign.MaxLength = 9;
            this.tbBalance4_doseAssign.Name = "tbBalance4_doseAssign";
            this.tbBalance4_doseAssign.ReadOnly = true;
            this.tbBalance4_doseAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance4_doseAssign.TabIndex = 9;
            this.tbBalance4_doseAssign.Text = "0";
            this.tbBalance4_doseAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance4_doseAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance4_doseAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label89.Location = new System.Drawing.Point(106, 8);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(64, 18);
            this.label89.TabIndex = 8;
            this.label89.Text = "Доза, кг";
            // 
            // tbBalance4_weightAssign
            // 
            this.tbBalance4_weightAssign.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbBalance4_weightAssign.BackColor = System.Drawing.SystemColors.Control;
            this.tbBalance4_weightAssign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbBalance4_weightAssign.Location = new System.Drawing.Point(10, 29);
            this.tbBalance4_weightAssign.MaxLength = 9;
            this.tbBalance4_weightAssign.Name = "tbBalance4_weightAssign";
            this.tbBalance4_weightAssign.ReadOnly = true;
            this.tbBalance4_weightAssign.Size = new System.Drawing.Size(100, 26);
            this.tbBalance4_weightAssign.TabIndex = 7;
            this.tbBalance4_weightAssign.Text = "0";
            this.tbBalance4_weightAssign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance4_weightAssign.TextChanged += new System.EventHandler(this.tbBalance_Digits_TextChanged);
            this.tbBalance4_weightAssign.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label90.Location = new System.Drawing.Point(3, 8);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(79, 18);
            this.label90.TabIndex = 0;
            this.label90.Text = "Задано, кг";
            // 
            // lblBalance4_Caption
            // 
            this.lblBalance4_Caption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance4_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance4_Caption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance4_Caption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBalance4_Caption.Location = new System.Drawing.Point(8, 30);
            this.lblBalance4_Caption.Name = "lblBalance4_Caption";
            this.lblBalance4_Caption.Size = new System.Drawing.Size(226, 60);
            this.lblBalance4_Caption.TabIndex = 14;
            this.lblBalance4_Caption.Text = "Выберите задание";
            this.lblBalance4_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalance4_AssignmentState
            // 
            this.lblBalance4_AssignmentState.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBalance4_AssignmentState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance4_AssignmentState.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblBalance4_AssignmentState.ForeColor = System.Drawing.Color.White;
            this.lblBalance4_AssignmentState.Location = new System.Drawing.Point(8, 5);
            this.lblBalance4_AssignmentState.Name = "lblBalance4_AssignmentState";
            this.lblBalance4_AssignmentState.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBalance4_AssignmentState.Size = new System.Drawing.Size(226, 25);
            this.lblBalance4_AssignmentState.TabIndex = 13;
            this.lblBalance4_AssignmentState.Text = "Задание не выбрано";
            this.lblBalance4_AssignmentState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.btnTermArch4);
            this.panel88.Controls.Add(this.label84);
            this.panel88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel88.Location = new System.Drawing.Point(10, 5);
            this.panel88.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(246, 20);
            this.panel88.TabIndex = 23;
            // 
            // btnTermArch4
            // 
            this.btnTermArch4.Location = new System.Drawing.Point(9, -1);
            this.btnTermArch4.Name = "btnTermArch4";
            this.btnTermArch4.Size = new System.Drawing.Size(56, 22);
            this.btnTermArch4.TabIndex = 43;
            this.btnTermArch4.Text = "Архив";
            this.btnTermArch4.UseVisualStyleBackColor = true;
            this.btnTermArch4.Click += new System.EventHandler(this.btnTermArch4_Click);
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label84.Location = new System.Drawing.Point(78, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(91, 19);
            this.label84.TabIndex = 1;
            this.label84.Text = "Весы № 4";
            // 
            // panBalance5
            // 
            this.panBalance5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panBalance5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBalance5.Controls.Add(this.tableLayoutPanel7);
            this.panBalance5.Location = new System.Drawing.Point(1118, 10);
            this.panBalance5.Name = "panBalance5";
            this.panBalance5.Size = new System.Drawing.Size(270, 815);
            this.panBalance5.TabIndex = 6;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.panel55, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.panel57, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.panel59, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.panel63, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.panel89, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel7.RowCount = 5;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(266, 811);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.lblBalance5_Message);
            this.panel55.Controls.Add(this.panControl5);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel55.Location = new System.Drawing.Point(10, 410);
            this.panel55.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(246, 95);
            this.panel55.TabIndex = 19;
            // 
            // lblBalance5_Message
            // 
            this.lblBalance5_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance5_Message.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBalance5_Message.ForeColor = System.Drawing.Color.Red;
            this.lblBalance5_Message.Location = new System.Drawing.Point(0, 0);
            this.lblBalance5_Message.Name = "lblBalance5_Message";
            this.lblBalance5_Message.Size = new System.Drawing.Size(246, 17);
            this.lblBalance5_Message.TabIndex = 0;
            this.lblBalance5_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panControl5
            // 
            this.panControl5.Controls.Add(this.panBreakAss5);
            this.panControl5.Controls.Add(this.btnBalance5_Pult);
            this.panControl5.Controls.Add(this.btnBalance5_Manual);
            this.panControl5.Controls.Add(this.panel79);
            this.panControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panControl5.Location = new System.Drawing.Point(0, 17);
            this.panControl5.Name = "panControl5";
            this.panControl5.Size = new System.Drawing.Size(246, 78);
            this.panControl5.TabIndex = 1;
            // 
            // panBreakAss5
            // 
            this.panBreakAss5.Controls.Add(this.groupBox22);
            this.panBreakAss5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBreakAss5.Location = new System.Drawing.Point(0, 0);
            this.panBreakAss5.Name = "panBreakAss5";
            this.panBreakAss5.Size = new System.Drawing.Size(246, 78);
            this.panBreakAss5.TabIndex = 0;
            this.panBreakAss5.Visible = false;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.btnBreakAss5_Break);
            this.groupBox22.Controls.Add(this.btnBreakAss5_Continue);
            this.groupBox22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox22.ForeColor = System.Drawing.Color.Red;
            this.groupBox22.Location = new System.Drawing.Point(0, 0);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(246, 78);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Задание прервано";
            // 
            // btnBreakAss5_Break
            // 
            this.btnBreakAss5_Break.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss5_Break.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss5_Break.Location = new System.Drawing.Point(6, 30);
            this.btnBreakAss5_Break.Name = "btnBreakAss5_Break";
            this.btnBreakAss5_Break.Size = new System.Drawing.Size(104, 33);
            this.btnBreakAss5_Break.TabIndex = 0;
            this.btnBreakAss5_Break.Text = "Прервать";
            this.btnBreakAss5_Break.UseVisualStyleBackColor = true;
            this.btnBreakAss5_Break.Click += new System.EventHandler(this.btnBreakAss5_Break_Click);
            // 
            // btnBreakAss5_Continue
            // 
            this.btnBreakAss5_Continue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBreakAss5_Continue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBreakAss5_Continue.Location = new System.Drawing.Point(112, 30);
            this.btnBreakAss5_Continue.Name = "btnBreakAss5_Continue";
            this.btnBreakAss5_Continue.Size = new System.Drawing.Size(128, 33);
            this.btnBreakAss5_Continue.TabIndex = 1;
            this.btnBreakAss5_Continue.Text = "Продолжить";
            this.btnBreakAss5_Continue.UseVisualStyleBackColor = true;
            this.btnBreakAss5_Continue.Click += new System.EventHandler(this.btnBreakAss5_Continue_Click);
            // 
            // btnBalance5_Pult
            // 
            this.btnBalance5_Pult.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_Pult.Location = new System.Drawing.Point(128, 42);
            this.btnBalance5_Pult.Name = "btnBalance5_Pult";
            this.btnBalance5_Pult.Size = new System.Drawing.Size(110, 33);
            this.btnBalance5_Pult.TabIndex = 2;
            this.btnBalance5_Pult.Text = "Пульт";
            this.btnBalance5_Pult.UseVisualStyleBackColor = false;
            this.btnBalance5_Pult.Click += new System.EventHandler(this.btnBalance5_Pult_Click);
            // 
            // btnBalance5_Manual
            // 
            this.btnBalance5_Manual.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_Manual.Location = new System.Drawing.Point(8, 42);
            this.btnBalance5_Manual.Name = "btnBalance5_Manual";
            this.btnBalance5_Manual.Size = new System.Drawing.Size(110, 33);
            this.btnBalance5_Manual.TabIndex = 1;
            this.btnBalance5_Manual.Text = "Ручной";
            this.btnBalance5_Manual.UseVisualStyleBackColor = false;
            this.btnBalance5_Manual.Click += new System.EventHandler(this.btnBalance5_Manual_Click);
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.btnBalance5_Unload);
            this.panel79.Controls.Add(this.btnBalance5_Pause);
            this.panel79.Controls.Add(this.btnBalance5_Start);
            this.panel79.Controls.Add(this.btnBalance5_Stop);
            this.panel79.Location = new System.Drawing.Point(0, 0);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(246, 39);
            this.panel79.TabIndex = 0;
            // 
            // btnBalance5_Unload
            // 
            this.btnBalance5_Unload.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_Unload.Location = new System.Drawing.Point(153, 3);
            this.btnBalance5_Unload.Name = "btnBalance5_Unload";
            this.btnBalance5_Unload.Size = new System.Drawing.Size(90, 33);
            this.btnBalance5_Unload.TabIndex = 8;
            this.btnBalance5_Unload.Text = "Выгрузка";
            this.btnBalance5_Unload.UseVisualStyleBackColor = false;
            this.btnBalance5_Unload.Click += new System.EventHandler(this.btnBalance5_Unload_Click);
            // 
            // btnBalance5_Pause
            // 
            this.btnBalance5_Pause.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBalance5_Pause.Location = new System.Drawing.Point(84, 3);
            this.btnBalance5_Pause.Name = "btnBalance5_Pause";
            this.btnBalance5_Pause.Size = new System.Drawing.Size(67, 33);
            this.btnBalance5_Pause.TabIndex = 6;
            this.btnBalance5_Pause.Text = "Пауза";
        }
    }
}
