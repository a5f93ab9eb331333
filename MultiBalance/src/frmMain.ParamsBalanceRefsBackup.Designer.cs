using System.Windows.Forms;


namespace MultiBalance {
    public partial class frmMain : Form {
        /// <summary>
        /// Grid Tags "1"–"5" match scale numbers; reference tab headers are collapsed to 1px.
        /// </summary>
        private void InitializeComponentParamsBalanceRefsBackup()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpParamsTerminal1.ColumnCount = 4;
            this.tlpParamsTerminal1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParamsTerminal1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParamsTerminal1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpParamsTerminal1.Controls.Add(this.tbParams_Port1, 3, 0);
            this.tlpParamsTerminal1.Controls.Add(this.label29, 2, 0);
            this.tlpParamsTerminal1.Controls.Add(this.label26, 0, 0);
            this.tlpParamsTerminal1.Controls.Add(this.tbParams_Ip1, 1, 0);
            this.tlpParamsTerminal1.Enabled = false;
            this.tlpParamsTerminal1.Location = new System.Drawing.Point(55, 35);
            this.tlpParamsTerminal1.Name = "tlpParamsTerminal1";
            this.tlpParamsTerminal1.RowCount = 1;
            this.tlpParamsTerminal1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParamsTerminal1.Size = new System.Drawing.Size(426, 44);
            this.tlpParamsTerminal1.TabIndex = 2;
            //
            // tbParams_Port1
            //
            this.tbParams_Port1.Location = new System.Drawing.Point(333, 3);
            this.tbParams_Port1.Name = "tbParams_Port1";
            this.tbParams_Port1.Size = new System.Drawing.Size(64, 27);
            this.tbParams_Port1.TabIndex = 3;
            this.tbParams_Port1.Tag = "1";
            this.tbParams_Port1.Text = "225";
            this.tbParams_Port1.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Port1.Leave += new System.EventHandler(this.tbParamsPort_Leave);
            //
            // label29
            //
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(278, 0);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label29.Size = new System.Drawing.Size(49, 25);
            this.label29.TabIndex = 2;
            this.label29.Text = "Порт";
            //
            // label26
            //
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(24, 0);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.label26.Size = new System.Drawing.Size(73, 25);
            this.label26.TabIndex = 0;
            this.label26.Text = "IP адрес";
            //
            // tbParams_Ip1
            //
            this.tbParams_Ip1.Location = new System.Drawing.Point(103, 3);
            this.tbParams_Ip1.Name = "tbParams_Ip1";
            this.tbParams_Ip1.Size = new System.Drawing.Size(144, 27);
            this.tbParams_Ip1.TabIndex = 1;
            this.tbParams_Ip1.Text = "225.225.225.225";
            this.tbParams_Ip1.TextChanged += new System.EventHandler(this.ParametersChanged);
            this.tbParams_Ip1.Leave += new System.EventHandler(this.tbParamsIP_Leave);
            //
            // pageParamsBalance
            //
            this.pageParamsBalance.BackColor = System.Drawing.SystemColors.Control;
            this.pageParamsBalance.Controls.Add(this.groupBox11);
            this.pageParamsBalance.Location = new System.Drawing.Point(4, 28);
            this.pageParamsBalance.Name = "pageParamsBalance";
            this.pageParamsBalance.Padding = new System.Windows.Forms.Padding(3);
            this.pageParamsBalance.Size = new System.Drawing.Size(1383, 873);
            this.pageParamsBalance.TabIndex = 1;
            this.pageParamsBalance.Text = "Весы";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.tableLayoutPanel17);
            this.groupBox11.Location = new System.Drawing.Point(29, 43);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1521, 514);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Корректирующий вес";
            //
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.ColumnCount = 5;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel17.Controls.Add(this.groupBox17, 4, 0);
            this.tableLayoutPanel17.Controls.Add(this.groupBox16, 3, 0);
            this.tableLayoutPanel17.Controls.Add(this.groupBox15, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.groupBox14, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.groupBox13, 0, 0);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(17, 50);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(1500, 416);
            this.tableLayoutPanel17.TabIndex = 0;
            //
            // groupBox17
            //
            this.groupBox17.Controls.Add(this.panel84);
            this.groupBox17.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox17.Location = new System.Drawing.Point(1203, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(5, 10, 5, 15);
            this.groupBox17.Size = new System.Drawing.Size(280, 402);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Весы №5";
            //
            // panel84
            //
            this.panel84.Controls.Add(this.dgvCorrWeight5);
            this.panel84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel84.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel84.Location = new System.Drawing.Point(5, 30);
            this.panel84.Margin = new System.Windows.Forms.Padding(0);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(270, 357);
            this.panel84.TabIndex = 2;
            //
            // dgvCorrWeight5
            //
            this.dgvCorrWeight5.AutoGenerateColumns = false;
            this.dgvCorrWeight5.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorrWeight5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvCorrWeight5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCorrWeight5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorrWeight5Col_idCulture,
            this.CorrWeight5Col_id,
            this.CorrWeight5Col_idBalance,
            this.CorrWeight5Col_weight});
            this.dgvCorrWeight5.DataSource = this.bsCorrWeight5;
            this.dgvCorrWeight5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrWeight5.Location = new System.Drawing.Point(0, 0);
            this.dgvCorrWeight5.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCorrWeight5.MultiSelect = false;
            this.dgvCorrWeight5.Name = "dgvCorrWeight5";
            this.dgvCorrWeight5.RowHeadersWidth = 25;
            this.dgvCorrWeight5.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCorrWeight5.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorrWeight5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCorrWeight5.Size = new System.Drawing.Size(270, 357);
            this.dgvCorrWeight5.TabIndex = 1;
            this.dgvCorrWeight5.Tag = "5";
            this.dgvCorrWeight5.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCorrWeight5_CellValueChanged);
            this.dgvCorrWeight5.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvCorrWeight5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorrWeight_KeyDown);
            //
            // CorrWeight5Col_idCulture
            //
            this.CorrWeight5Col_idCulture.DataPropertyName = "idCulture";
            this.CorrWeight5Col_idCulture.DataSource = this.bsCulture;
            this.CorrWeight5Col_idCulture.DisplayMember = "name";
            this.CorrWeight5Col_idCulture.HeaderText = "Культура";
            this.CorrWeight5Col_idCulture.MinimumWidth = 150;
            this.CorrWeight5Col_idCulture.Name = "CorrWeight5Col_idCulture";
            this.CorrWeight5Col_idCulture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CorrWeight5Col_idCulture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CorrWeight5Col_idCulture.ValueMember = "id";
            this.CorrWeight5Col_idCulture.Width = 150;
            //
            // bsCulture
            //
            this.bsCulture.DataMember = "Culture";
            this.bsCulture.DataSource = this.dsBalance;
            //
            // CorrWeight5Col_id
            //
            this.CorrWeight5Col_id.DataPropertyName = "id";
            this.CorrWeight5Col_id.HeaderText = "id";
            this.CorrWeight5Col_id.Name = "CorrWeight5Col_id";
            this.CorrWeight5Col_id.ReadOnly = true;
            this.CorrWeight5Col_id.Visible = false;
            //
            // CorrWeight5Col_idBalance
            //
            this.CorrWeight5Col_idBalance.DataPropertyName = "idBalance";
            this.CorrWeight5Col_idBalance.HeaderText = "idBalance";
            this.CorrWeight5Col_idBalance.Name = "CorrWeight5Col_idBalance";
            this.CorrWeight5Col_idBalance.Visible = false;
            //
            // CorrWeight5Col_weight
            //
            this.CorrWeight5Col_weight.DataPropertyName = "weight";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.CorrWeight5Col_weight.DefaultCellStyle = dataGridViewCellStyle28;
            this.CorrWeight5Col_weight.HeaderText = "Вес, кг";
            this.CorrWeight5Col_weight.MinimumWidth = 80;
            this.CorrWeight5Col_weight.Name = "CorrWeight5Col_weight";
            this.CorrWeight5Col_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CorrWeight5Col_weight.Width = 80;
            //
            // bsCorrWeight5
            //
            this.bsCorrWeight5.DataMember = "CorrWeight5";
            this.bsCorrWeight5.DataSource = this.dsCorrWeight;
            //
            // dsCorrWeight
            //
            this.dsCorrWeight.DataSetName = "DataSetCorrWeight";
            this.dsCorrWeight.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // groupBox16
            //
            this.groupBox16.Controls.Add(this.panel83);
            this.groupBox16.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox16.Location = new System.Drawing.Point(903, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(5, 10, 5, 15);
            this.groupBox16.Size = new System.Drawing.Size(280, 402);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Весы №4";
            //
            // panel83
            //
            this.panel83.Controls.Add(this.dgvCorrWeight4);
            this.panel83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel83.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel83.Location = new System.Drawing.Point(5, 30);
            this.panel83.Margin = new System.Windows.Forms.Padding(0);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(270, 357);
            this.panel83.TabIndex = 2;
            //
            // dgvCorrWeight4
            //
            this.dgvCorrWeight4.AutoGenerateColumns = false;
            this.dgvCorrWeight4.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorrWeight4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvCorrWeight4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCorrWeight4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorrWeight4Col_idCulture,
            this.CorrWeight4Col_id,
            this.CorrWeight4Col_idBalance,
            this.CorrWeight4Col_weight});
            this.dgvCorrWeight4.DataSource = this.bsCorrWeight4;
            this.dgvCorrWeight4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrWeight4.Location = new System.Drawing.Point(0, 0);
            this.dgvCorrWeight4.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCorrWeight4.MultiSelect = false;
            this.dgvCorrWeight4.Name = "dgvCorrWeight4";
            this.dgvCorrWeight4.RowHeadersWidth = 25;
            this.dgvCorrWeight4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCorrWeight4.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorrWeight4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCorrWeight4.Size = new System.Drawing.Size(270, 357);
            this.dgvCorrWeight4.TabIndex = 1;
            this.dgvCorrWeight4.Tag = "4";
            this.dgvCorrWeight4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCorrWeight4_CellValueChanged);
            this.dgvCorrWeight4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvCorrWeight4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorrWeight_KeyDown);
            //
            // CorrWeight4Col_idCulture
            //
            this.CorrWeight4Col_idCulture.DataPropertyName = "idCulture";
            this.CorrWeight4Col_idCulture.DataSource = this.bsCulture;
            this.CorrWeight4Col_idCulture.DisplayMember = "name";
            this.CorrWeight4Col_idCulture.HeaderText = "Культура";
            this.CorrWeight4Col_idCulture.MinimumWidth = 150;
            this.CorrWeight4Col_idCulture.Name = "CorrWeight4Col_idCulture";
            this.CorrWeight4Col_idCulture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CorrWeight4Col_idCulture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CorrWeight4Col_idCulture.ValueMember = "id";
            this.CorrWeight4Col_idCulture.Width = 150;
            //
            // CorrWeight4Col_id
            //
            this.CorrWeight4Col_id.DataPropertyName = "id";
            this.CorrWeight4Col_id.HeaderText = "id";
            this.CorrWeight4Col_id.Name = "CorrWeight4Col_id";
            this.CorrWeight4Col_id.ReadOnly = true;
            this.CorrWeight4Col_id.Visible = false;
            //
            // CorrWeight4Col_idBalance
            //
            this.CorrWeight4Col_idBalance.DataPropertyName = "idBalance";
            this.CorrWeight4Col_idBalance.HeaderText = "idBalance";
            this.CorrWeight4Col_idBalance.Name = "CorrWeight4Col_idBalance";
            this.CorrWeight4Col_idBalance.Visible = false;
            //
            // CorrWeight4Col_weight
            //
            this.CorrWeight4Col_weight.DataPropertyName = "weight";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.CorrWeight4Col_weight.DefaultCellStyle = dataGridViewCellStyle30;
            this.CorrWeight4Col_weight.HeaderText = "Вес, кг";
            this.CorrWeight4Col_weight.MinimumWidth = 80;
            this.CorrWeight4Col_weight.Name = "CorrWeight4Col_weight";
            this.CorrWeight4Col_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CorrWeight4Col_weight.Width = 80;
            //
            // bsCorrWeight4
            //
            this.bsCorrWeight4.DataMember = "CorrWeight4";
            this.bsCorrWeight4.DataSource = this.dsCorrWeight;
            //
            // groupBox15
            //
            this.groupBox15.Controls.Add(this.panel82);
            this.groupBox15.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox15.Location = new System.Drawing.Point(603, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(5, 10, 5, 15);
            this.groupBox15.Size = new System.Drawing.Size(280, 402);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Весы №3";
            //
            // panel82
            //
            this.panel82.Controls.Add(this.dgvCorrWeight3);
            this.panel82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel82.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel82.Location = new System.Drawing.Point(5, 30);
            this.panel82.Margin = new System.Windows.Forms.Padding(0);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(270, 357);
            this.panel82.TabIndex = 2;
            //
            // dgvCorrWeight3
            //
            this.dgvCorrWeight3.AutoGenerateColumns = false;
            this.dgvCorrWeight3.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorrWeight3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvCorrWeight3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCorrWeight3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorrWeight3Col_idCulture,
            this.CorrWeight3Col_id,
            this.CorrWeight3Col_idBalance,
            this.CorrWeight3Col_weight});
            this.dgvCorrWeight3.DataSource = this.bsCorrWeight3;
            this.dgvCorrWeight3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrWeight3.Location = new System.Drawing.Point(0, 0);
            this.dgvCorrWeight3.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCorrWeight3.MultiSelect = false;
            this.dgvCorrWeight3.Name = "dgvCorrWeight3";
            this.dgvCorrWeight3.RowHeadersWidth = 25;
            this.dgvCorrWeight3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCorrWeight3.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorrWeight3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCorrWeight3.Size = new System.Drawing.Size(270, 357);
            this.dgvCorrWeight3.TabIndex = 1;
            this.dgvCorrWeight3.Tag = "3";
            this.dgvCorrWeight3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCorrWeight3_CellValueChanged);
            this.dgvCorrWeight3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvCorrWeight3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorrWeight_KeyDown);
            //
            // CorrWeight3Col_idCulture
            //
            this.CorrWeight3Col_idCulture.DataPropertyName = "idCulture";
            this.CorrWeight3Col_idCulture.DataSource = this.bsCulture;
            this.CorrWeight3Col_idCulture.DisplayMember = "name";
            this.CorrWeight3Col_idCulture.HeaderText = "Культура";
            this.CorrWeight3Col_idCulture.MinimumWidth = 150;
            this.CorrWeight3Col_idCulture.Name = "CorrWeight3Col_idCulture";
            this.CorrWeight3Col_idCulture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CorrWeight3Col_idCulture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CorrWeight3Col_idCulture.ValueMember = "id";
            this.CorrWeight3Col_idCulture.Width = 150;
            //
            // CorrWeight3Col_id
            //
            this.CorrWeight3Col_id.DataPropertyName = "id";
            this.CorrWeight3Col_id.HeaderText = "id";
            this.CorrWeight3Col_id.Name = "CorrWeight3Col_id";
            this.CorrWeight3Col_id.ReadOnly = true;
            this.CorrWeight3Col_id.Visible = false;
            //
            // CorrWeight3Col_idBalance
            //
            this.CorrWeight3Col_idBalance.DataPropertyName = "idBalance";
            this.CorrWeight3Col_idBalance.HeaderText = "idBalance";
            this.CorrWeight3Col_idBalance.Name = "CorrWeight3Col_idBalance";
            this.CorrWeight3Col_idBalance.Visible = false;
            //
            // CorrWeight3Col_weight
            //
            this.CorrWeight3Col_weight.DataPropertyName = "weight";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N0";
            dataGridViewCellStyle32.NullValue = null;
            this.CorrWeight3Col_weight.DefaultCellStyle = dataGridViewCellStyle32;
            this.CorrWeight3Col_weight.HeaderText = "Вес, кг";
            this.CorrWeight3Col_weight.MinimumWidth = 80;
            this.CorrWeight3Col_weight.Name = "CorrWeight3Col_weight";
            this.CorrWeight3Col_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CorrWeight3Col_weight.Width = 80;
            //
            // bsCorrWeight3
            //
            this.bsCorrWeight3.DataMember = "CorrWeight3";
            this.bsCorrWeight3.DataSource = this.dsCorrWeight;
            //
            // groupBox14
            //
            this.groupBox14.Controls.Add(this.panel81);
            this.groupBox14.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox14.Location = new System.Drawing.Point(303, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(5, 10, 5, 15);
            this.groupBox14.Size = new System.Drawing.Size(280, 402);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Весы №2";
            //
            // panel81
            //
            this.panel81.Controls.Add(this.dgvCorrWeight2);
            this.panel81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel81.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel81.Location = new System.Drawing.Point(5, 30);
            this.panel81.Margin = new System.Windows.Forms.Padding(0);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(270, 357);
            this.panel81.TabIndex = 2;
            //
            // dgvCorrWeight2
            //
            this.dgvCorrWeight2.AutoGenerateColumns = false;
            this.dgvCorrWeight2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorrWeight2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvCorrWeight2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCorrWeight2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorrWeight2Col_idCulture,
            this.CorrWeight2Col_id,
            this.CorrWeight2Col_idBalance,
            this.CorrWeight2Col_weight});
            this.dgvCorrWeight2.DataSource = this.bsCorrWeight2;
            this.dgvCorrWeight2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrWeight2.Location = new System.Drawing.Point(0, 0);
            this.dgvCorrWeight2.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCorrWeight2.MultiSelect = false;
            this.dgvCorrWeight2.Name = "dgvCorrWeight2";
            this.dgvCorrWeight2.RowHeadersWidth = 25;
            this.dgvCorrWeight2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCorrWeight2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorrWeight2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCorrWeight2.Size = new System.Drawing.Size(270, 357);
            this.dgvCorrWeight2.TabIndex = 1;
            this.dgvCorrWeight2.Tag = "2";
            this.dgvCorrWeight2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCorrWeight2_CellValueChanged);
            this.dgvCorrWeight2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvCorrWeight2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorrWeight_KeyDown);
            //
            // CorrWeight2Col_idCulture
            //
            this.CorrWeight2Col_idCulture.DataPropertyName = "idCulture";
            this.CorrWeight2Col_idCulture.DataSource = this.bsCulture;
            this.CorrWeight2Col_idCulture.DisplayMember = "name";
            this.CorrWeight2Col_idCulture.HeaderText = "Культура";
            this.CorrWeight2Col_idCulture.MinimumWidth = 150;
            this.CorrWeight2Col_idCulture.Name = "CorrWeight2Col_idCulture";
            this.CorrWeight2Col_idCulture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CorrWeight2Col_idCulture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CorrWeight2Col_idCulture.ValueMember = "id";
            this.CorrWeight2Col_idCulture.Width = 150;
            //
            // CorrWeight2Col_id
            //
            this.CorrWeight2Col_id.DataPropertyName = "id";
            this.CorrWeight2Col_id.HeaderText = "id";
            this.CorrWeight2Col_id.Name = "CorrWeight2Col_id";
            this.CorrWeight2Col_id.ReadOnly = true;
            this.CorrWeight2Col_id.Visible = false;
            //
            // CorrWeight2Col_idBalance
            //
            this.CorrWeight2Col_idBalance.DataPropertyName = "idBalance";
            this.CorrWeight2Col_idBalance.HeaderText = "idBalance";
            this.CorrWeight2Col_idBalance.Name = "CorrWeight2Col_idBalance";
            this.CorrWeight2Col_idBalance.Visible = false;
            //
            // CorrWeight2Col_weight
            //
            this.CorrWeight2Col_weight.DataPropertyName = "weight";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = null;
            this.CorrWeight2Col_weight.DefaultCellStyle = dataGridViewCellStyle34;
            this.CorrWeight2Col_weight.HeaderText = "Вес, кг";
            this.CorrWeight2Col_weight.MinimumWidth = 80;
            this.CorrWeight2Col_weight.Name = "CorrWeight2Col_weight";
            this.CorrWeight2Col_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CorrWeight2Col_weight.Width = 80;
            //
            // bsCorrWeight2
            //
            this.bsCorrWeight2.DataMember = "CorrWeight2";
            this.bsCorrWeight2.DataSource = this.dsCorrWeight;
            //
            // groupBox13
            //
            this.groupBox13.Controls.Add(this.panel80);
            this.groupBox13.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(5, 10, 5, 15);
            this.groupBox13.Size = new System.Drawing.Size(280, 402);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Весы №1";
            //
            // panel80
            //
            this.panel80.Controls.Add(this.dgvCorrWeight1);
            this.panel80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel80.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel80.Location = new System.Drawing.Point(5, 30);
            this.panel80.Margin = new System.Windows.Forms.Padding(0);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(270, 357);
            this.panel80.TabIndex = 1;
            //
            // dgvCorrWeight1
            //
            this.dgvCorrWeight1.AutoGenerateColumns = false;
            this.dgvCorrWeight1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorrWeight1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvCorrWeight1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCorrWeight1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorrWeight1Col_Culture,
            this.CorrWeight1Col_id,
            this.CorrWeight1Col_idBalance,
            this.CorrWeight1Col_weight});
            this.dgvCorrWeight1.DataSource = this.bsCorrWeight1;
            this.dgvCorrWeight1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrWeight1.Location = new System.Drawing.Point(0, 0);
            this.dgvCorrWeight1.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCorrWeight1.MultiSelect = false;
            this.dgvCorrWeight1.Name = "dgvCorrWeight1";
            this.dgvCorrWeight1.RowHeadersWidth = 25;
            this.dgvCorrWeight1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCorrWeight1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorrWeight1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCorrWeight1.Size = new System.Drawing.Size(270, 357);
            this.dgvCorrWeight1.TabIndex = 1;
            this.dgvCorrWeight1.Tag = "1";
            this.dgvCorrWeight1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvCorrWeight1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorrWeight_KeyDown);
            //
            // CorrWeight1Col_Culture
            //
            this.CorrWeight1Col_Culture.DataPropertyName = "idCulture";
            this.CorrWeight1Col_Culture.DataSource = this.bsCulture;
            this.CorrWeight1Col_Culture.DisplayMember = "name";
            this.CorrWeight1Col_Culture.HeaderText = "Культура";
            this.CorrWeight1Col_Culture.MinimumWidth = 150;
            this.CorrWeight1Col_Culture.Name = "CorrWeight1Col_Culture";
            this.CorrWeight1Col_Culture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CorrWeight1Col_Culture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CorrWeight1Col_Culture.ValueMember = "id";
            this.CorrWeight1Col_Culture.Width = 150;
            //
            // CorrWeight1Col_id
            //
            this.CorrWeight1Col_id.DataPropertyName = "id";
            this.CorrWeight1Col_id.HeaderText = "id";
            this.CorrWeight1Col_id.Name = "CorrWeight1Col_id";
            this.CorrWeight1Col_id.ReadOnly = true;
            this.CorrWeight1Col_id.Visible = false;
            //
            // CorrWeight1Col_idBalance
            //
            this.CorrWeight1Col_idBalance.DataPropertyName = "idBalance";
            this.CorrWeight1Col_idBalance.HeaderText = "idBalance";
            this.CorrWeight1Col_idBalance.Name = "CorrWeight1Col_idBalance";
            this.CorrWeight1Col_idBalance.Visible = false;
            //
            // CorrWeight1Col_weight
            //
            this.CorrWeight1Col_weight.DataPropertyName = "weight";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N0";
            dataGridViewCellStyle36.NullValue = null;
            this.CorrWeight1Col_weight.DefaultCellStyle = dataGridViewCellStyle36;
            this.CorrWeight1Col_weight.HeaderText = "Вес, кг";
            this.CorrWeight1Col_weight.MinimumWidth = 80;
            this.CorrWeight1Col_weight.Name = "CorrWeight1Col_weight";
            this.CorrWeight1Col_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CorrWeight1Col_weight.Width = 80;
            //
            // bsCorrWeight1
            //
            this.bsCorrWeight1.DataMember = "CorrWeight1";
            this.bsCorrWeight1.DataSource = this.dsCorrWeight;
            //
            // pageParamsReference
            //
            this.pageParamsReference.Controls.Add(this.tabControlParamsReferences);
            this.pageParamsReference.Controls.Add(this.panel21);
            this.pageParamsReference.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pageParamsReference.Location = new System.Drawing.Point(4, 28);
            this.pageParamsReference.Name = "pageParamsReference";
            this.pageParamsReference.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pageParamsReference.Size = new System.Drawing.Size(1383, 873);
            this.pageParamsReference.TabIndex = 2;
            this.pageParamsReference.Text = "Справочники";
            this.pageParamsReference.UseVisualStyleBackColor = true;
            //
            // tabControlParamsReferences
            //
            this.tabControlParamsReferences.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlParamsReferences.Controls.Add(this.pageParamsRef1);
            this.tabControlParamsReferences.Controls.Add(this.pageParamsRef2);
            this.tabControlParamsReferences.Controls.Add(this.pageParamsRef3);
            this.tabControlParamsReferences.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControlParamsReferences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlParamsReferences.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlParamsReferences.Location = new System.Drawing.Point(0, 113);
            this.tabControlParamsReferences.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlParamsReferences.Name = "tabControlParamsReferences";
            this.tabControlParamsReferences.Padding = new System.Drawing.Point(0, 0);
            this.tabControlParamsReferences.SelectedIndex = 0;
            this.tabControlParamsReferences.Size = new System.Drawing.Size(1383, 760);
            this.tabControlParamsReferences.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlParamsReferences.TabIndex = 15;
            //
            // pageParamsRef1
            //
            this.pageParamsRef1.Controls.Add(this.dgvAccounts);
            this.pageParamsRef1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pageParamsRef1.Location = new System.Drawing.Point(4, 5);
            this.pageParamsRef1.Name = "pageParamsRef1";
            this.pageParamsRef1.Padding = new System.Windows.Forms.Padding(3);
            this.pageParamsRef1.Size = new System.Drawing.Size(1375, 751);
            this.pageParamsRef1.TabIndex = 0;
            this.pageParamsRef1.Text = "tabPage1";
            this.pageParamsRef1.UseVisualStyleBackColor = true;
            //
            // dgvAccounts
            //
            this.dgvAccounts.AutoGenerateColumns = false;
            this.dgvAccounts.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountsCol_login,
            this.AccountsCol_id,
            this.AccountsCol_password,
            this.AccountsCol_description,
            this.AccountsCol_idRole,
            this.AccountsCol_Role,
            this.AccountsCol_actived,
            this.AccountsCol_hasParol,
            this.AccountsCol_deleted});
            this.dgvAccounts.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvAccounts.DataSource = this.bsAccounts;
            this.dgvAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccounts.Location = new System.Drawing.Point(3, 3);
            this.dgvAccounts.MultiSelect = false;
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.RowHeadersWidth = 25;
            this.dgvAccounts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAccounts.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAccounts.Size = new System.Drawing.Size(1369, 745);
            this.dgvAccounts.TabIndex = 15;
            this.dgvAccounts.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAccounts_KeyDown);
            //
            // AccountsCol_login
            //
            this.AccountsCol_login.DataPropertyName = "login";
            dataGridViewCellStyle38.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.AccountsCol_login.DefaultCellStyle = dataGridViewCellStyle38;
            this.AccountsCol_login.HeaderText = "Логин";
            this.AccountsCol_login.MinimumWidth = 100;
            this.AccountsCol_login.Name = "AccountsCol_login";
            this.AccountsCol_login.Width = 200;
            //
            // AccountsCol_id
            //
            this.AccountsCol_id.DataPropertyName = "id";
            this.AccountsCol_id.HeaderText = "id";
            this.AccountsCol_id.Name = "AccountsCol_id";
            this.AccountsCol_id.ReadOnly = true;
            this.AccountsCol_id.Visible = false;
            //
            // AccountsCol_password
            //
            this.AccountsCol_password.DataPropertyName = "password";
            this.AccountsCol_password.HeaderText = "password";
            this.AccountsCol_password.Name = "AccountsCol_password";
            this.AccountsCol_password.Visible = false;
            //
            // AccountsCol_description
            //
            this.AccountsCol_description.DataPropertyName = "description";
            this.AccountsCol_description.HeaderText = "Детальная информация";
            this.AccountsCol_description.MinimumWidth = 200;
            this.AccountsCol_description.Name = "AccountsCol_description";
            this.AccountsCol_description.Width = 300;
            //
            // AccountsCol_idRole
            //
            this.AccountsCol_idRole.DataPropertyName = "idRole";
            this.AccountsCol_idRole.HeaderText = "idRole";
            this.AccountsCol_idRole.Name = "AccountsCol_idRole";
            this.AccountsCol_idRole.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AccountsCol_idRole.Visible = false;
            //
            // AccountsCol_Role
            //
            this.AccountsCol_Role.DataPropertyName = "idRole";
            this.AccountsCol_Role.DataSource = this.bsRoles;
            this.AccountsCol_Role.DisplayMember = "name";
            this.AccountsCol_Role.HeaderText = "Группа";
            this.AccountsCol_Role.MinimumWidth = 170;
            this.AccountsCol_Role.Name = "AccountsCol_Role";
            this.AccountsCol_Role.ReadOnly = true;
            this.AccountsCol_Role.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AccountsCol_Role.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AccountsCol_Role.ValueMember = "id";
            this.AccountsCol_Role.Width = 170;
            //
            // bsRoles
            //
            this.bsRoles.DataMember = "Roles";
            this.bsRoles.DataSource = this.dsBalance;
            //
            // AccountsCol_actived
            //
            this.AccountsCol_actived.DataPropertyName = "actived";
            this.AccountsCol_actived.HeaderText = "Активность";
            this.AccountsCol_actived.MinimumWidth = 100;
            this.AccountsCol_actived.Name = "AccountsCol_actived";
            //
            // AccountsCol_hasParol
            //
            this.AccountsCol_hasParol.DataPropertyName = "hasParol";
            this.AccountsCol_hasParol.HeaderText = "hasParol";
            this.AccountsCol_hasParol.Name = "AccountsCol_hasParol";
            this.AccountsCol_hasParol.Visible = false;
            //
            // AccountsCol_deleted
            //
            this.AccountsCol_deleted.DataPropertyName = "deleted";
            this.AccountsCol_deleted.HeaderText = "deleted";
            this.AccountsCol_deleted.Name = "AccountsCol_deleted";
            this.AccountsCol_deleted.Visible = false;
            //
            // bsAccounts
            //
            this.bsAccounts.DataMember = "Accounts";
            this.bsAccounts.DataSource = this.dsBalance;
            //
            // pageParamsRef2
            //
            this.pageParamsRef2.Controls.Add(this.dgvCulture);
            this.pageParamsRef2.Location = new System.Drawing.Point(4, 5);
            this.pageParamsRef2.Name = "pageParamsRef2";
            this.pageParamsRef2.Padding = new System.Windows.Forms.Padding(3);
            this.pageParamsRef2.Size = new System.Drawing.Size(1375, 751);
            this.pageParamsRef2.TabIndex = 1;
            this.pageParamsRef2.Text = "tabPage2";
            this.pageParamsRef2.UseVisualStyleBackColor = true;
            //
            // dgvCulture
            //
            this.dgvCulture.AutoGenerateColumns = false;
            this.dgvCulture.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCulture.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dgvCulture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCulture.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewCheckBoxColumn1});
            this.dgvCulture.DataSource = this.bsCulture;
            this.dgvCulture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCulture.Location = new System.Drawing.Point(3, 3);
            this.dgvCulture.Name = "dgvCulture";
            this.dgvCulture.RowHeadersWidth = 25;
            this.dgvCulture.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCulture.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCulture.Size = new System.Drawing.Size(1369, 745);
            this.dgvCulture.TabIndex = 14;
            this.dgvCulture.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvCulture.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCultureRef_KeyDown);
            //
            // dataGridViewTextBoxColumn3
            //
            this.dataGridViewTextBoxColumn3.DataPropertyName = "name";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn3.HeaderText = "Культура";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            //
            // dataGridViewTextBoxColumn4
            //
            this.dataGridViewTextBoxColumn4.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn4.HeaderText = "id";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 150;
            //
            // dataGridViewCheckBoxColumn1
            //
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "inLookup";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Актив";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 70;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // pageParamsRef3
            //
            this.pageParamsRef3.Controls.Add(this.dgvFirms);
            this.pageParamsRef3.Location = new System.Drawing.Point(4, 5);
            this.pageParamsRef3.Name = "pageParamsRef3";
            this.pageParamsRef3.Size = new System.Drawing.Size(1375, 751);
            this.pageParamsRef3.TabIndex = 2;
            this.pageParamsRef3.Text = "tabPage3";
            this.pageParamsRef3.UseVisualStyleBackColor = true;
            //
            // dgvFirms
            //
            this.dgvFirms.AutoGenerateColumns = false;
            this.dgvFirms.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFirms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.dgvFirms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFirms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FirmRCol_name,
            this.FirmRCol_id,
            this.FirmRCol_inLookup});
            this.dgvFirms.DataSource = this.bsFirm;
            this.dgvFirms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFirms.Location = new System.Drawing.Point(0, 0);
            this.dgvFirms.Name = "dgvFirms";
            this.dgvFirms.RowHeadersWidth = 25;
            this.dgvFirms.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFirms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFirms.Size = new System.Drawing.Size(1375, 751);
            this.dgvFirms.TabIndex = 0;
            this.dgvFirms.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFirms_CellValueChanged);
            this.dgvFirms.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRef_DataError);
            this.dgvFirms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFirms_KeyDown);
            //
            // FirmRCol_name
            //
            this.FirmRCol_name.DataPropertyName = "name";
            this.FirmRCol_name.HeaderText = "Организация";
            this.FirmRCol_name.MinimumWidth = 300;
            this.FirmRCol_name.Name = "FirmRCol_name";
            this.FirmRCol_name.Width = 300;
            //
            // FirmRCol_id
            //
            this.FirmRCol_id.DataPropertyName = "id";
            this.FirmRCol_id.HeaderText = "id";
            this.FirmRCol_id.Name = "FirmRCol_id";
            this.FirmRCol_id.ReadOnly = true;
            this.FirmRCol_id.Visible = false;
            //
            // FirmRCol_inLookup
            //
            this.FirmRCol_inLookup.DataPropertyName = "inLookup";
            this.FirmRCol_inLookup.HeaderText = "Актив";
            this.FirmRCol_inLookup.MinimumWidth = 70;
            this.FirmRCol_inLookup.Name = "FirmRCol_inLookup";
            this.FirmRCol_inLookup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // bsFirm
            //
            this.bsFirm.DataMember = "Firm";
            this.bsFirm.DataSource = this.dsBalance;
            //
            // panel21
            //
            this.panel21.Controls.Add(this.groupBox9);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 10);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(1383, 103);
            this.panel21.TabIndex = 13;
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.cbParamsReferences);
            this.groupBox9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox9.Location = new System.Drawing.Point(16, 13);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(289, 71);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Справочник";
            //
            // cbParamsReferences
            //
            this.cbParamsReferences.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParamsReferences.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbParamsReferences.FormattingEnabled = true;
            this.cbParamsReferences.Items.AddRange(new object[] {
            "Учётные записи",
            "Культура",
            "Фирмы"});
            this.cbParamsReferences.Location = new System.Drawing.Point(24, 28);
            this.cbParamsReferences.Name = "cbParamsReferences";
            this.cbParamsReferences.Size = new System.Drawing.Size(241, 27);
            this.cbParamsReferences.TabIndex = 0;
            this.cbParamsReferences.SelectedIndexChanged += new System.EventHandler(this.cbParamsReferences_SelectedIndexChanged);
            //
            // pageParamsBackupRestore
            //
            this.pageParamsBackupRestore.BackColor = System.Drawing.SystemColors.Control;
            this.pageParamsBackupRestore.Controls.Add(this.groupBox12);
            this.pageParamsBackupRestore.Controls.Add(this.groupBox10);
            this.pageParamsBackupRestore.Location = new System.Drawing.Point(4, 28);
            this.pageParamsBackupRestore.Name = "pageParamsBackupRestore";
            this.pageParamsBackupRestore.Size = new System.Drawing.Size(1383, 873);
            this.pageParamsBackupRestore.TabIndex = 3;
            this.pageParamsBackupRestore.Text = "Backup/Restore";
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.tableLayoutPanel16);
            this.groupBox12.Controls.Add(this.btnParamsRestore);
            this.groupBox12.Location = new System.Drawing.Point(27, 243);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(683, 157);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Восстановление из резервной копии";
            //
            // tableLayoutPanel16
            //
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel16.Controls.Add(this.btnParamsRestoreSel, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.tbParamsRestorePath, 0, 1);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(25, 31);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(652, 60);
            this.tableLayoutPanel16.TabIndex = 2;
            //
            // btnParamsRestoreSel
            //
            this.btnParamsRestoreSel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnParamsRestoreSel.Location = new System.Drawing.Point(603, 30);
            this.btnParamsRestoreSel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnParamsRestoreSel.Name = "btnParamsRestoreSel";
            this.btnParamsRestoreSel.Size = new System.Drawing.Size(29, 23);
            this.btnParamsRestoreSel.TabIndex = 24;
            this.btnParamsRestoreSel.Text = "...";
            this.btnParamsRestoreSel.UseVisualStyleBackColor = true;
            this.btnParamsRestoreSel.Click += new System.EventHandler(this.btnParamsRestoreSel_Click);
            //
            // label2
            //
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(238, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "Путь к файлу резервной копии";
            //
            // tbParamsRestorePath
            //
            this.tbParamsRestorePath.Location = new System.Drawing.Point(3, 28);
            this.tbParamsRestorePath.Name = "tbParamsRestorePath";
            this.tbParamsRestorePath.ReadOnly = true;
            this.tbParamsRestorePath.Size = new System.Drawing.Size(594, 27);
            this.tbParamsRestorePath.TabIndex = 1;
            //
            // btnParamsRestore
            //
            this.btnParamsRestore.Location = new System.Drawing.Point(442, 104);
            this.btnParamsRestore.Name = "btnParamsRestore";
            this.btnParamsRestore.Size = new System.Drawing.Size(180, 33);
            this.btnParamsRestore.TabIndex = 1;
            this.btnParamsRestore.Text = "Выполнить";
            this.btnParamsRestore.UseVisualStyleBackColor = true;
            this.btnParamsRestore.Click += new System.EventHandler(this.btnParamsRestore_Click);
            //
            // groupBox10
            //
            this.groupBox10.Controls.Add(this.tableLayoutPanel15);
            this.groupBox10.Controls.Add(this.btnParamsBackup);
            this.groupBox10.Location = new System.Drawing.Point(27, 43);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(683, 157);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Резервное копирование";
            //
            // tableLayoutPanel15
            //
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel15.Controls.Add(this.btnParamsBackupSel, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.tbParamsBackupPath, 0, 1);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(25, 31);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(652, 60);
            this.tableLayoutPanel15.TabIndex = 2;
            //
            // btnParamsBackupSel
            //
            this.btnParamsBackupSel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnParamsBackupSel.Location = new System.Drawing.Point(603, 30);
            this.btnParamsBackupSel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnParamsBackupSel.Name = "btnParamsBackupSel";
            this.btnParamsBackupSel.Size = new System.Drawing.Size(29, 23);
            this.btnParamsBackupSel.TabIndex = 24;
            this.btnParamsBackupSel.Text = "...";
            this.btnParamsBackupSel.UseVisualStyleBackColor = true;
            this.btnParamsBackupSel.Click += new System.EventHandler(this.btnParamsBackupSel_Click);
            //
            // label1
            //
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(238, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Путь к файлу резервной копии";
            //
            // tbParamsBackupPath
            //
            this.tbParamsBackupPath.Location = new System.Drawing.Point(3, 28);
            this.tbParamsBackupPath.Name = "tbParamsBackupPath";
            this.tbParamsBackupPath.Size = new System.Drawing.Size(594, 27);
            this.tbParamsBackupPath.TabIndex = 1;
            //
            // btnParamsBackup
            //
            this.btnParamsBackup.Location = new System.Drawing.Point(442, 104);
            this.btnParamsBackup.Name = "btnParamsBackup";
            this.btnParamsBackup.Size = new System.Drawing.Size(180, 33);
            this.btnParamsBackup.TabIndex = 1;
            this.btnParamsBackup.Text = "Выполнить";
            this.btnParamsBackup.UseVisualStyleBackColor = true;
            this.btnParamsBackup.Click += new System.EventHandler(this.btnParamsBackup_Click);
            //
            // panMainParams
            //
            this.panMainParams.Controls.Add(this.tsMainParams);
            this.panMainParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMainParams.Location = new System.Drawing.Point(4, 5);
            this.panMainParams.Name = "panMainParams";
            this.panMainParams.Size = new System.Drawing.Size(1391, 49);
            this.panMainParams.TabIndex = 12;
            //
            // tsMainParams
            //
            this.tsMainParams.AutoSize = false;
            this.tsMainParams.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMainParams.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripSeparator9,
            this.tsbParamsOk,
            this.tsbParamsCancel});
            this.tsMainParams.Location = new System.Drawing.Point(0, 0);
            this.tsMainParams.Name = "tsMainParams";
            this.tsMainParams.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMainParams.Size = new System.Drawing.Size(1391, 44);
            this.tsMainParams.TabIndex = 9;
            this.tsMainParams.Text = "toolStrip1";
            //
            // toolStripLabel2
            //
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(129, 41);
            this.toolStripLabel2.Text = "Параметры";
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 44);
            //
            // tsbParamsOk
            //
            this.tsbParamsOk.AutoSize = false;
            this.tsbParamsOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbParamsOk.Image = global::MultiBalance.Properties.Resources.Ok;
            this.tsbParamsOk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbParamsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbParamsOk.Margin = new System.Windows.Forms.Padding(16, 1, 0, 2);
            this.tsbParamsOk.Name = "tsbParamsOk";
            this.tsbParamsOk.Size = new System.Drawing.Size(41, 40);
            this.tsbParamsOk.Text = "OK";
            this.tsbParamsOk.Click += new System.EventHandler(this.tsbParamsOk_Click);
            //
            // tsbParamsCancel
            //
            this.tsbParamsCancel.AutoSize = false;
            this.tsbParamsCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbParamsCancel.Image = global::MultiBalance.Properties.Resources.Cancel;
            this.tsbParamsCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbParamsCancel.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbParamsCancel.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbParamsCancel.Name = "tsbParamsCancel";
            this.tsbParamsCancel.Size = new System.Drawing.Size(41, 40);
            this.tsbParamsCancel.Text = "OK";
            this.tsbParamsCancel.Click += new System.EventHandler(this.tsbParamsCancel_Click);
        }
    }
}
