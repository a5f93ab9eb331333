namespace MultiBalance
{
    partial class frmMain
    {
        private void InitializeComponentAuthShipments()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // bsWeighingRepRegistry
            // 
            this.bsWeighingRepRegistry.DataMember = "WeighingRegistry2";
            this.bsWeighingRepRegistry.DataSource = this.dsBalanceRep;
            // 
            // dsBalanceRep
            // 
            this.dsBalanceRep.DataSetName = "DSBalanceRep";
            this.dsBalanceRep.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslDocShipmentType,
            this.tsslDocShipment,
            this.tsslDocAssignment,
            this.tsslUserName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 972);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1604, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslDocShipmentType
            // 
            this.tsslDocShipmentType.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslDocShipmentType.ForeColor = System.Drawing.Color.Blue;
            this.tsslDocShipmentType.Name = "tsslDocShipmentType";
            this.tsslDocShipmentType.Size = new System.Drawing.Size(104, 17);
            this.tsslDocShipmentType.Text = "Все категории";
            this.tsslDocShipmentType.Visible = false;
            // 
            // tsslDocShipment
            // 
            this.tsslDocShipment.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslDocShipment.Name = "tsslDocShipment";
            this.tsslDocShipment.Size = new System.Drawing.Size(68, 17);
            this.tsslDocShipment.Text = "Отгрузка";
            this.tsslDocShipment.Visible = false;
            // 
            // tsslDocAssignment
            // 
            this.tsslDocAssignment.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslDocAssignment.Name = "tsslDocAssignment";
            this.tsslDocAssignment.Size = new System.Drawing.Size(62, 17);
            this.tsslDocAssignment.Text = "Задание";
            this.tsslDocAssignment.Visible = false;
            // 
            // tsslUserName
            // 
            this.tsslUserName.Name = "tsslUserName";
            this.tsslUserName.Size = new System.Drawing.Size(0, 17);
            // 
            // panBackground
            // 
            this.panBackground.Controls.Add(this.panWorkspace);
            this.panBackground.Controls.Add(this.panMenu);
            this.panBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBackground.Location = new System.Drawing.Point(0, 0);
            this.panBackground.Name = "panBackground";
            this.panBackground.Size = new System.Drawing.Size(1604, 972);
            this.panBackground.TabIndex = 0;
            // 
            // panWorkspace
            // 
            this.panWorkspace.Controls.Add(this.tabControlMain);
            this.panWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWorkspace.Location = new System.Drawing.Point(197, 0);
            this.panWorkspace.Name = "panWorkspace";
            this.panWorkspace.Size = new System.Drawing.Size(1407, 972);
            this.panWorkspace.TabIndex = 1;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlMain.Controls.Add(this.pageMainAuth);
            this.tabControlMain.Controls.Add(this.pageMainDoc);
            this.tabControlMain.Controls.Add(this.pageMainDocEdit);
            this.tabControlMain.Controls.Add(this.pageMainBalance);
            this.tabControlMain.Controls.Add(this.pageMainParams);
            this.tabControlMain.Controls.Add(this.pageMainReports);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControlMain.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(0, 0);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1407, 972);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabStop = false;
            // 
            // pageMainAuth
            // 
            this.pageMainAuth.Controls.Add(this.tsMainAuth);
            this.pageMainAuth.Controls.Add(this.tableLayoutPanel2);
            this.pageMainAuth.Location = new System.Drawing.Point(4, 5);
            this.pageMainAuth.Margin = new System.Windows.Forms.Padding(0);
            this.pageMainAuth.Name = "pageMainAuth";
            this.pageMainAuth.Padding = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.pageMainAuth.Size = new System.Drawing.Size(1399, 963);
            this.pageMainAuth.TabIndex = 0;
            this.pageMainAuth.Text = "pageMainAuth";
            this.pageMainAuth.UseVisualStyleBackColor = true;
            // 
            // tsMainAuth
            // 
            this.tsMainAuth.AutoSize = false;
            this.tsMainAuth.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMainAuth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAutorization,
            this.toolStripSeparator14,
            this.tsbChangePassword});
            this.tsMainAuth.Location = new System.Drawing.Point(4, 5);
            this.tsMainAuth.Name = "tsMainAuth";
            this.tsMainAuth.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMainAuth.Size = new System.Drawing.Size(1391, 44);
            this.tsMainAuth.TabIndex = 9;
            this.tsMainAuth.Text = "toolStrip1";
            // 
            // tsbAutorization
            // 
            this.tsbAutorization.AutoSize = false;
            this.tsbAutorization.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAutorization.Image = ((System.Drawing.Image)(resources.GetObject("tsbAutorization.Image")));
            this.tsbAutorization.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAutorization.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAutorization.Margin = new System.Windows.Forms.Padding(16, 1, 0, 2);
            this.tsbAutorization.Name = "tsbAutorization";
            this.tsbAutorization.Size = new System.Drawing.Size(41, 40);
            this.tsbAutorization.Text = "Вход (Enter)";
            this.tsbAutorization.Click += new System.EventHandler(this.tsbAutorization_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbChangePassword
            // 
            this.tsbChangePassword.AutoSize = false;
            this.tsbChangePassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("tsbChangePassword.Image")));
            this.tsbChangePassword.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbChangePassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChangePassword.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbChangePassword.Name = "tsbChangePassword";
            this.tsbChangePassword.Size = new System.Drawing.Size(41, 40);
            this.tsbChangePassword.Text = "Сменить пароль";
            this.tsbChangePassword.Visible = false;
            this.tsbChangePassword.Click += new System.EventHandler(this.tsbChangePassword_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanel2.Controls.Add(this.lblWelcome, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAuthError, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.tbConfirm, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.tbPassword, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblAuthCaption, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblLogin, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPassword, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbLogin, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblConfirm, 0, 4);
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(350, 250);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(700, 270);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblWelcome, 2);
            this.lblWelcome.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblWelcome.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblWelcome.Location = new System.Drawing.Point(3, 0);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(193, 23);
            this.lblWelcome.TabIndex = 8;
            this.lblWelcome.Text = "Добро пожаловать!";
            this.lblWelcome.Visible = false;
            // 
            // lblAuthError
            // 
            this.lblAuthError.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblAuthError, 2);
            this.lblAuthError.ForeColor = System.Drawing.Color.Red;
            this.lblAuthError.Location = new System.Drawing.Point(210, 237);
            this.lblAuthError.Margin = new System.Windows.Forms.Padding(210, 7, 3, 0);
            this.lblAuthError.Name = "lblAuthError";
            this.lblAuthError.Size = new System.Drawing.Size(263, 19);
            this.lblAuthError.TabIndex = 7;
            this.lblAuthError.Text = "* Логин или пароль введен неверно";
            this.lblAuthError.Visible = false;
            // 
            // tbConfirm
            // 
            this.tbConfirm.Location = new System.Drawing.Point(210, 193);
            this.tbConfirm.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbConfirm.MaxLength = 50;
            this.tbConfirm.Name = "tbConfirm";
            this.tbConfirm.PasswordChar = '*';
            this.tbConfirm.Size = new System.Drawing.Size(250, 27);
            this.tbConfirm.TabIndex = 2;
            this.tbConfirm.Visible = false;
            this.tbConfirm.Enter += new System.EventHandler(this.tbLogin_Enter);
            this.tbConfirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLogin_KeyDown);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(210, 153);
            this.tbPassword.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbPassword.MaxLength = 50;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(250, 27);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.Enter += new System.EventHandler(this.tbLogin_Enter);
            this.tbPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLogin_KeyDown);
            // 
            // lblAuthCaption
            // 
            this.lblAuthCaption.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblAuthCaption, 2);
            this.lblAuthCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAuthCaption.Location = new System.Drawing.Point(210, 70);
            this.lblAuthCaption.Margin = new System.Windows.Forms.Padding(210, 20, 3, 0);
            this.lblAuthCaption.Name = "lblAuthCaption";
            this.lblAuthCaption.Size = new System.Drawing.Size(237, 23);
            this.lblAuthCaption.TabIndex = 6;
            this.lblAuthCaption.Text = "Введите логин и пароль";
            // 
            // lblLogin
            // 
            this.lblLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(139, 117);
            this.lblLogin.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(53, 19);
            this.lblLogin.TabIndex = 3;
            this.lblLogin.Text = "Логин";
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(127, 157);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(65, 19);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Пароль";
            // 
            // tbLogin
            // 
            this.tbLogin.Location = new System.Drawing.Point(210, 113);
            this.tbLogin.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbLogin.MaxLength = 50;
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(250, 27);
            this.tbLogin.TabIndex = 0;
            this.tbLogin.Enter += new System.EventHandler(this.tbLogin_Enter);
            this.tbLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLogin_KeyDown);
            // 
            // lblConfirm
            // 
            this.lblConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConfirm.AutoSize = true;
            this.lblConfirm.Location = new System.Drawing.Point(68, 197);
            this.lblConfirm.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(124, 19);
            this.lblConfirm.TabIndex = 5;
            this.lblConfirm.Text = "Подтверждение";
            this.lblConfirm.Visible = false;
            // 
            // pageMainDoc
            // 
            this.pageMainDoc.Controls.Add(this.tabControlDoc);
            this.pageMainDoc.Location = new System.Drawing.Point(4, 5);
            this.pageMainDoc.Margin = new System.Windows.Forms.Padding(0);
            this.pageMainDoc.Name = "pageMainDoc";
            this.pageMainDoc.Size = new System.Drawing.Size(1399, 963);
            this.pageMainDoc.TabIndex = 1;
            this.pageMainDoc.Text = "pageMainDoc";
            this.pageMainDoc.UseVisualStyleBackColor = true;
            // 
            // tabControlDoc
            // 
            this.tabControlDoc.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlDoc.Controls.Add(this.pageDocShipment);
            this.tabControlDoc.Controls.Add(this.pageDocAssignment);
            this.tabControlDoc.Controls.Add(this.pageDocWeighing);
            this.tabControlDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControlDoc.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlDoc.Location = new System.Drawing.Point(0, 0);
            this.tabControlDoc.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlDoc.Name = "tabControlDoc";
            this.tabControlDoc.Padding = new System.Drawing.Point(0, 0);
            this.tabControlDoc.SelectedIndex = 0;
            this.tabControlDoc.Size = new System.Drawing.Size(1399, 963);
            this.tabControlDoc.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlDoc.TabIndex = 5;
            this.tabControlDoc.TabStop = false;
            // 
            // pageDocShipment
            // 
            this.pageDocShipment.Controls.Add(this.panel75);
            this.pageDocShipment.Controls.Add(this.panDocShipment);
            this.pageDocShipment.Location = new System.Drawing.Point(4, 5);
            this.pageDocShipment.Margin = new System.Windows.Forms.Padding(0);
            this.pageDocShipment.Name = "pageDocShipment";
            this.pageDocShipment.Size = new System.Drawing.Size(1391, 954);
            this.pageDocShipment.TabIndex = 0;
            this.pageDocShipment.Tag = "dgvShipment";
            this.pageDocShipment.Text = "tabPage1";
            this.pageDocShipment.UseVisualStyleBackColor = true;
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.groupBox8);
            this.panel75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel75.Location = new System.Drawing.Point(0, 142);
            this.panel75.Name = "panel75";
            this.panel75.Padding = new System.Windows.Forms.Padding(16, 0, 0, 15);
            this.panel75.Size = new System.Drawing.Size(1391, 812);
            this.panel75.TabIndex = 15;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel76);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox8.Location = new System.Drawing.Point(16, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1375, 797);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Отгрузки";
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.dgvShipment);
            this.panel76.Controls.Add(this.panel77);
            this.panel76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel76.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel76.Location = new System.Drawing.Point(3, 23);
            this.panel76.Name = "panel76";
            this.panel76.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel76.Size = new System.Drawing.Size(1369, 771);
            this.panel76.TabIndex = 1;
            // 
            // dgvShipment
            // 
            this.dgvShipment.AllowUserToAddRows = false;
            this.dgvShipment.AllowUserToDeleteRows = false;
            this.dgvShipment.AllowUserToOrderColumns = true;
            this.dgvShipment.AutoGenerateColumns = false;
            this.dgvShipment.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShipment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShipment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShipment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShipmentCol_docDate,
            this.ShipmentCol_id,
            this.ShipmentCol_docNo,
            this.ShipmentCol_type,
            this.ShipmentCol_Category,
            this.ShipmentCol_timeBegin,
            this.ShipmentCol_timeEnd,
            this.ShipmentCol_weight,
            this.ShipmentCol_weightToExec,
            this.ShipmentCol_weightExecuted,
            this.ShipmentCol_weightRest,
            this.ShipmentCol_dose,
            this.ShipmentCol_Cult,
            this.ShipmentCol_class,
            this.ShipmentCol_year,
            this.ShipmentCol_Recip,
            this.ShipmentCol_Send,
            this.ShipmentCol_docCreateUser,
            this.ShipmentCol_docCreateTime,
            this.ShipmentCol_idCulture,
            this.ShipmentCol_idRecipient,
            this.ShipmentCol_idSender,
            this.ShipmentCol_idClass});
            this.dgvShipment.DataSource = this.bsShipment;
            this.dgvShipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShipment.Location = new System.Drawing.Point(10, 10);
            this.dgvShipment.MultiSelect = false;
            this.dgvShipment.Name = "dgvShipment";
            this.dgvShipment.ReadOnly = true;
            this.dgvShipment.RowHeadersWidth = 17;
            this.dgvShipment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvShipment.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShipment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShipment.Size = new System.Drawing.Size(1349, 751);
            this.dgvShipment.TabIndex = 20;
            this.dgvShipment.Tag = "1";
            this.dgvShipment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvShipment_KeyDown);
            this.dgvShipment.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvShipment_MouseDoubleClick);
            // 
            // ShipmentCol_docDate
            // 
            this.ShipmentCol_docDate.DataPropertyName = "docDate";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.ShipmentCol_docDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ShipmentCol_docDate.HeaderText = "Дата документа";
            this.ShipmentCol_docDate.MinimumWidth = 70;
            this.ShipmentCol_docDate.Name = "ShipmentCol_docDate";
            this.ShipmentCol_docDate.ReadOnly = true;
            // 
            // ShipmentCol_id
            // 
            this.ShipmentCol_id.DataPropertyName = "id";
            this.ShipmentCol_id.HeaderText = "id";
            this.ShipmentCol_id.Name = "ShipmentCol_id";
            this.ShipmentCol_id.ReadOnly = true;
            this.ShipmentCol_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ShipmentCol_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_id.Visible = false;
            // 
            // ShipmentCol_docNo
            // 
            this.ShipmentCol_docNo.DataPropertyName = "docNo";
            this.ShipmentCol_docNo.HeaderText = "№ документа";
            this.ShipmentCol_docNo.MinimumWidth = 70;
            this.ShipmentCol_docNo.Name = "ShipmentCol_docNo";
            this.ShipmentCol_docNo.ReadOnly = true;
            // 
            // ShipmentCol_type
            // 
            this.ShipmentCol_type.DataPropertyName = "type";
            this.ShipmentCol_type.HeaderText = "type";
            this.ShipmentCol_type.Name = "ShipmentCol_type";
            this.ShipmentCol_type.ReadOnly = true;
            this.ShipmentCol_type.Visible = false;
            // 
            // ShipmentCol_Category
            // 
            this.ShipmentCol_Category.DataPropertyName = "Category";
            this.ShipmentCol_Category.HeaderText = "Категория";
            this.ShipmentCol_Category.MinimumWidth = 150;
            this.ShipmentCol_Category.Name = "ShipmentCol_Category";
            this.ShipmentCol_Category.ReadOnly = true;
            this.ShipmentCol_Category.Visible = false;
            this.ShipmentCol_Category.Width = 150;
            // 
            // ShipmentCol_timeBegin
            // 
            this.ShipmentCol_timeBegin.DataPropertyName = "timeBegin";
            dataGridViewCellStyle3.Format = "G";
            this.ShipmentCol_timeBegin.DefaultCellStyle = dataGridViewCellStyle3;
            this.ShipmentCol_timeBegin.HeaderText = "Время\u00A0отгрузки, начало";
            this.ShipmentCol_timeBegin.MinimumWidth = 100;
            this.ShipmentCol_timeBegin.Name = "ShipmentCol_timeBegin";
            this.ShipmentCol_timeBegin.ReadOnly = true;
            this.ShipmentCol_timeBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_timeBegin.Width = 135;
            // 
            // ShipmentCol_timeEnd
            // 
            this.ShipmentCol_timeEnd.DataPropertyName = "timeEnd";
            dataGridViewCellStyle4.Format = "G";
            this.ShipmentCol_timeEnd.DefaultCellStyle = dataGridViewCellStyle4;
            this.ShipmentCol_timeEnd.HeaderText = "Время\u00A0отгрузки, конец";
            this.ShipmentCol_timeEnd.MinimumWidth = 100;
            this.ShipmentCol_timeEnd.Name = "ShipmentCol_timeEnd";
            this.ShipmentCol_timeEnd.ReadOnly = true;
            this.ShipmentCol_timeEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_timeEnd.Width = 135;
            // 
            // ShipmentCol_weight
            // 
            this.ShipmentCol_weight.DataPropertyName = "weight";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ShipmentCol_weight.DefaultCellStyle = dataGridViewCellStyle5;
            this.ShipmentCol_weight.HeaderText = "Вес, кг заданный";
            this.ShipmentCol_weight.MinimumWidth = 70;
            this.ShipmentCol_weight.Name = "ShipmentCol_weight";
            this.ShipmentCol_weight.ReadOnly = true;
            this.ShipmentCol_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weight.Width = 90;
            // 
            // ShipmentCol_weightToExec
            // 
            this.ShipmentCol_weightToExec.DataPropertyName = "weightToExec";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ShipmentCol_weightToExec.DefaultCellStyle = dataGridViewCellStyle6;
            this.ShipmentCol_weightToExec.HeaderText = "Вес, кг к\u00A0выполн.";
            this.ShipmentCol_weightToExec.MinimumWidth = 70;
            this.ShipmentCol_weightToExec.Name = "ShipmentCol_weightToExec";
            this.ShipmentCol_weightToExec.ReadOnly = true;
            this.ShipmentCol_weightToExec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weightToExec.Width = 90;
            // 
            // ShipmentCol_weightExecuted
            // 
            this.ShipmentCol_weightExecuted.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.ShipmentCol_weightExecuted.DefaultCellStyle = dataGridViewCellStyle7;
            this.ShipmentCol_weightExecuted.HeaderText = "Вес, кг отгруж.";
            this.ShipmentCol_weightExecuted.MinimumWidth = 70;
            this.ShipmentCol_weightExecuted.Name = "ShipmentCol_weightExecuted";
            this.ShipmentCol_weightExecuted.ReadOnly = true;
            this.ShipmentCol_weightExecuted.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weightExecuted.Width = 90;
            // 
            // ShipmentCol_weightRest
            // 
            this.ShipmentCol_weightRest.DataPropertyName = "weightRest";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.ShipmentCol_weightRest.DefaultCellStyle = dataGridViewCellStyle8;
            this.ShipmentCol_weightRest.HeaderText = "Вес, кг остаток";
            this.ShipmentCol_weightRest.MinimumWidth = 70;
            this.ShipmentCol_weightRest.Name = "ShipmentCol_weightRest";
            this.ShipmentCol_weightRest.ReadOnly = true;
            this.ShipmentCol_weightRest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weightRest.Width = 90;
            // 
            // ShipmentCol_dose
            // 
            this.ShipmentCol_dose.DataPropertyName = "dose";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.ShipmentCol_dose.DefaultCellStyle = dataGridViewCellStyle9;
            this.ShipmentCol_dose.HeaderText = "Доза, кг";
            this.ShipmentCol_dose.MinimumWidth = 70;
            this.ShipmentCol_dose.Name = "ShipmentCol_dose";
            this.ShipmentCol_dose.ReadOnly = true;
            this.ShipmentCol_dose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_dose.Width = 90;
            // 
            // ShipmentCol_Cult
            // 
            this.ShipmentCol_Cult.DataPropertyName = "Cult";
            this.ShipmentCol_Cult.HeaderText = "Культура";
            this.ShipmentCol_Cult.MinimumWidth = 70;
            this.ShipmentCol_Cult.Name = "ShipmentCol_Cult";
            this.ShipmentCol_Cult.ReadOnly = true;
            this.ShipmentCol_Cult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ShipmentCol_class
            // 
            this.ShipmentCol_class.DataPropertyName = "Class";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ShipmentCol_class.DefaultCellStyle = dataGridViewCellStyle10;
            this.ShipmentCol_class.HeaderText = "Класс";
            this.ShipmentCol_class.MinimumWidth = 50;
            this.ShipmentCol_class.Name = "ShipmentCol_class";
            this.ShipmentCol_class.ReadOnly = true;
            this.ShipmentCol_class.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_class.Width = 60;
            // 
            // ShipmentCol_year
            // 
            this.ShipmentCol_year.DataPropertyName = "year";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ShipmentCol_year.DefaultCellStyle = dataGridViewCellStyle11;
            this.ShipmentCol_year.HeaderText = "Год";
            this.ShipmentCol_year.MinimumWidth = 50;
            this.ShipmentCol_year.Name = "ShipmentCol_year";
            this.ShipmentCol_year.ReadOnly = true;
            this.ShipmentCol_year.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_year.Width = 60;
            // 
            // ShipmentCol_Recip
            // 
            this.ShipmentCol_Recip.DataPropertyName = "Recip";
            this.ShipmentCol_Recip.HeaderText = "Получатель";
            this.ShipmentCol_Recip.MinimumWidth = 70;
            this.ShipmentCol_Recip.Name = "ShipmentCol_Recip";
            this.ShipmentCol_Recip.ReadOnly = true;
            this.ShipmentCol_Recip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_Recip.Visible = false;
            this.ShipmentCol_Recip.Width = 200;
            // 
            // ShipmentCol_Send
            // 
            this.ShipmentCol_Send.DataPropertyName = "Send";
            this.ShipmentCol_Send.HeaderText = "Отправитель";
            this.ShipmentCol_Send.MinimumWidth = 70;
            this.ShipmentCol_Send.Name = "ShipmentCol_Send";
            this.ShipmentCol_Send.ReadOnly = true;
            this.ShipmentCol_Send.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_Send.Visible = false;
            this.ShipmentCol_Send.Width = 200;
            // 
            // ShipmentCol_docCreateUser
            // 
            this.ShipmentCol_docCreateUser.DataPropertyName = "docCreateUser";
            this.ShipmentCol_docCreateUser.HeaderText = "docCreateUser";
            this.ShipmentCol_docCreateUser.Name = "ShipmentCol_docCreateUser";
            this.ShipmentCol_docCreateUser.ReadOnly = true;
            this.ShipmentCol_docCreateUser.Visible = false;
            // 
            // ShipmentCol_docCreateTime
            // 
            this.ShipmentCol_docCreateTime.DataPropertyName = "docCreateTime";
            this.ShipmentCol_docCreateTime.HeaderText = "docCreateTime";
            this.ShipmentCol_docCreateTime.Name = "ShipmentCol_docCreateTime";
            this.ShipmentCol_docCreateTime.ReadOnly = true;
            this.ShipmentCol_docCreateTime.Visible = false;
            // 
            // ShipmentCol_idCulture
            // 
            this.ShipmentCol_idCulture.DataPropertyName = "idCulture";
            this.ShipmentCol_idCulture.HeaderText = "idCulture";
            this.ShipmentCol_idCulture.Name = "ShipmentCol_idCulture";
            this.ShipmentCol_idCulture.ReadOnly = true;
            this.ShipmentCol_idCulture.Visible = false;
            // 
            // ShipmentCol_idRecipient
            // 
            this.ShipmentCol_idRecipient.DataPropertyName = "idRecipient";
            this.ShipmentCol_idRecipient.HeaderText = "idRecipient";
            this.ShipmentCol_idRecipient.Name = "ShipmentCol_idRecipient";
            this.ShipmentCol_idRecipient.ReadOnly = true;
            this.ShipmentCol_idRecipient.Visible = false;
            // 
            // ShipmentCol_idSender
            // 
            this.ShipmentCol_idSender.DataPropertyName = "idSender";
            this.ShipmentCol_idSender.HeaderText = "idSender";
            this.ShipmentCol_idSender.Name = "ShipmentCol_idSender";
            this.ShipmentCol_idSender.ReadOnly = true;
            this.ShipmentCol_idSender.Visible = false;
            // 
            // ShipmentCol_idClass
            // 
            this.ShipmentCol_idClass.DataPropertyName = "idClass";
            this.ShipmentCol_idClass.HeaderText = "idClass";
            this.ShipmentCol_idClass.Name = "ShipmentCol_idClass";
            this.ShipmentCol_idClass.ReadOnly = true;
            this.ShipmentCol_idClass.Visible = false;
            // 
            // bsShipment
            // 
            this.bsShipment.DataMember = "Shipment";
            this.bsShipment.DataSource = this.dsBalance;
            // 
            // dsBalance
            // 
            this.dsBalance.DataSetName = "BalanceDataSet";
            this.dsBalance.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel77
            // 
            this.panel77.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel77.Location = new System.Drawing.Point(10, 0);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(1349, 10);
            this.panel77.TabIndex = 19;
            // 
            // panDocShipment
            // 
            this.panDocShipment.Controls.Add(this.groupBox2);
            this.panDocShipment.Controls.Add(this.groupBox1);
            this.panDocShipment.Controls.Add(this.tsDocShipment);
            this.panDocShipment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDocShipment.Location = new System.Drawing.Point(0, 0);
            this.panDocShipment.Name = "panDocShipment";
            this.panDocShipment.Size = new System.Drawing.Size(1391, 142);
            this.panDocShipment.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dtpShipmentEnd);
            this.groupBox2.Controls.Add(this.dtpShipmentBegin);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(330, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 71);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Период";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(243, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 19);
            this.label19.TabIndex = 3;
            this.label19.Text = "Конец";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 19);
            this.label18.TabIndex = 2;
            this.label18.Text = "Начало";
            // 
            // dtpShipmentEnd
            // 
            this.dtpShipmentEnd.CalendarFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpShipmentEnd.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpShipmentEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpShipmentEnd.Location = new System.Drawing.Point(303, 28);
            this.dtpShipmentEnd.Name = "dtpShipmentEnd";
            this.dtpShipmentEnd.Size = new System.Drawing.Size(129, 27);
            this.dtpShipmentEnd.TabIndex = 1;
            this.dtpShipmentEnd.Tag = "2";
            // 
            // dtpShipmentBegin
            // 
            this.dtpShipmentBegin.CalendarFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpShipmentBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpShipmentBegin.Location = new System.Drawing.Point(89, 28);
            this.dtpShipmentBegin.Name = "dtpShipmentBegin";
            this.dtpShipmentBegin.Size = new System.Drawing.Size(129, 27);
            this.dtpShipmentBegin.TabIndex = 0;
            this.dtpShipmentBegin.Tag = "1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbDocShipmentType);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(16, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 71);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Категория";
            // 
            // cbDocShipmentType
            // 
            this.cbDocShipmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocShipmentType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbDocShipmentType.FormattingEnabled = true;
            this.cbDocShipmentType.Items.AddRange(new object[] {
            "Все категории",
            "Перемещения",
            "Приём с автомобиля",
            "Приём с ж/д транспорта",
            "Приём с воды",
            "Отгрузка на автомобиль",
            "Отгрузка на ж/д транспорт",
            "Отгрузка на воду"});
            this.cbDocShipmentType.Location = new System.Drawing.Point(24, 28);
            this.cbDocShipmentType.Name = "cbDocShipmentType";
            this.cbDocShipmentType.Size = new System.Drawing.Size(241, 27);
            this.cbDocShipmentType.TabIndex = 0;
            this.cbDocShipmentType.SelectedIndexChanged += new System.EventHandler(this.cbDocShipmentType_SelectedIndexChanged);
            // 
            // tsDocShipment
            // 
            this.tsDocShipment.AutoSize = false;
            this.tsDocShipment.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDocShipment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.tsbToAssignmentS,
            this.toolStripSeparator2,
            this.tsbAddShipment,
            this.tsbEditShipment,
            this.tsbDeleteShipment,
            this.toolStripSeparator3,
            this.tsbRefreshShipment,
            this.toolStripSeparator12,
            this.tsbMakeBatch,
            this.toolStripSeparator16});
            this.tsDocShipment.Location = new System.Drawing.Point(0, 0);
            this.tsDocShipment.Name = "tsDocShipment";
            this.tsDocShipment.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsDocShipment.Size = new System.Drawing.Size(1391, 44);
            this.tsDocShipment.TabIndex = 8;
            this.tsDocShipment.Text = "toolStrip1";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.AutoSize = false;
            this.toolStripLabel5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel5.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel5.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(129, 41);
            this.toolStripLabel5.Text = "Отгрузки";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(41, 40);
            this.toolStripButton2.Tag = "0";
            // 
            // tsbToAssignmentS
            // 
            this.tsbToAssignmentS.AutoSize = false;
            this.tsbToAssignmentS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToAssignmentS.Image = ((System.Drawing.Image)(resources.GetObject("tsbToAssignmentS.Image")));
            this.tsbToAssignmentS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbToAssignmentS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToAssignmentS.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbToAssignmentS.Name = "tsbToAssignmentS";
            this.tsbToAssignmentS.Size = new System.Drawing.Size(41, 40);
            this.tsbToAssignmentS.Tag = "1";
            this.tsbToAssignmentS.Text = "Задания (Enter)";
            this.tsbToAssignmentS.Click += new System.EventHandler(this.btnDocNav_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbAddShipment
            // 
            this.tsbAddShipment.AutoSize = false;
            this.tsbAddShipment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddShipment.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddShipment.Image")));
            this.tsbAddShipment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddShipment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbAddShipment.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbAddShipment.Name = "tsbAddShipment";
            this.tsbAddShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbAddShipment.Tag = "0";
            this.tsbAddShipment.Text = "Создать новую отгрузку (Insert)";
            this.tsbAddShipment.Click += new System.EventHandler(this.tsbAddShipment_Click);
            // 
            // tsbEditShipment
            // 
            this.tsbEditShipment.AutoSize = false;
            this.tsbEditShipment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditShipment.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditShipment.Image")));
            this.tsbEditShipment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEditShipment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbEditShipment.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbEditShipment.Name = "tsbEditShipment";
            this.tsbEditShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbEditShipment.Tag = "1";
            this.tsbEditShipment.Text = "Редактировать текущую отгрузку (F2)";
            this.tsbEditShipment.Click += new System.EventHandler(this.tsbEditShipment_Click);
            // 
            // tsbDeleteShipment
            // 
            this.tsbDeleteShipment.AutoSize = false;
            this.tsbDeleteShipment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteShipment.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteShipment.Image")));
            this.tsbDeleteShipment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDeleteShipment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbDeleteShipment.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbDeleteShipment.Name = "tsbDeleteShipment";
            this.tsbDeleteShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbDeleteShipment.Tag = "1";
            this.tsbDeleteShipment.Text = "Удалить текущую отгрузку (Delete)";
            this.tsbDeleteShipment.Click += new System.EventHandler(this.tsbDeleteShipment_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbRefreshShipment
            // 
            this.tsbRefreshShipment.AutoSize = false;
            this.tsbRefreshShipment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefreshShipment.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshShipment.Image")));
            this.tsbRefreshShipment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRefreshShipment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRefreshShipment.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbRefreshShipment.Name = "tsbRefreshShipment";
            this.tsbRefreshShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbRefreshShipment.Tag = "1";
            this.tsbRefreshShipment.Text = "Обновить таблицу отгрузок (F5)";
            this.tsbRefreshShipment.Click += new System.EventHandler(this.tsbRefreshAssignment_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbMakeBatch
            // 
            this.tsbMakeBatch.AutoSize = false;
            this.tsbMakeBatch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeBatch.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeBatch.Image")));
            this.tsbMakeBatch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMakeBatch.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbMakeBatch.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbMakeBatch.Name = "tsbMakeBatch";
            this.tsbMakeBatch.Size = new System.Drawing.Size(41, 40);
            this.tsbMakeBatch.Text = "Создать отгрузки смены";
            this.tsbMakeBatch.Click += new System.EventHandler(this.tsbMakeBatch_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 44);
            // 
            // pageDocAssignment
            // 
            this.pageDocAssignment.Controls.Add(this.panel28);
            this.pageDocAssignment.Controls.Add(this.panDocAssignment);
            this.pageDocAssignment.Location = new System.Drawing.Point(4, 5);
            this.pageDocAssignment.Margin = new System.Windows.Forms.Padding(0);
            this.pageDocAssignment.Name = "pageDocAssignment";
            this.pageDocAssignment.Size = new System.Drawing.Size(1391, 954);
            this.pageDocAssignment.TabIndex = 1;
            this.pageDocAssignment.Tag = "dgvAssignment";
            this.pageDocAssignment.Text = "tabPage2";
            this.pageDocAssignment.UseVisualStyleBackColor = true;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.groupBox7);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(0, 207);
            this.panel28.Name = "panel28";
            this.panel28.Padding = new System.Windows.Forms.Padding(48, 0, 0, 15);
            this.panel28.Size = new System.Drawing.Size(1391, 747);
            this.panel28.TabIndex = 14;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panel73);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox7.Location = new System.Drawing.Point(48, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1343, 732);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Задания";
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.dgvAssignment);
            this.panel73.Controls.Add(this.panel74);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel73.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel73.Location = new System.Drawing.Point(3, 23);
            this.panel73.Name = "panel73";
            this.panel73.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel73.Size = new System.Drawing.Size(1337, 706);
            this.panel73.TabIndex = 1;
            // 
            // dgvAssignment
            // 
            this.dgvAssignment.AllowUserToAddRows = false;
            this.dgvAssignment.AllowUserToDeleteRows = false;
            this.dgvAssignment.AutoGenerateColumns = false;
            this.dgvAssignment.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssignment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvAssignment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssignmentCol_Npp,
            this.AssignmentCol_id,
            this.AssignmentCol_docNo,
            this.AssignmentCol_timeBegin,
            this.AssignmentCol_timeEnd,
            this.AssignmentCol_weight,
            this.AssignmentCol_weightExecuted,
            this.AssignmentCol_dose,
            this.AssignmentCol_Culture,
            this.AssignmentCol_class,
            this.AssignmentCol_year,
            this.AssignmentCol_variant,
            this.AssignmentCol_docCreateUser,
            this.AssignmentCol_docCreateTime,
            this.AssignmentCol_idVariant,
            this.AssignmentCol_idCulture,
            this.AssignmentCol_fromIdent,
            this.AssignmentCol_toIdent,
            this.AssignmentCol_idClass});
            this.dgvAssignment.DataSource = this.bsAssignment;
            this.dgvAssignment.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvAssignment.Location = new System.Drawing.Point(10, 10);
            this.dgvAssignment.MultiSelect = false;
            this.dgvAssignment.Name = "dgvAssignment";
            this.dgvAssignment.ReadOnly = true;
            this.dgvAssignment.RowHeadersWidth = 17;
        }
    }
}
