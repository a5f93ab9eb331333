namespace MultiBalance
{
    public partial class frmMain
    {
        private void InitializeComponentWeighingsShipmentEdit()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            WeighingAssignmentCol_idClass.ReadOnly = true;
            WeighingAssignmentCol_idClass.Visible = false;

            // 
            // WeighingAssignmentCol_11
            // 
            this.WeighingAssignmentCol_11.DataPropertyName = "year";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_11.DefaultCellStyle = dataGridViewCellStyle1;
            this.WeighingAssignmentCol_11.HeaderText = "Год";
            this.WeighingAssignmentCol_11.MinimumWidth = 50;
            this.WeighingAssignmentCol_11.Name = "WeighingAssignmentCol_11";
            this.WeighingAssignmentCol_11.ReadOnly = true;
            this.WeighingAssignmentCol_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_11.Width = 60;
            // 
            // WeighingAssignmentCol_12
            // 
            this.WeighingAssignmentCol_12.DataPropertyName = "variant";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_12.DefaultCellStyle = dataGridViewCellStyle2;
            this.WeighingAssignmentCol_12.HeaderText = "Вариант";
            this.WeighingAssignmentCol_12.MinimumWidth = 70;
            this.WeighingAssignmentCol_12.Name = "WeighingAssignmentCol_12";
            this.WeighingAssignmentCol_12.ReadOnly = true;
            this.WeighingAssignmentCol_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_12.Width = 130;
            // 
            // WeighingAssignmentCol_13
            // 
            this.WeighingAssignmentCol_13.DataPropertyName = "docCreateUser";
            this.WeighingAssignmentCol_13.HeaderText = "docCreateUser";
            this.WeighingAssignmentCol_13.Name = "WeighingAssignmentCol_13";
            this.WeighingAssignmentCol_13.ReadOnly = true;
            this.WeighingAssignmentCol_13.Visible = false;
            // 
            // WeighingAssignmentCol_14
            // 
            this.WeighingAssignmentCol_14.DataPropertyName = "docCreateTime";
            this.WeighingAssignmentCol_14.HeaderText = "docCreateTime";
            this.WeighingAssignmentCol_14.Name = "WeighingAssignmentCol_14";
            this.WeighingAssignmentCol_14.ReadOnly = true;
            this.WeighingAssignmentCol_14.Visible = false;
            // 
            // WeighingAssignmentCol_15
            // 
            this.WeighingAssignmentCol_15.DataPropertyName = "idVariant";
            this.WeighingAssignmentCol_15.HeaderText = "idVariant";
            this.WeighingAssignmentCol_15.Name = "WeighingAssignmentCol_15";
            this.WeighingAssignmentCol_15.ReadOnly = true;
            this.WeighingAssignmentCol_15.Visible = false;
            // 
            // WeighingAssignmentCol_fromIdent
            // 
            this.WeighingAssignmentCol_fromIdent.DataPropertyName = "fromIdent";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_fromIdent.DefaultCellStyle = dataGridViewCellStyle3;
            this.WeighingAssignmentCol_fromIdent.HeaderText = "Источник";
            this.WeighingAssignmentCol_fromIdent.MinimumWidth = 70;
            this.WeighingAssignmentCol_fromIdent.Name = "WeighingAssignmentCol_fromIdent";
            this.WeighingAssignmentCol_fromIdent.ReadOnly = true;
            this.WeighingAssignmentCol_fromIdent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WeighingAssignmentCol_toIdent
            // 
            this.WeighingAssignmentCol_toIdent.DataPropertyName = "toIdent";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_toIdent.DefaultCellStyle = dataGridViewCellStyle4;
            this.WeighingAssignmentCol_toIdent.HeaderText = "Приемник";
            this.WeighingAssignmentCol_toIdent.MinimumWidth = 70;
            this.WeighingAssignmentCol_toIdent.Name = "WeighingAssignmentCol_toIdent";
            this.WeighingAssignmentCol_toIdent.ReadOnly = true;
            this.WeighingAssignmentCol_toIdent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel69
            // 
            this.panel69.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel69.Location = new System.Drawing.Point(10, 0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(1317, 10);
            this.panel69.TabIndex = 19;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(groupBox4);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Location = new System.Drawing.Point(0, 44);
            this.panel49.Name = "panel49";
            this.panel49.Padding = new System.Windows.Forms.Padding(16, 13, 0, 15);
            this.panel49.Size = new System.Drawing.Size(1391, 163);
            this.panel49.TabIndex = 15;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel56);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(16, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1375, 135);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Отгрузка";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.dgvWeighingShipment);
            this.panel56.Controls.Add(this.panel62);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel56.Location = new System.Drawing.Point(3, 23);
            this.panel56.Name = "panel56";
            this.panel56.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel56.Size = new System.Drawing.Size(1369, 109);
            this.panel56.TabIndex = 1;
            // 
            // dgvWeighingShipment
            // 
            this.dgvWeighingShipment.AllowUserToAddRows = false;
            this.dgvWeighingShipment.AllowUserToDeleteRows = false;
            this.dgvWeighingShipment.AllowUserToOrderColumns = true;
            this.dgvWeighingShipment.AutoGenerateColumns = false;
            this.dgvWeighingShipment.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeighingShipment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvWeighingShipment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeighingShipment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WeighingShipmentCol_1,
            this.WeighingShipmentCol_2,
            this.WeighingShipmentCol_3,
            this.WeighingShipmentCol_4,
            this.WeighingShipmentCol_5,
            this.WeighingShipmentCol_6,
            this.WeighingShipmentCol_7,
            this.WeighingShipmentCol_8,
            this.WeighingShipmentCol_9,
            this.WeighingShipmentCol_10,
            this.WeighingShipmentCol_11,
            this.WeighingShipmentCol_12,
            this.WeighingShipmentCol_13,
            this.WeighingShipmentCol_14,
            this.WeighingShipmentCol_15,
            this.WeighingShipmentCol_16,
            this.WeighingShipmentCol_17,
            this.WeighingShipmentCol_18,
            this.WeighingShipmentCol_19,
            this.WeighingShipmentCol_20,
            this.WeighingShipmentCol_21,
            this.dataGridViewTextBoxColumn2});
            this.dgvWeighingShipment.DataSource = this.bsShipment;
            this.dgvWeighingShipment.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvWeighingShipment.Enabled = false;
            this.dgvWeighingShipment.Location = new System.Drawing.Point(10, 32);
            this.dgvWeighingShipment.MultiSelect = false;
            this.dgvWeighingShipment.Name = "dgvWeighingShipment";
            this.dgvWeighingShipment.ReadOnly = true;
            this.dgvWeighingShipment.RowHeadersWidth = 17;
            this.dgvWeighingShipment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWeighingShipment.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWeighingShipment.Size = new System.Drawing.Size(1332, 67);
            this.dgvWeighingShipment.TabIndex = 20;
            this.dgvWeighingShipment.Tag = "1";
            // 
            // WeighingShipmentCol_1
            // 
            this.WeighingShipmentCol_1.DataPropertyName = "docDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.WeighingShipmentCol_1.DefaultCellStyle = dataGridViewCellStyle6;
            this.WeighingShipmentCol_1.HeaderText = "Дата документа";
            this.WeighingShipmentCol_1.MinimumWidth = 70;
            this.WeighingShipmentCol_1.Name = "WeighingShipmentCol_1";
            this.WeighingShipmentCol_1.ReadOnly = true;
            this.WeighingShipmentCol_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_1.Width = 110;
            // 
            // WeighingShipmentCol_2
            // 
            this.WeighingShipmentCol_2.DataPropertyName = "id";
            this.WeighingShipmentCol_2.HeaderText = "id";
            this.WeighingShipmentCol_2.Name = "WeighingShipmentCol_2";
            this.WeighingShipmentCol_2.ReadOnly = true;
            this.WeighingShipmentCol_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.WeighingShipmentCol_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_2.Visible = false;
            // 
            // WeighingShipmentCol_3
            // 
            this.WeighingShipmentCol_3.DataPropertyName = "docNo";
            this.WeighingShipmentCol_3.HeaderText = "№ документа";
            this.WeighingShipmentCol_3.MinimumWidth = 70;
            this.WeighingShipmentCol_3.Name = "WeighingShipmentCol_3";
            this.WeighingShipmentCol_3.ReadOnly = true;
            this.WeighingShipmentCol_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_3.Width = 112;
            // 
            // WeighingShipmentCol_4
            // 
            this.WeighingShipmentCol_4.DataPropertyName = "type";
            this.WeighingShipmentCol_4.HeaderText = "type";
            this.WeighingShipmentCol_4.Name = "WeighingShipmentCol_4";
            this.WeighingShipmentCol_4.ReadOnly = true;
            this.WeighingShipmentCol_4.Visible = false;
            // 
            // WeighingShipmentCol_5
            // 
            this.WeighingShipmentCol_5.DataPropertyName = "timeBegin";
            dataGridViewCellStyle7.Format = "G";
            this.WeighingShipmentCol_5.DefaultCellStyle = dataGridViewCellStyle7;
            this.WeighingShipmentCol_5.HeaderText = "Время\u00A0отгрузки, начало";
            this.WeighingShipmentCol_5.MinimumWidth = 100;
            this.WeighingShipmentCol_5.Name = "WeighingShipmentCol_5";
            this.WeighingShipmentCol_5.ReadOnly = true;
            this.WeighingShipmentCol_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_5.Width = 135;
            // 
            // WeighingShipmentCol_6
            // 
            this.WeighingShipmentCol_6.DataPropertyName = "timeEnd";
            dataGridViewCellStyle8.Format = "G";
            this.WeighingShipmentCol_6.DefaultCellStyle = dataGridViewCellStyle8;
            this.WeighingShipmentCol_6.HeaderText = "Время\u00A0отгрузки, конец";
            this.WeighingShipmentCol_6.MinimumWidth = 100;
            this.WeighingShipmentCol_6.Name = "WeighingShipmentCol_6";
            this.WeighingShipmentCol_6.ReadOnly = true;
            this.WeighingShipmentCol_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_6.Width = 135;
            // 
            // WeighingShipmentCol_7
            // 
            this.WeighingShipmentCol_7.DataPropertyName = "weight";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.WeighingShipmentCol_7.DefaultCellStyle = dataGridViewCellStyle9;
            this.WeighingShipmentCol_7.HeaderText = "Вес, кг заданный";
            this.WeighingShipmentCol_7.MinimumWidth = 70;
            this.WeighingShipmentCol_7.Name = "WeighingShipmentCol_7";
            this.WeighingShipmentCol_7.ReadOnly = true;
            this.WeighingShipmentCol_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_7.Width = 90;
            // 
            // WeighingShipmentCol_8
            // 
            this.WeighingShipmentCol_8.DataPropertyName = "weightToExec";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.WeighingShipmentCol_8.DefaultCellStyle = dataGridViewCellStyle10;
            this.WeighingShipmentCol_8.HeaderText = "Вес, кг к\u00A0выполн.";
            this.WeighingShipmentCol_8.MinimumWidth = 70;
            this.WeighingShipmentCol_8.Name = "WeighingShipmentCol_8";
            this.WeighingShipmentCol_8.ReadOnly = true;
            this.WeighingShipmentCol_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_8.Width = 90;
            // 
            // WeighingShipmentCol_9
            // 
            this.WeighingShipmentCol_9.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.WeighingShipmentCol_9.DefaultCellStyle = dataGridViewCellStyle11;
            this.WeighingShipmentCol_9.HeaderText = "Вес, кг отгруж.";
            this.WeighingShipmentCol_9.MinimumWidth = 70;
            this.WeighingShipmentCol_9.Name = "WeighingShipmentCol_9";
            this.WeighingShipmentCol_9.ReadOnly = true;
            this.WeighingShipmentCol_9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_9.Width = 90;
            // 
            // WeighingShipmentCol_10
            // 
            this.WeighingShipmentCol_10.DataPropertyName = "weightRest";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            this.WeighingShipmentCol_10.DefaultCellStyle = dataGridViewCellStyle12;
            this.WeighingShipmentCol_10.HeaderText = "Вес, кг остаток";
            this.WeighingShipmentCol_10.MinimumWidth = 70;
            this.WeighingShipmentCol_10.Name = "WeighingShipmentCol_10";
            this.WeighingShipmentCol_10.ReadOnly = true;
            this.WeighingShipmentCol_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_10.Width = 90;
            // 
            // WeighingShipmentCol_11
            // 
            this.WeighingShipmentCol_11.DataPropertyName = "dose";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.WeighingShipmentCol_11.DefaultCellStyle = dataGridViewCellStyle13;
            this.WeighingShipmentCol_11.HeaderText = "Доза, кг";
            this.WeighingShipmentCol_11.MinimumWidth = 70;
            this.WeighingShipmentCol_11.Name = "WeighingShipmentCol_11";
            this.WeighingShipmentCol_11.ReadOnly = true;
            this.WeighingShipmentCol_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_11.Width = 90;
            // 
            // WeighingShipmentCol_12
            // 
            this.WeighingShipmentCol_12.DataPropertyName = "Cult";
            this.WeighingShipmentCol_12.HeaderText = "Культура";
            this.WeighingShipmentCol_12.MinimumWidth = 70;
            this.WeighingShipmentCol_12.Name = "WeighingShipmentCol_12";
            this.WeighingShipmentCol_12.ReadOnly = true;
            this.WeighingShipmentCol_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WeighingShipmentCol_13
            // 
            this.WeighingShipmentCol_13.DataPropertyName = "Class";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingShipmentCol_13.DefaultCellStyle = dataGridViewCellStyle14;
            this.WeighingShipmentCol_13.HeaderText = "Класс";
            this.WeighingShipmentCol_13.MinimumWidth = 50;
            this.WeighingShipmentCol_13.Name = "WeighingShipmentCol_13";
            this.WeighingShipmentCol_13.ReadOnly = true;
            this.WeighingShipmentCol_13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_13.Width = 60;
            // 
            // WeighingShipmentCol_14
            // 
            this.WeighingShipmentCol_14.DataPropertyName = "year";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingShipmentCol_14.DefaultCellStyle = dataGridViewCellStyle15;
            this.WeighingShipmentCol_14.HeaderText = "Год";
            this.WeighingShipmentCol_14.MinimumWidth = 50;
            this.WeighingShipmentCol_14.Name = "WeighingShipmentCol_14";
            this.WeighingShipmentCol_14.ReadOnly = true;
            this.WeighingShipmentCol_14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_14.Width = 60;
            // 
            // WeighingShipmentCol_15
            // 
            this.WeighingShipmentCol_15.DataPropertyName = "Recip";
            this.WeighingShipmentCol_15.HeaderText = "Получатель";
            this.WeighingShipmentCol_15.MinimumWidth = 70;
            this.WeighingShipmentCol_15.Name = "WeighingShipmentCol_15";
            this.WeighingShipmentCol_15.ReadOnly = true;
            this.WeighingShipmentCol_15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_15.Visible = false;
            this.WeighingShipmentCol_15.Width = 200;
            // 
            // WeighingShipmentCol_16
            // 
            this.WeighingShipmentCol_16.DataPropertyName = "Send";
            this.WeighingShipmentCol_16.HeaderText = "Отправитель";
            this.WeighingShipmentCol_16.MinimumWidth = 70;
            this.WeighingShipmentCol_16.Name = "WeighingShipmentCol_16";
            this.WeighingShipmentCol_16.ReadOnly = true;
            this.WeighingShipmentCol_16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingShipmentCol_16.Visible = false;
            this.WeighingShipmentCol_16.Width = 200;
            // 
            // WeighingShipmentCol_17
            // 
            this.WeighingShipmentCol_17.DataPropertyName = "docCreateUser";
            this.WeighingShipmentCol_17.HeaderText = "docCreateUser";
            this.WeighingShipmentCol_17.Name = "WeighingShipmentCol_17";
            this.WeighingShipmentCol_17.ReadOnly = true;
            this.WeighingShipmentCol_17.Visible = false;
            // 
            // WeighingShipmentCol_18
            // 
            this.WeighingShipmentCol_18.DataPropertyName = "docCreateTime";
            this.WeighingShipmentCol_18.HeaderText = "docCreateTime";
            this.WeighingShipmentCol_18.Name = "WeighingShipmentCol_18";
            this.WeighingShipmentCol_18.ReadOnly = true;
            this.WeighingShipmentCol_18.Visible = false;
            // 
            // WeighingShipmentCol_19
            // 
            this.WeighingShipmentCol_19.DataPropertyName = "idCulture";
            this.WeighingShipmentCol_19.HeaderText = "idCulture";
            this.WeighingShipmentCol_19.Name = "WeighingShipmentCol_19";
            this.WeighingShipmentCol_19.ReadOnly = true;
            this.WeighingShipmentCol_19.Visible = false;
            // 
            // WeighingShipmentCol_20
            // 
            this.WeighingShipmentCol_20.DataPropertyName = "idRecipient";
            this.WeighingShipmentCol_20.HeaderText = "idRecipient";
            this.WeighingShipmentCol_20.Name = "WeighingShipmentCol_20";
            this.WeighingShipmentCol_20.ReadOnly = true;
            this.WeighingShipmentCol_20.Visible = false;
            // 
            // WeighingShipmentCol_21
            // 
            this.WeighingShipmentCol_21.DataPropertyName = "idSender";
            this.WeighingShipmentCol_21.HeaderText = "idSender";
            this.WeighingShipmentCol_21.Name = "WeighingShipmentCol_21";
            this.WeighingShipmentCol_21.ReadOnly = true;
            this.WeighingShipmentCol_21.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "idClass";
            this.dataGridViewTextBoxColumn2.HeaderText = "idClass";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.lblWeighingShipment);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel62.Location = new System.Drawing.Point(10, 0);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(1349, 32);
            this.panel62.TabIndex = 25;
            // 
            // lblWeighingShipment
            // 
            this.lblWeighingShipment.AutoSize = true;
            this.lblWeighingShipment.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWeighingShipment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblWeighingShipment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWeighingShipment.Location = new System.Drawing.Point(0, 0);
            this.lblWeighingShipment.Name = "lblWeighingShipment";
            this.lblWeighingShipment.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblWeighingShipment.Size = new System.Drawing.Size(129, 22);
            this.lblWeighingShipment.TabIndex = 0;
            this.lblWeighingShipment.Text = "Перемещение";
            // 
            // tsDocWeighing
            // 
            this.tsDocWeighing.AutoSize = false;
            this.tsDocWeighing.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDocWeighing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator7,
            this.tsbToAssignmentW,
            this.toolStripButton3,
            this.toolStripSeparator8,
            this.tsbEditWeighing,
            this.toolStripSeparator17,
            this.tsbRefreshWeighing,
            this.toolStripSeparator13});
            this.tsDocWeighing.Location = new System.Drawing.Point(0, 0);
            this.tsDocWeighing.Name = "tsDocWeighing";
            this.tsDocWeighing.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsDocWeighing.Size = new System.Drawing.Size(1391, 44);
            this.tsDocWeighing.TabIndex = 8;
            this.tsDocWeighing.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(129, 41);
            this.toolStripLabel1.Text = "Отвесы";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbToAssignmentW
            // 
            this.tsbToAssignmentW.AutoSize = false;
            this.tsbToAssignmentW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToAssignmentW.Image = ((System.Drawing.Image)(resources.GetObject("tsbToAssignmentW.Image")));
            this.tsbToAssignmentW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbToAssignmentW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToAssignmentW.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbToAssignmentW.Name = "tsbToAssignmentW";
            this.tsbToAssignmentW.Size = new System.Drawing.Size(41, 40);
            this.tsbToAssignmentW.Tag = "1";
            this.tsbToAssignmentW.Text = "Задания (Backspace)";
            this.tsbToAssignmentW.Click += new System.EventHandler(this.btnDocNav_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(41, 40);
            this.toolStripButton3.Tag = "1";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbEditWeighing
            // 
            this.tsbEditWeighing.AutoSize = false;
            this.tsbEditWeighing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditWeighing.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditWeighing.Image")));
            this.tsbEditWeighing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEditWeighing.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbEditWeighing.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbEditWeighing.Name = "tsbEditWeighing";
            this.tsbEditWeighing.Size = new System.Drawing.Size(41, 40);
            this.tsbEditWeighing.Tag = "2";
            this.tsbEditWeighing.Text = "Редактировать текущий отвес (F2)";
            this.tsbEditWeighing.Click += new System.EventHandler(this.tsbEditWeighing_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbRefreshWeighing
            // 
            this.tsbRefreshWeighing.AutoSize = false;
            this.tsbRefreshWeighing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefreshWeighing.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshWeighing.Image")));
            this.tsbRefreshWeighing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRefreshWeighing.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRefreshWeighing.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbRefreshWeighing.Name = "tsbRefreshWeighing";
            this.tsbRefreshWeighing.Size = new System.Drawing.Size(41, 40);
            this.tsbRefreshWeighing.Tag = "2";
            this.tsbRefreshWeighing.Text = "Обновить таблицу отвесов  (F5)";
            this.tsbRefreshWeighing.Click += new System.EventHandler(this.tsbRefreshAssignment_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 44);
            // 
            // pageMainDocEdit
            // 
            this.pageMainDocEdit.Controls.Add(this.tabControlDocEdit);
            this.pageMainDocEdit.Controls.Add(this.panDocEdit);
            this.pageMainDocEdit.Location = new System.Drawing.Point(4, 5);
            this.pageMainDocEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pageMainDocEdit.Name = "pageMainDocEdit";
            this.pageMainDocEdit.Padding = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.pageMainDocEdit.Size = new System.Drawing.Size(1399, 963);
            this.pageMainDocEdit.TabIndex = 3;
            this.pageMainDocEdit.Text = "tabPage1";
            this.pageMainDocEdit.UseVisualStyleBackColor = true;
            // 
            // tabControlDocEdit
            // 
            this.tabControlDocEdit.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlDocEdit.Controls.Add(this.pageDocShipmentEdit);
            this.tabControlDocEdit.Controls.Add(this.pageDocAssignmentEdit);
            this.tabControlDocEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDocEdit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tabControlDocEdit.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlDocEdit.Location = new System.Drawing.Point(4, 54);
            this.tabControlDocEdit.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlDocEdit.Name = "tabControlDocEdit";
            this.tabControlDocEdit.Padding = new System.Drawing.Point(0, 0);
            this.tabControlDocEdit.SelectedIndex = 0;
            this.tabControlDocEdit.Size = new System.Drawing.Size(1391, 905);
            this.tabControlDocEdit.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlDocEdit.TabIndex = 12;
            this.tabControlDocEdit.TabStop = false;
            this.tabControlDocEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlDocEdit_KeyDown);
            // 
            // pageDocShipmentEdit
            // 
            this.pageDocShipmentEdit.Controls.Add(this.tlPanelDocShipmentEdit);
            this.pageDocShipmentEdit.Location = new System.Drawing.Point(4, 5);
            this.pageDocShipmentEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pageDocShipmentEdit.Name = "pageDocShipmentEdit";
            this.pageDocShipmentEdit.Size = new System.Drawing.Size(1383, 896);
            this.pageDocShipmentEdit.TabIndex = 0;
            this.pageDocShipmentEdit.Text = "pageDocEdit1";
            this.pageDocShipmentEdit.UseVisualStyleBackColor = true;
            // 
            // tlPanelDocShipmentEdit
            // 
            this.tlPanelDocShipmentEdit.ColumnCount = 3;
            this.tlPanelDocShipmentEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlPanelDocShipmentEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tlPanelDocShipmentEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tlPanelDocShipmentEdit.Controls.Add(this.cbDocShipmentEdit_Type, 1, 1);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label24, 0, 1);
            this.tlPanelDocShipmentEdit.Controls.Add(this.lblDocShipmentEditType, 1, 0);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label14, 0, 11);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label13, 0, 10);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label12, 0, 9);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label11, 0, 8);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label10, 0, 7);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label9, 0, 6);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label8, 0, 5);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label7, 0, 4);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label6, 0, 3);
            this.tlPanelDocShipmentEdit.Controls.Add(this.label5, 0, 2);
            this.tlPanelDocShipmentEdit.Controls.Add(this.dtpDocShipmentEdit_docDate, 1, 2);
            this.tlPanelDocShipmentEdit.Controls.Add(this.tbDocShipmentEdit_docNo, 1, 3);
            this.tlPanelDocShipmentEdit.Controls.Add(this.tbDocShipmentEdit_weight, 1, 4);
            this.tlPanelDocShipmentEdit.Controls.Add(this.tbDocShipmentEdit_dose, 1, 5);
            this.tlPanelDocShipmentEdit.Controls.Add(this.tbDocShipmentEdit_docCreateTime, 1, 10);
            this.tlPanelDocShipmentEdit.Controls.Add(this.tbDocShipmentEdit_docCreateUser, 1, 11);
            this.tlPanelDocShipmentEdit.Controls.Add(this.cbDocShipmentEdit_Culture, 1, 6);
            this.tlPanelDocShipmentEdit.Controls.Add(this.cbDocShipmentEdit_Recipient, 1, 8);
            this.tlPanelDocShipmentEdit.Controls.Add(this.cbDocShipmentEdit_Sender, 1, 9);
            this.tlPanelDocShipmentEdit.Controls.Add(this.tableLayoutPanel8, 1, 7);
            this.tlPanelDocShipmentEdit.Location = new System.Drawing.Point(45, 35);
            this.tlPanelDocShipmentEdit.Name = "tlPanelDocShipmentEdit";
            this.tlPanelDocShipmentEdit.RowCount = 13;
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocShipmentEdit.Size = new System.Drawing.Size(727, 550);
            this.tlPanelDocShipmentEdit.TabIndex = 0;
            // 
            // cbDocShipmentEdit_Type
            // 
            this.cbDocShipmentEdit_Type.DataSource = this.bsCategory;
            this.cbDocShipmentEdit_Type.DisplayMember = "name";
            this.cbDocShipmentEdit_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocShipmentEdit_Type.FormattingEnabled = true;
            this.cbDocShipmentEdit_Type.Location = new System.Drawing.Point(270, 53);
            this.cbDocShipmentEdit_Type.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocShipmentEdit_Type.Name = "cbDocShipmentEdit_Type";
            this.cbDocShipmentEdit_Type.Size = new System.Drawing.Size(350, 27);
            this.cbDocShipmentEdit_Type.TabIndex = 0;
            this.cbDocShipmentEdit_Type.ValueMember = "id";
            this.cbDocShipmentEdit_Type.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocShipmentEdit_Type.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocShipmentEdit_Type.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // bsCategory
            // 
            this.bsCategory.DataMember = "Category";
            this.bsCategory.DataSource = this.dsBalance;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(167, 57);
            this.label24.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(85, 19);
            this.label24.TabIndex = 24;
            this.label24.Text = "Категория";
            // 
            // lblDocShipmentEditType
            // 
            this.lblDocShipmentEditType.AutoSize = true;
            this.lblDocShipmentEditType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDocShipmentEditType.Location = new System.Drawing.Point(266, 0);
            this.lblDocShipmentEditType.Margin = new System.Windows.Forms.Padding(6, 0, 8, 0);
            this.lblDocShipmentEditType.Name = "lblDocShipmentEditType";
            this.lblDocShipmentEditType.Size = new System.Drawing.Size(85, 19);
            this.lblDocShipmentEditType.TabIndex = 23;
            this.lblDocShipmentEditType.Text = "Отгрузка";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(198, 457);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 19);
            this.label14.TabIndex = 12;
            this.label14.Text = "Автор";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(54, 417);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(198, 19);
            this.label13.TabIndex = 10;
            this.label13.Text = "Дата создания/изменения";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(147, 377);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 19);
            this.label12.TabIndex = 9;
            this.label12.Text = "Отправитель";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(156, 337);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 19);
            this.label11.TabIndex = 8;
            this.label11.Text = "Получатель";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(202, 297);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 19);
            this.label10.TabIndex = 7;
            this.label10.Text = "Класс";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(175, 257);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 19);
            this.label9.TabIndex = 6;
            this.label9.Text = "Культура";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(183, 217);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 19);
            this.label8.TabIndex = 5;
            this.label8.Text = "Доза, кг";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(138, 177);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 19);
            this.label7.TabIndex = 4;
            this.label7.Text = "Общий вес, кг";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(143, 137);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 19);
            this.label6.TabIndex = 3;
            this.label6.Text = "№ документа";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(126, 97);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 19);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата документа";
            // 
            // dtpDocShipmentEdit_docDate
            // 
            this.dtpDocShipmentEdit_docDate.CustomFormat = "";
            this.dtpDocShipmentEdit_docDate.Location = new System.Drawing.Point(270, 93);
            this.dtpDocShipmentEdit_docDate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.dtpDocShipmentEdit_docDate.Name = "dtpDocShipmentEdit_docDate";
            this.dtpDocShipmentEdit_docDate.Size = new System.Drawing.Size(185, 27);
            this.dtpDocShipmentEdit_docDate.TabIndex = 1;
            this.dtpDocShipmentEdit_docDate.ValueChanged += new System.EventHandler(this.controlDocEdit_Changed);
            // 
            // tbDocShipmentEdit_docNo
            // 
            this.tbDocShipmentEdit_docNo.Location = new System.Drawing.Point(270, 133);
            this.tbDocShipmentEdit_docNo.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocShipmentEdit_docNo.MaxLength = 16;
            this.tbDocShipmentEdit_docNo.Name = "tbDocShipmentEdit_docNo";
            this.tbDocShipmentEdit_docNo.Size = new System.Drawing.Size(185, 27);
            this.tbDocShipmentEdit_docNo.TabIndex = 2;
            this.tbDocShipmentEdit_docNo.TextChanged += new System.EventHandler(this.controlDocEdit_Changed);
            // 
            // tbDocShipmentEdit_weight
            // 
            this.tbDocShipmentEdit_weight.Location = new System.Drawing.Point(270, 173);
            this.tbDocShipmentEdit_weight.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocShipmentEdit_weight.MaxLength = 11;
            this.tbDocShipmentEdit_weight.Name = "tbDocShipmentEdit_weight";
            this.tbDocShipmentEdit_weight.Size = new System.Drawing.Size(185, 27);
            this.tbDocShipmentEdit_weight.TabIndex = 3;
            this.tbDocShipmentEdit_weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDocShipmentEdit_weight.TextChanged += new System.EventHandler(this.tbDocEdit_Digits_TextChanged);
            this.tbDocShipmentEdit_weight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDocEdit_KeyPress);
            // 
            // tbDocShipmentEdit_dose
            // 
            this.tbDocShipmentEdit_dose.Location = new System.Drawing.Point(270, 213);
            this.tbDocShipmentEdit_dose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocShipmentEdit_dose.MaxLength = 6;
            this.tbDocShipmentEdit_dose.Name = "tbDocShipmentEdit_dose";
            this.tbDocShipmentEdit_dose.Size = new System.Drawing.Size(185, 27);
            this.tbDocShipmentEdit_dose.TabIndex = 4;
            this.tbDocShipmentEdit_dose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDocShipmentEdit_dose.TextChanged += new System.EventHandler(this.tbDocEdit_Digits_TextChanged);
            this.tbDocShipmentEdit_dose.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDocEdit_KeyPress);
            // 
            // tbDocShipmentEdit_docCreateTime
            // 
            this.tbDocShipmentEdit_docCreateTime.Location = new System.Drawing.Point(270, 413);
            this.tbDocShipmentEdit_docCreateTime.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocShipmentEdit_docCreateTime.Name = "tbDocShipmentEdit_docCreateTime";
            this.tbDocShipmentEdit_docCreateTime.ReadOnly = true;
            this.tbDocShipmentEdit_docCreateTime.Size = new System.Drawing.Size(185, 27);
            this.tbDocShipmentEdit_docCreateTime.TabIndex = 21;
            this.tbDocShipmentEdit_docCreateTime.TabStop = false;
            // 
            // tbDocShipmentEdit_docCreateUser
            // 
            this.tbDocShipmentEdit_docCreateUser.Location = new System.Drawing.Point(270, 453);
            this.tbDocShipmentEdit_docCreateUser.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocShipmentEdit_docCreateUser.Name = "tbDocShipmentEdit_docCreateUser";
            this.tbDocShipmentEdit_docCreateUser.ReadOnly = true;
            this.tbDocShipmentEdit_docCreateUser.Size = new System.Drawing.Size(185, 27);
            this.tbDocShipmentEdit_docCreateUser.TabIndex = 22;
            this.tbDocShipmentEdit_docCreateUser.TabStop = false;
            // 
            // cbDocShipmentEdit_Culture
            // 
            this.cbDocShipmentEdit_Culture.DataSource = this.bsCultureRef;
            this.cbDocShipmentEdit_Culture.DisplayMember = "name";
            this.cbDocShipmentEdit_Culture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocShipmentEdit_Culture.FormattingEnabled = true;
            this.cbDocShipmentEdit_Culture.Location = new System.Drawing.Point(270, 253);
            this.cbDocShipmentEdit_Culture.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocShipmentEdit_Culture.Name = "cbDocShipmentEdit_Culture";
            this.cbDocShipmentEdit_Culture.Size = new System.Drawing.Size(201, 27);
            this.cbDocShipmentEdit_Culture.TabIndex = 5;
            this.cbDocShipmentEdit_Culture.ValueMember = "id";
            this.cbDocShipmentEdit_Culture.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocShipmentEdit_Culture.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocShipmentEdit_Culture.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // bsCultureRef
            // 
            this.bsCultureRef.DataMember = "CultureRef";
            this.bsCultureRef.DataSource = this.dsBalance;
            // 
            // cbDocShipmentEdit_Recipient
            // 
            this.cbDocShipmentEdit_Recipient.DataSource = this.bsFirmSRef;
            this.cbDocShipmentEdit_Recipient.DisplayMember = "name";
            this.cbDocShipmentEdit_Recipient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocShipmentEdit_Recipient.FormattingEnabled = true;
            this.cbDocShipmentEdit_Recipient.Location = new System.Drawing.Point(270, 333);
            this.cbDocShipmentEdit_Recipient.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocShipmentEdit_Recipient.Name = "cbDocShipmentEdit_Recipient";
            this.cbDocShipmentEdit_Recipient.Size = new System.Drawing.Size(350, 27);
            this.cbDocShipmentEdit_Recipient.TabIndex = 7;
            this.cbDocShipmentEdit_Recipient.ValueMember = "id";
            this.cbDocShipmentEdit_Recipient.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocShipmentEdit_Recipient.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocShipmentEdit_Recipient.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // bsFirmSRef
            // 
            this.bsFirmSRef.DataMember = "FirmSRef";
            this.bsFirmSRef.DataSource = this.dsBalance;
            // 
            // cbDocShipmentEdit_Sender
            // 
            this.cbDocShipmentEdit_Sender.DataSource = this.bsFirmRRef;
            this.cbDocShipmentEdit_Sender.DisplayMember = "name";
            this.cbDocShipmentEdit_Sender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocShipmentEdit_Sender.FormattingEnabled = true;
            this.cbDocShipmentEdit_Sender.Location = new System.Drawing.Point(270, 373);
            this.cbDocShipmentEdit_Sender.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocShipmentEdit_Sender.Name = "cbDocShipmentEdit_Sender";
            this.cbDocShipmentEdit_Sender.Size = new System.Drawing.Size(350, 27);
            this.cbDocShipmentEdit_Sender.TabIndex = 8;
            this.cbDocShipmentEdit_Sender.ValueMember = "id";
            this.cbDocShipmentEdit_Sender.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocShipmentEdit_Sender.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocShipmentEdit_Sender.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // bsFirmRRef
            // 
            this.bsFirmRRef.DataMember = "FirmRRef";
            this.bsFirmRRef.DataSource = this.dsBalance;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.label17, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.cbDocShipmentEdit_class, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.nudDocShipmentEdit_year, 2, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(260, 290);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(370, 40);
            this.tableLayoutPanel8.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(100, 7);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 19);
            this.label17.TabIndex = 21;
            this.label17.Text = "Год";
            // 
            // cbDocShipmentEdit_class
            // 
            this.cbDocShipmentEdit_class.DataSource = this.bsClass;
            this.cbDocShipmentEdit_class.DisplayMember = "name";
            this.cbDocShipmentEdit_class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocShipmentEdit_class.FormattingEnabled = true;
            this.cbDocShipmentEdit_class.Location = new System.Drawing.Point(10, 3);
            this.cbDocShipmentEdit_class.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbDocShipmentEdit_class.Name = "cbDocShipmentEdit_class";
            this.cbDocShipmentEdit_class.Size = new System.Drawing.Size(65, 27);
            this.cbDocShipmentEdit_class.TabIndex = 0;
            this.cbDocShipmentEdit_class.ValueMember = "id";
            this.cbDocShipmentEdit_class.DropDown += new System.EventHandler(this.cbDoc_DropDown);
            this.cbDocShipmentEdit_class.SelectedIndexChanged += new System.EventHandler(this.controlDocEdit_Changed);
            this.cbDocShipmentEdit_class.DropDownClosed += new System.EventHandler(this.cbDoc_DropDownClosed);
            // 
            // bsClass
            // 
            this.bsClass.DataMember = "Class";
            this.bsClass.DataSource = this.dsBalance;
            // 
            // nudDocShipmentEdit_year
            // 
            this.nudDocShipmentEdit_year.Location = new System.Drawing.Point(146, 3);
            this.nudDocShipmentEdit_year.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudDocShipmentEdit_year.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDocShipmentEdit_year.Name = "nudDocShipmentEdit_year";
            this.nudDocShipmentEdit_year.Size = new System.Drawing.Size(65, 27);
            this.nudDocShipmentEdit_year.TabIndex = 1;
            this.nudDocShipmentEdit_year.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDocShipmentEdit_year.ValueChanged += new System.EventHandler(this.controlDocEdit_Changed);
            // 
            // pageDocAssignmentEdit
            // 
            this.pageDocAssignmentEdit.Controls.Add(this.tlPanelDocAssignmentEdit);
            this.pageDocAssignmentEdit.Location = new System.Drawing.Point(4, 5);
            this.pageDocAssignmentEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pageDocAssignmentEdit.Name = "pageDocAssignmentEdit";
            this.pageDocAssignmentEdit.Size = new System.Drawing.Size(1383, 896);
            this.pageDocAssignmentEdit.TabIndex = 1;
            this.pageDocAssignmentEdit.Text = "pageDocEdit4";
            this.pageDocAssignmentEdit.UseVisualStyleBackColor = true;
            // 
            // tlPanelDocAssignmentEdit
            // 
            this.tlPanelDocAssignmentEdit.ColumnCount = 3;
            this.tlPanelDocAssignmentEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlPanelDocAssignmentEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tlPanelDocAssignmentEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 204F));
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tbDocAssignmentEdit_docNo, 1, 2);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label3, 0, 2);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tableLayoutPanel10, 1, 4);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tbDocAssignmentEdit_dose, 1, 5);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tableLayoutPanel9, 1, 7);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.lblDocAssignmentEditType, 1, 0);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label16, 0, 11);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label21, 0, 10);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label39, 0, 5);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label40, 0, 4);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label42, 0, 3);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tbDocAssignmentEdit_docCreateTime, 1, 10);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tbDocAssignmentEdit_docCreateUser, 1, 11);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.cbDocAssignmentEdit_Variant, 1, 3);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label20, 0, 6);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.label23, 0, 7);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.lblDocAssignmentEdit_fromNum, 0, 8);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.lblDocAssignmentEdit_toNum, 0, 9);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tbDocAssignmentEdit_fromIdent, 1, 8);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tbDocAssignmentEdit_toIdent, 1, 9);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.cbDocAssignmentEdit_Culture, 1, 6);
            this.tlPanelDocAssignmentEdit.Controls.Add(this.tableLayoutPanel11, 0, 1);
            this.tlPanelDocAssignmentEdit.Location = new System.Drawing.Point(45, 35);
            this.tlPanelDocAssignmentEdit.Name = "tlPanelDocAssignmentEdit";
            this.tlPanelDocAssignmentEdit.RowCount = 12;
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlPanelDocAssignmentEdit.Size = new System.Drawing.Size(864, 698);
            this.tlPanelDocAssignmentEdit.TabIndex = 2;
            // 
            // tbDocAssignmentEdit_docNo
            // 
            this.tbDocAssignmentEdit_docNo.Location = new System.Drawing.Point(270, 155);
            this.tbDocAssignmentEdit_docNo.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tbDocAssignmentEdit_docNo.MaxLength = 11;
            this.tbDocAssignmentEdit_docNo.Name = "tbDocAssignmentEdit_docNo";
            this.tbDocAssignmentEdit_docNo.Size = new System.Drawing.Size(185, 27);
            this.tbDocAssignmentEdit_docNo.TabIndex = 1;
            this.tbDocAssignmentEdit_docNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(79, 159);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 8, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 19);
            this.label3.TabIndex = 34;
            this.label3.Text = "№ приказа/документа";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tlPanelDocAssignmentEdit.SetColumnSpan(this.tableLayoutPanel10, 2);
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.tbDocAssignmentEdit_weight, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblDocAssignmentEdit_weightUpBound, 1, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(260, 232);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(604, 40);
            this.tableLayoutPanel10.TabIndex = 3;
        }
    }
}
