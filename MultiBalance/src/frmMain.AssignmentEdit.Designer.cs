namespace MultiBalance
{
    partial class frmMain
    {
        private void InitializeComponentAssignmentEdit()
        {
            // 
            // tbDocAssignmentEdit_weight
            // 
            this.tbDocAssignmentEdit_weight.Location = new System.Drawing.Point(10, 3);
            this.tbDocAssignmentEdit_weight.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_weight.MaxLength = 11;
            this.tbDocAssignmentEdit_weight.Name = "tbDocAssignmentEdit_weight";
            this.tbDocAssignmentEdit_weight.Size = new System.Drawing.Size(185, 27);
            this.tbDocAssignmentEdit_weight.TabIndex = 0;
            this.tbDocAssignmentEdit_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDocAssignmentEdit_weight.TextChanged += new System.EventHandler(this.tbDocEdit_Digits_TextChanged);
            this.tbDocAssignmentEdit_weight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDocEdit_KeyPress);
            // 
            // lblDocAssignmentEdit_weightUpBound
            // 
            this.lblDocAssignmentEdit_weightUpBound.AutoSize = true;
            this.lblDocAssignmentEdit_weightUpBound.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEdit_weightUpBound.ForeColor = System.Drawing.Color.Gray;
            this.lblDocAssignmentEdit_weightUpBound.Location = new System.Drawing.Point(213, 7);
            this.lblDocAssignmentEdit_weightUpBound.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblDocAssignmentEdit_weightUpBound.Name = "lblDocAssignmentEdit_weightUpBound";
            this.lblDocAssignmentEdit_weightUpBound.Size = new System.Drawing.Size(124, 19);
            this.lblDocAssignmentEdit_weightUpBound.TabIndex = 1;
            this.lblDocAssignmentEdit_weightUpBound.Text = "* Не более 0 кг";
            // 
            // tbDocAssignmentEdit_dose
            // 
            this.tbDocAssignmentEdit_dose.Location = new System.Drawing.Point(270, 275);
            this.tbDocAssignmentEdit_dose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_dose.MaxLength = 6;
            this.tbDocAssignmentEdit_dose.Name = "tbDocAssignmentEdit_dose";
            this.tbDocAssignmentEdit_dose.Size = new System.Drawing.Size(185, 27);
            this.tbDocAssignmentEdit_dose.TabIndex = 4;
            this.tbDocAssignmentEdit_dose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDocAssignmentEdit_dose.TextChanged += new System.EventHandler(this.tbDocEdit_Digits_TextChanged);
            this.tbDocAssignmentEdit_dose.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDocEdit_KeyPress);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.label22, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.cbDocAssignmentEdit_class, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.nudDocAssignmentEdit_year, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(260, 352);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(400, 40);
            this.tableLayoutPanel9.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(100, 7);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 19);
            this.label22.TabIndex = 21;
            this.label22.Text = "Год";
            // 
            // cbDocAssignmentEdit_class
            // 
            this.cbDocAssignmentEdit_class.DataSource = this.bsClass;
            this.cbDocAssignmentEdit_class.DisplayMember = "name";
            this.cbDocAssignmentEdit_class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocAssignmentEdit_class.FormattingEnabled = true;
            this.cbDocAssignmentEdit_class.Location = new System.Drawing.Point(10, 3);
            this.cbDocAssignmentEdit_class.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocAssignmentEdit_class.Name = "cbDocAssignmentEdit_class";
            this.cbDocAssignmentEdit_class.Size = new System.Drawing.Size(65, 27);
            this.cbDocAssignmentEdit_class.TabIndex = 0;
            this.cbDocAssignmentEdit_class.ValueMember = "id";
            this.cbDocAssignmentEdit_class.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocAssignmentEdit_class.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocAssignmentEdit_class.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // nudDocAssignmentEdit_year
            // 
            this.nudDocAssignmentEdit_year.Location = new System.Drawing.Point(146, 3);
            this.nudDocAssignmentEdit_year.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudDocAssignmentEdit_year.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDocAssignmentEdit_year.Name = "nudDocAssignmentEdit_year";
            this.nudDocAssignmentEdit_year.Size = new System.Drawing.Size(65, 27);
            this.nudDocAssignmentEdit_year.TabIndex = 1;
            this.nudDocAssignmentEdit_year.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDocAssignmentEdit_year.ValueChanged += new System.EventHandler(this.controlDocEdit_Changed);
            // 
            // lblDocAssignmentEditType
            // 
            this.lblDocAssignmentEditType.AutoSize = true;
            this.lblDocAssignmentEditType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEditType.Location = new System.Drawing.Point(266, 0);
            this.lblDocAssignmentEditType.Margin = new System.Windows.Forms.Padding(6, 0, 8, 0);
            this.lblDocAssignmentEditType.Name = "lblDocAssignmentEditType";
            this.lblDocAssignmentEditType.Size = new System.Drawing.Size(72, 19);
            this.lblDocAssignmentEditType.TabIndex = 23;
            this.lblDocAssignmentEditType.Text = "Задание";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(198, 519);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 19);
            this.label16.TabIndex = 12;
            this.label16.Text = "Автор";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(54, 479);
            this.label21.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(198, 19);
            this.label21.TabIndex = 10;
            this.label21.Text = "Дата создания/изменения";
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label39.Location = new System.Drawing.Point(183, 279);
            this.label39.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 19);
            this.label39.TabIndex = 5;
            this.label39.Text = "Доза, кг";
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label40.Location = new System.Drawing.Point(191, 239);
            this.label40.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 19);
            this.label40.TabIndex = 4;
            this.label40.Text = "Вес, кг";
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(186, 199);
            this.label42.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(66, 19);
            this.label42.TabIndex = 3;
            this.label42.Text = "Вариант";
            // 
            // tbDocAssignmentEdit_docCreateTime
            // 
            this.tbDocAssignmentEdit_docCreateTime.Location = new System.Drawing.Point(270, 475);
            this.tbDocAssignmentEdit_docCreateTime.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_docCreateTime.Name = "tbDocAssignmentEdit_docCreateTime";
            this.tbDocAssignmentEdit_docCreateTime.ReadOnly = true;
            this.tbDocAssignmentEdit_docCreateTime.Size = new System.Drawing.Size(185, 27);
            this.tbDocAssignmentEdit_docCreateTime.TabIndex = 21;
            this.tbDocAssignmentEdit_docCreateTime.TabStop = false;
            // 
            // tbDocAssignmentEdit_docCreateUser
            // 
            this.tbDocAssignmentEdit_docCreateUser.Location = new System.Drawing.Point(270, 515);
            this.tbDocAssignmentEdit_docCreateUser.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_docCreateUser.Name = "tbDocAssignmentEdit_docCreateUser";
            this.tbDocAssignmentEdit_docCreateUser.ReadOnly = true;
            this.tbDocAssignmentEdit_docCreateUser.Size = new System.Drawing.Size(185, 27);
            this.tbDocAssignmentEdit_docCreateUser.TabIndex = 22;
            this.tbDocAssignmentEdit_docCreateUser.TabStop = false;
            // 
            // cbDocAssignmentEdit_Variant
            // 
            this.cbDocAssignmentEdit_Variant.DataSource = this.bsVariant;
            this.cbDocAssignmentEdit_Variant.DisplayMember = "name";
            this.cbDocAssignmentEdit_Variant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocAssignmentEdit_Variant.FormattingEnabled = true;
            this.cbDocAssignmentEdit_Variant.Location = new System.Drawing.Point(270, 195);
            this.cbDocAssignmentEdit_Variant.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocAssignmentEdit_Variant.Name = "cbDocAssignmentEdit_Variant";
            this.cbDocAssignmentEdit_Variant.Size = new System.Drawing.Size(350, 27);
            this.cbDocAssignmentEdit_Variant.TabIndex = 2;
            this.cbDocAssignmentEdit_Variant.ValueMember = "id";
            this.cbDocAssignmentEdit_Variant.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocAssignmentEdit_Variant.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocAssignmentEdit_Variant.SelectedValueChanged += new System.EventHandler(this.cbDocAssignmentEdit_Variant_SelectedValueChanged);
            this.cbDocAssignmentEdit_Variant.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // bsVariant
            // 
            this.bsVariant.DataMember = "Variant";
            this.bsVariant.DataSource = this.dsBalance;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(175, 319);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 19);
            this.label20.TabIndex = 6;
            this.label20.Text = "Культура";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(202, 359);
            this.label23.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 19);
            this.label23.TabIndex = 7;
            this.label23.Text = "Класс";
            // 
            // lblDocAssignmentEdit_fromNum
            // 
            this.lblDocAssignmentEdit_fromNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocAssignmentEdit_fromNum.AutoSize = true;
            this.lblDocAssignmentEdit_fromNum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEdit_fromNum.Location = new System.Drawing.Point(192, 399);
            this.lblDocAssignmentEdit_fromNum.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.lblDocAssignmentEdit_fromNum.Name = "lblDocAssignmentEdit_fromNum";
            this.lblDocAssignmentEdit_fromNum.Size = new System.Drawing.Size(60, 19);
            this.lblDocAssignmentEdit_fromNum.TabIndex = 8;
            this.lblDocAssignmentEdit_fromNum.Text = "Откуда";
            // 
            // lblDocAssignmentEdit_toNum
            // 
            this.lblDocAssignmentEdit_toNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocAssignmentEdit_toNum.AutoSize = true;
            this.lblDocAssignmentEdit_toNum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEdit_toNum.Location = new System.Drawing.Point(210, 439);
            this.lblDocAssignmentEdit_toNum.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.lblDocAssignmentEdit_toNum.Name = "lblDocAssignmentEdit_toNum";
            this.lblDocAssignmentEdit_toNum.Size = new System.Drawing.Size(42, 19);
            this.lblDocAssignmentEdit_toNum.TabIndex = 9;
            this.lblDocAssignmentEdit_toNum.Text = "Куда";
            // 
            // tbDocAssignmentEdit_fromIdent
            // 
            this.tbDocAssignmentEdit_fromIdent.Location = new System.Drawing.Point(270, 395);
            this.tbDocAssignmentEdit_fromIdent.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_fromIdent.MaxLength = 100;
            this.tbDocAssignmentEdit_fromIdent.Name = "tbDocAssignmentEdit_fromIdent";
            this.tbDocAssignmentEdit_fromIdent.Size = new System.Drawing.Size(350, 27);
            this.tbDocAssignmentEdit_fromIdent.TabIndex = 7;
            this.tbDocAssignmentEdit_fromIdent.TextChanged += new System.EventHandler(this.controlDocEdit_Changed);
            // 
            // tbDocAssignmentEdit_toIdent
            // 
            this.tbDocAssignmentEdit_toIdent.Location = new System.Drawing.Point(270, 435);
            this.tbDocAssignmentEdit_toIdent.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_toIdent.MaxLength = 100;
            this.tbDocAssignmentEdit_toIdent.Name = "tbDocAssignmentEdit_toIdent";
            this.tbDocAssignmentEdit_toIdent.Size = new System.Drawing.Size(350, 27);
            this.tbDocAssignmentEdit_toIdent.TabIndex = 8;
            this.tbDocAssignmentEdit_toIdent.TextChanged += new System.EventHandler(this.controlDocEdit_Changed);
            // 
            // cbDocAssignmentEdit_Culture
            // 
            this.cbDocAssignmentEdit_Culture.DataSource = this.bsCultureRef;
            this.cbDocAssignmentEdit_Culture.DisplayMember = "name";
            this.cbDocAssignmentEdit_Culture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocAssignmentEdit_Culture.FormattingEnabled = true;
            this.cbDocAssignmentEdit_Culture.Location = new System.Drawing.Point(270, 315);
            this.cbDocAssignmentEdit_Culture.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocAssignmentEdit_Culture.Name = "cbDocAssignmentEdit_Culture";
            this.cbDocAssignmentEdit_Culture.Size = new System.Drawing.Size(201, 27);
            this.cbDocAssignmentEdit_Culture.TabIndex = 5;
            this.cbDocAssignmentEdit_Culture.ValueMember = "id";
            this.cbDocAssignmentEdit_Culture.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocAssignmentEdit_Culture.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocAssignmentEdit_Culture.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tlPanelDocAssignmentEdit.SetColumnSpan(this.tableLayoutPanel11, 2);
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.panel10, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 42);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(660, 110);
            this.tableLayoutPanel11.TabIndex = 35;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.tableLayoutPanel12);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(270, 5);
            this.panel10.Margin = new System.Windows.Forms.Padding(10, 5, 3, 10);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(387, 95);
            this.panel10.TabIndex = 0;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.lblDocAssignmentEdit_ShipmentdocDate, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.label28, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblDocAssignmentEdit_ShipmentType, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblDocAssignmentEdit_ShipmentdocNo, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.label30, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(385, 93);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // lblDocAssignmentEdit_ShipmentdocDate
            // 
            this.lblDocAssignmentEdit_ShipmentdocDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDocAssignmentEdit_ShipmentdocDate.AutoSize = true;
            this.lblDocAssignmentEdit_ShipmentdocDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEdit_ShipmentdocDate.Location = new System.Drawing.Point(163, 67);
            this.lblDocAssignmentEdit_ShipmentdocDate.Name = "lblDocAssignmentEdit_ShipmentdocDate";
            this.lblDocAssignmentEdit_ShipmentdocDate.Size = new System.Drawing.Size(0, 19);
            this.lblDocAssignmentEdit_ShipmentdocDate.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(29, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(128, 19);
            this.label28.TabIndex = 4;
            this.label28.Text = "Дата документа";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(82, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 19);
            this.label25.TabIndex = 0;
            this.label25.Text = "Отгрузка";
            // 
            // lblDocAssignmentEdit_ShipmentType
            // 
            this.lblDocAssignmentEdit_ShipmentType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDocAssignmentEdit_ShipmentType.AutoSize = true;
            this.lblDocAssignmentEdit_ShipmentType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEdit_ShipmentType.Location = new System.Drawing.Point(163, 6);
            this.lblDocAssignmentEdit_ShipmentType.Name = "lblDocAssignmentEdit_ShipmentType";
            this.lblDocAssignmentEdit_ShipmentType.Size = new System.Drawing.Size(0, 19);
            this.lblDocAssignmentEdit_ShipmentType.TabIndex = 1;
            // 
            // lblDocAssignmentEdit_ShipmentdocNo
            // 
            this.lblDocAssignmentEdit_ShipmentdocNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDocAssignmentEdit_ShipmentdocNo.AutoSize = true;
            this.lblDocAssignmentEdit_ShipmentdocNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocAssignmentEdit_ShipmentdocNo.Location = new System.Drawing.Point(163, 36);
            this.lblDocAssignmentEdit_ShipmentdocNo.Name = "lblDocAssignmentEdit_ShipmentdocNo";
            this.lblDocAssignmentEdit_ShipmentdocNo.Size = new System.Drawing.Size(0, 19);
            this.lblDocAssignmentEdit_ShipmentdocNo.TabIndex = 3;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(48, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(109, 19);
            this.label30.TabIndex = 2;
            this.label30.Text = "№ документа";
            // 
            // panDocEdit
            // 
            this.panDocEdit.Controls.Add(this.tsDocEdit);
            this.panDocEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDocEdit.Location = new System.Drawing.Point(4, 5);
            this.panDocEdit.Name = "panDocEdit";
            this.panDocEdit.Size = new System.Drawing.Size(1391, 49);
            this.panDocEdit.TabIndex = 13;
            // 
            // tsDocEdit
            // 
            this.tsDocEdit.AutoSize = false;
            this.tsDocEdit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDocEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDocEditOk,
            this.tsbDocEditCancel});
            this.tsDocEdit.Location = new System.Drawing.Point(0, 0);
            this.tsDocEdit.Name = "tsDocEdit";
            this.tsDocEdit.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsDocEdit.Size = new System.Drawing.Size(1391, 44);
            this.tsDocEdit.TabIndex = 9;
            this.tsDocEdit.Text = "toolStrip1";
            // 
            // tsbDocEditOk
            // 
            this.tsbDocEditOk.AutoSize = false;
            this.tsbDocEditOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDocEditOk.Image = global::MultiBalance.Properties.Resources.Ok;
            this.tsbDocEditOk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDocEditOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDocEditOk.Margin = new System.Windows.Forms.Padding(16, 1, 0, 2);
            this.tsbDocEditOk.Name = "tsbDocEditOk";
            this.tsbDocEditOk.Size = new System.Drawing.Size(41, 40);
            this.tsbDocEditOk.Text = "Сохранить";
            this.tsbDocEditOk.Click += new System.EventHandler(this.tsbDocEditOk_Click);
            // 
            // tsbDocEditCancel
            // 
            this.tsbDocEditCancel.AutoSize = false;
            this.tsbDocEditCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDocEditCancel.Image = global::MultiBalance.Properties.Resources.Cancel;
            this.tsbDocEditCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDocEditCancel.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbDocEditCancel.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbDocEditCancel.Name = "tsbDocEditCancel";
            this.tsbDocEditCancel.Size = new System.Drawing.Size(41, 40);
            this.tsbDocEditCancel.Text = "Отмена";
            this.tsbDocEditCancel.Click += new System.EventHandler(this.tsbDocEditCancel_Click);
        }
    }
}
