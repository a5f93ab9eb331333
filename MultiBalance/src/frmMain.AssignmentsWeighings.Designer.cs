namespace MultiBalance
{
    partial class frmMain
    {
        private void InitializeComponentAssignmentsWeighings()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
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


            //         
            // dgvAssignment
            // 
            this.dgvAssignment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAssignment.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssignment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssignment.Size = new System.Drawing.Size(1300, 686);
            this.dgvAssignment.TabIndex = 20;
            this.dgvAssignment.Tag = "2";
            this.dgvAssignment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAssignment_KeyDown);
            this.dgvAssignment.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvAssignment_MouseDoubleClick);
            // 
            // AssignmentCol_Npp
            // 
            this.AssignmentCol_Npp.DataPropertyName = "Npp";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_Npp.DefaultCellStyle = dataGridViewCellStyle1;
            this.AssignmentCol_Npp.HeaderText = "№";
            this.AssignmentCol_Npp.MinimumWidth = 40;
            this.AssignmentCol_Npp.Name = "AssignmentCol_Npp";
            this.AssignmentCol_Npp.ReadOnly = true;
            this.AssignmentCol_Npp.Width = 40;
            // 
            // AssignmentCol_id
            // 
            this.AssignmentCol_id.DataPropertyName = "id";
            this.AssignmentCol_id.HeaderText = "id";
            this.AssignmentCol_id.Name = "AssignmentCol_id";
            this.AssignmentCol_id.ReadOnly = true;
            this.AssignmentCol_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_id.Visible = false;
            // 
            // AssignmentCol_docNo
            // 
            this.AssignmentCol_docNo.DataPropertyName = "docNo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_docNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.AssignmentCol_docNo.HeaderText = "Док./ приказ №";
            this.AssignmentCol_docNo.MinimumWidth = 70;
            this.AssignmentCol_docNo.Name = "AssignmentCol_docNo";
            this.AssignmentCol_docNo.ReadOnly = true;
            this.AssignmentCol_docNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_docNo.Width = 90;
            // 
            // AssignmentCol_timeBegin
            // 
            this.AssignmentCol_timeBegin.DataPropertyName = "timeBegin";
            dataGridViewCellStyle3.Format = "G";
            this.AssignmentCol_timeBegin.DefaultCellStyle = dataGridViewCellStyle3;
            this.AssignmentCol_timeBegin.HeaderText = "Время\u00A0отгрузки, начало";
            this.AssignmentCol_timeBegin.MinimumWidth = 100;
            this.AssignmentCol_timeBegin.Name = "AssignmentCol_timeBegin";
            this.AssignmentCol_timeBegin.ReadOnly = true;
            this.AssignmentCol_timeBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_timeBegin.Width = 135;
            // 
            // AssignmentCol_timeEnd
            // 
            this.AssignmentCol_timeEnd.DataPropertyName = "timeEnd";
            dataGridViewCellStyle4.Format = "G";
            this.AssignmentCol_timeEnd.DefaultCellStyle = dataGridViewCellStyle4;
            this.AssignmentCol_timeEnd.HeaderText = "Время\u00A0отгрузки, конец";
            this.AssignmentCol_timeEnd.MinimumWidth = 100;
            this.AssignmentCol_timeEnd.Name = "AssignmentCol_timeEnd";
            this.AssignmentCol_timeEnd.ReadOnly = true;
            this.AssignmentCol_timeEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_timeEnd.Width = 135;
            // 
            // AssignmentCol_weight
            // 
            this.AssignmentCol_weight.DataPropertyName = "weight";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.AssignmentCol_weight.DefaultCellStyle = dataGridViewCellStyle5;
            this.AssignmentCol_weight.HeaderText = "Вес, кг задан.";
            this.AssignmentCol_weight.MinimumWidth = 70;
            this.AssignmentCol_weight.Name = "AssignmentCol_weight";
            this.AssignmentCol_weight.ReadOnly = true;
            this.AssignmentCol_weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_weight.Width = 90;
            // 
            // AssignmentCol_weightExecuted
            // 
            this.AssignmentCol_weightExecuted.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.AssignmentCol_weightExecuted.DefaultCellStyle = dataGridViewCellStyle6;
            this.AssignmentCol_weightExecuted.HeaderText = "Вес, кг отгруж.";
            this.AssignmentCol_weightExecuted.MinimumWidth = 70;
            this.AssignmentCol_weightExecuted.Name = "AssignmentCol_weightExecuted";
            this.AssignmentCol_weightExecuted.ReadOnly = true;
            this.AssignmentCol_weightExecuted.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_weightExecuted.Width = 90;
            // 
            // AssignmentCol_dose
            // 
            this.AssignmentCol_dose.DataPropertyName = "dose";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.AssignmentCol_dose.DefaultCellStyle = dataGridViewCellStyle7;
            this.AssignmentCol_dose.HeaderText = "Доза, кг";
            this.AssignmentCol_dose.MinimumWidth = 70;
            this.AssignmentCol_dose.Name = "AssignmentCol_dose";
            this.AssignmentCol_dose.ReadOnly = true;
            this.AssignmentCol_dose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_dose.Width = 90;
            // 
            // AssignmentCol_Culture
            // 
            this.AssignmentCol_Culture.DataPropertyName = "Culture";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_Culture.DefaultCellStyle = dataGridViewCellStyle8;
            this.AssignmentCol_Culture.HeaderText = "Культура";
            this.AssignmentCol_Culture.MinimumWidth = 70;
            this.AssignmentCol_Culture.Name = "AssignmentCol_Culture";
            this.AssignmentCol_Culture.ReadOnly = true;
            this.AssignmentCol_Culture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AssignmentCol_class
            // 
            this.AssignmentCol_class.DataPropertyName = "Class";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_class.DefaultCellStyle = dataGridViewCellStyle9;
            this.AssignmentCol_class.HeaderText = "Класс";
            this.AssignmentCol_class.MinimumWidth = 50;
            this.AssignmentCol_class.Name = "AssignmentCol_class";
            this.AssignmentCol_class.ReadOnly = true;
            this.AssignmentCol_class.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_class.Width = 60;
            // 
            // AssignmentCol_year
            // 
            this.AssignmentCol_year.DataPropertyName = "year";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_year.DefaultCellStyle = dataGridViewCellStyle10;
            this.AssignmentCol_year.HeaderText = "Год";
            this.AssignmentCol_year.MinimumWidth = 50;
            this.AssignmentCol_year.Name = "AssignmentCol_year";
            this.AssignmentCol_year.ReadOnly = true;
            this.AssignmentCol_year.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_year.Width = 60;
            // 
            // AssignmentCol_variant
            // 
            this.AssignmentCol_variant.DataPropertyName = "variant";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_variant.DefaultCellStyle = dataGridViewCellStyle11;
            this.AssignmentCol_variant.HeaderText = "Вариант";
            this.AssignmentCol_variant.MinimumWidth = 70;
            this.AssignmentCol_variant.Name = "AssignmentCol_variant";
            this.AssignmentCol_variant.ReadOnly = true;
            this.AssignmentCol_variant.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_variant.Width = 130;
            // 
            // AssignmentCol_docCreateUser
            // 
            this.AssignmentCol_docCreateUser.DataPropertyName = "docCreateUser";
            this.AssignmentCol_docCreateUser.HeaderText = "docCreateUser";
            this.AssignmentCol_docCreateUser.Name = "AssignmentCol_docCreateUser";
            this.AssignmentCol_docCreateUser.ReadOnly = true;
            this.AssignmentCol_docCreateUser.Visible = false;
            // 
            // AssignmentCol_docCreateTime
            // 
            this.AssignmentCol_docCreateTime.DataPropertyName = "docCreateTime";
            this.AssignmentCol_docCreateTime.HeaderText = "docCreateTime";
            this.AssignmentCol_docCreateTime.Name = "AssignmentCol_docCreateTime";
            this.AssignmentCol_docCreateTime.ReadOnly = true;
            this.AssignmentCol_docCreateTime.Visible = false;
            // 
            // AssignmentCol_idVariant
            // 
            this.AssignmentCol_idVariant.DataPropertyName = "idVariant";
            this.AssignmentCol_idVariant.HeaderText = "idVariant";
            this.AssignmentCol_idVariant.Name = "AssignmentCol_idVariant";
            this.AssignmentCol_idVariant.ReadOnly = true;
            this.AssignmentCol_idVariant.Visible = false;
            // 
            // AssignmentCol_idCulture
            // 
            this.AssignmentCol_idCulture.DataPropertyName = "idCulture";
            this.AssignmentCol_idCulture.HeaderText = "idCulture";
            this.AssignmentCol_idCulture.Name = "AssignmentCol_idCulture";
            this.AssignmentCol_idCulture.ReadOnly = true;
            this.AssignmentCol_idCulture.Visible = false;
            // 
            // AssignmentCol_fromIdent
            // 
            this.AssignmentCol_fromIdent.DataPropertyName = "fromIdent";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_fromIdent.DefaultCellStyle = dataGridViewCellStyle12;
            this.AssignmentCol_fromIdent.HeaderText = "Силос";
            this.AssignmentCol_fromIdent.MinimumWidth = 70;
            this.AssignmentCol_fromIdent.Name = "AssignmentCol_fromIdent";
            this.AssignmentCol_fromIdent.ReadOnly = true;
            this.AssignmentCol_fromIdent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AssignmentCol_toIdent
            // 
            this.AssignmentCol_toIdent.DataPropertyName = "toIdent";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_toIdent.DefaultCellStyle = dataGridViewCellStyle13;
            this.AssignmentCol_toIdent.HeaderText = "Силос";
            this.AssignmentCol_toIdent.MinimumWidth = 70;
            this.AssignmentCol_toIdent.Name = "AssignmentCol_toIdent";
            this.AssignmentCol_toIdent.ReadOnly = true;
            this.AssignmentCol_toIdent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AssignmentCol_idClass
            // 
            this.AssignmentCol_idClass.DataPropertyName = "idClass";
            this.AssignmentCol_idClass.HeaderText = "idClass";
            this.AssignmentCol_idClass.Name = "AssignmentCol_idClass";
            this.AssignmentCol_idClass.ReadOnly = true;
            this.AssignmentCol_idClass.Visible = false;
            // 
            // bsAssignment
            // 
            this.bsAssignment.DataMember = "Assignment";
            this.bsAssignment.DataSource = this.dsBalance;
            // 
            // panel74
            // 
            this.panel74.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel74.Location = new System.Drawing.Point(10, 0);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(1317, 10);
            this.panel74.TabIndex = 19;
            // 
            // panDocAssignment
            // 
            this.panDocAssignment.Controls.Add(this.panel16);
            this.panDocAssignment.Controls.Add(this.tsDocAssignment);
            this.panDocAssignment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDocAssignment.Location = new System.Drawing.Point(0, 0);
            this.panDocAssignment.Name = "panDocAssignment";
            this.panDocAssignment.Size = new System.Drawing.Size(1391, 207);
            this.panDocAssignment.TabIndex = 10;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.groupBox3);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 44);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(16, 13, 0, 15);
            this.panel16.Size = new System.Drawing.Size(1391, 163);
            this.panel16.TabIndex = 14;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel23);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(16, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1375, 135);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Отгрузка";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.dgvAssignmentShipment);
            this.panel23.Controls.Add(this.panel43);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel23.Location = new System.Drawing.Point(3, 23);
            this.panel23.Name = "panel23";
            this.panel23.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel23.Size = new System.Drawing.Size(1369, 109);
            this.panel23.TabIndex = 1;
            // 
            // dgvAssignmentShipment
            // 
            this.dgvAssignmentShipment.AllowUserToAddRows = false;
            this.dgvAssignmentShipment.AllowUserToDeleteRows = false;
            this.dgvAssignmentShipment.AllowUserToOrderColumns = true;
            this.dgvAssignmentShipment.AutoGenerateColumns = false;
            this.dgvAssignmentShipment.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssignmentShipment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvAssignmentShipment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignmentShipment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssignmentShipmentCol_1,
            this.AssignmentShipmentCol_2,
            this.AssignmentShipmentCol_3,
            this.AssignmentShipmentCol_4,
            this.AssignmentShipmentCol_5,
            this.AssignmentShipmentCol_6,
            this.AssignmentShipmentCol_7,
            this.AssignmentShipmentCol_8,
            this.AssignmentShipmentCol_9,
            this.AssignmentShipmentCol_10,
            this.AssignmentShipmentCol_11,
            this.AssignmentShipmentCol_12,
            this.AssignmentShipmentCol_13,
            this.AssignmentShipmentCol_14,
            this.AssignmentShipmentCol_15,
            this.AssignmentShipmentCol_16,
            this.AssignmentShipmentCol_17,
            this.AssignmentShipmentCol_18,
            this.AssignmentShipmentCol_19,
            this.AssignmentShipmentCol_20,
            this.AssignmentShipmentCol_21,
            this.dataGridViewTextBoxColumn1});
            this.dgvAssignmentShipment.DataSource = this.bsShipment;
            this.dgvAssignmentShipment.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvAssignmentShipment.Enabled = false;
            this.dgvAssignmentShipment.Location = new System.Drawing.Point(10, 32);
            this.dgvAssignmentShipment.MultiSelect = false;
            this.dgvAssignmentShipment.Name = "dgvAssignmentShipment";
            this.dgvAssignmentShipment.ReadOnly = true;
            this.dgvAssignmentShipment.RowHeadersWidth = 17;
            this.dgvAssignmentShipment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAssignmentShipment.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssignmentShipment.Size = new System.Drawing.Size(1332, 67);
            this.dgvAssignmentShipment.TabIndex = 20;
            this.dgvAssignmentShipment.Tag = "1";
            // 
            // AssignmentShipmentCol_1
            // 
            this.AssignmentShipmentCol_1.DataPropertyName = "docDate";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            this.AssignmentShipmentCol_1.DefaultCellStyle = dataGridViewCellStyle15;
            this.AssignmentShipmentCol_1.HeaderText = "Дата документа";
            this.AssignmentShipmentCol_1.MinimumWidth = 70;
            this.AssignmentShipmentCol_1.Name = "AssignmentShipmentCol_1";
            this.AssignmentShipmentCol_1.ReadOnly = true;
            this.AssignmentShipmentCol_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_1.Width = 110;
            // 
            // AssignmentShipmentCol_2
            // 
            this.AssignmentShipmentCol_2.DataPropertyName = "id";
            this.AssignmentShipmentCol_2.HeaderText = "id";
            this.AssignmentShipmentCol_2.Name = "AssignmentShipmentCol_2";
            this.AssignmentShipmentCol_2.ReadOnly = true;
            this.AssignmentShipmentCol_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AssignmentShipmentCol_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_2.Visible = false;
            // 
            // AssignmentShipmentCol_3
            // 
            this.AssignmentShipmentCol_3.DataPropertyName = "docNo";
            this.AssignmentShipmentCol_3.HeaderText = "№ документа";
            this.AssignmentShipmentCol_3.MinimumWidth = 70;
            this.AssignmentShipmentCol_3.Name = "AssignmentShipmentCol_3";
            this.AssignmentShipmentCol_3.ReadOnly = true;
            this.AssignmentShipmentCol_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_3.Width = 112;
            // 
            // AssignmentShipmentCol_4
            // 
            this.AssignmentShipmentCol_4.DataPropertyName = "type";
            this.AssignmentShipmentCol_4.HeaderText = "type";
            this.AssignmentShipmentCol_4.Name = "AssignmentShipmentCol_4";
            this.AssignmentShipmentCol_4.ReadOnly = true;
            this.AssignmentShipmentCol_4.Visible = false;
            // 
            // AssignmentShipmentCol_5
            // 
            this.AssignmentShipmentCol_5.DataPropertyName = "timeBegin";
            dataGridViewCellStyle16.Format = "G";
            this.AssignmentShipmentCol_5.DefaultCellStyle = dataGridViewCellStyle16;
            this.AssignmentShipmentCol_5.HeaderText = "Время\u00A0отгрузки, начало";
            this.AssignmentShipmentCol_5.MinimumWidth = 100;
            this.AssignmentShipmentCol_5.Name = "AssignmentShipmentCol_5";
            this.AssignmentShipmentCol_5.ReadOnly = true;
            this.AssignmentShipmentCol_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_5.Width = 135;
            // 
            // AssignmentShipmentCol_6
            // 
            this.AssignmentShipmentCol_6.DataPropertyName = "timeEnd";
            dataGridViewCellStyle17.Format = "G";
            this.AssignmentShipmentCol_6.DefaultCellStyle = dataGridViewCellStyle17;
            this.AssignmentShipmentCol_6.HeaderText = "Время\u00A0отгрузки, конец";
            this.AssignmentShipmentCol_6.MinimumWidth = 100;
            this.AssignmentShipmentCol_6.Name = "AssignmentShipmentCol_6";
            this.AssignmentShipmentCol_6.ReadOnly = true;
            this.AssignmentShipmentCol_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_6.Width = 135;
            // 
            // AssignmentShipmentCol_7
            // 
            this.AssignmentShipmentCol_7.DataPropertyName = "weight";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.AssignmentShipmentCol_7.DefaultCellStyle = dataGridViewCellStyle18;
            this.AssignmentShipmentCol_7.HeaderText = "Вес, кг заданный";
            this.AssignmentShipmentCol_7.MinimumWidth = 70;
            this.AssignmentShipmentCol_7.Name = "AssignmentShipmentCol_7";
            this.AssignmentShipmentCol_7.ReadOnly = true;
            this.AssignmentShipmentCol_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_7.Width = 90;
            // 
            // AssignmentShipmentCol_8
            // 
            this.AssignmentShipmentCol_8.DataPropertyName = "weightToExec";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            this.AssignmentShipmentCol_8.DefaultCellStyle = dataGridViewCellStyle19;
            this.AssignmentShipmentCol_8.HeaderText = "Вес, кг к\u00A0выполн.";
            this.AssignmentShipmentCol_8.MinimumWidth = 70;
            this.AssignmentShipmentCol_8.Name = "AssignmentShipmentCol_8";
            this.AssignmentShipmentCol_8.ReadOnly = true;
            this.AssignmentShipmentCol_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_8.Width = 90;
            // 
            // AssignmentShipmentCol_9
            // 
            this.AssignmentShipmentCol_9.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            this.AssignmentShipmentCol_9.DefaultCellStyle = dataGridViewCellStyle20;
            this.AssignmentShipmentCol_9.HeaderText = "Вес, кг отгруж.";
            this.AssignmentShipmentCol_9.MinimumWidth = 70;
            this.AssignmentShipmentCol_9.Name = "AssignmentShipmentCol_9";
            this.AssignmentShipmentCol_9.ReadOnly = true;
            this.AssignmentShipmentCol_9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_9.Width = 90;
            // 
            // AssignmentShipmentCol_10
            // 
            this.AssignmentShipmentCol_10.DataPropertyName = "weightRest";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            this.AssignmentShipmentCol_10.DefaultCellStyle = dataGridViewCellStyle21;
            this.AssignmentShipmentCol_10.HeaderText = "Вес, кг остаток";
            this.AssignmentShipmentCol_10.MinimumWidth = 70;
            this.AssignmentShipmentCol_10.Name = "AssignmentShipmentCol_10";
            this.AssignmentShipmentCol_10.ReadOnly = true;
            this.AssignmentShipmentCol_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_10.Width = 90;
            // 
            // AssignmentShipmentCol_11
            // 
            this.AssignmentShipmentCol_11.DataPropertyName = "dose";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.AssignmentShipmentCol_11.DefaultCellStyle = dataGridViewCellStyle22;
            this.AssignmentShipmentCol_11.HeaderText = "Доза, кг";
            this.AssignmentShipmentCol_11.MinimumWidth = 70;
            this.AssignmentShipmentCol_11.Name = "AssignmentShipmentCol_11";
            this.AssignmentShipmentCol_11.ReadOnly = true;
            this.AssignmentShipmentCol_11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_11.Width = 90;
            // 
            // AssignmentShipmentCol_12
            // 
            this.AssignmentShipmentCol_12.DataPropertyName = "Cult";
            this.AssignmentShipmentCol_12.HeaderText = "Культура";
            this.AssignmentShipmentCol_12.MinimumWidth = 70;
            this.AssignmentShipmentCol_12.Name = "AssignmentShipmentCol_12";
            this.AssignmentShipmentCol_12.ReadOnly = true;
            this.AssignmentShipmentCol_12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AssignmentShipmentCol_13
            // 
            this.AssignmentShipmentCol_13.DataPropertyName = "Class";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentShipmentCol_13.DefaultCellStyle = dataGridViewCellStyle23;
            this.AssignmentShipmentCol_13.HeaderText = "Класс";
            this.AssignmentShipmentCol_13.MinimumWidth = 50;
            this.AssignmentShipmentCol_13.Name = "AssignmentShipmentCol_13";
            this.AssignmentShipmentCol_13.ReadOnly = true;
            this.AssignmentShipmentCol_13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_13.Width = 60;
            // 
            // AssignmentShipmentCol_14
            // 
            this.AssignmentShipmentCol_14.DataPropertyName = "year";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentShipmentCol_14.DefaultCellStyle = dataGridViewCellStyle24;
            this.AssignmentShipmentCol_14.HeaderText = "Год";
            this.AssignmentShipmentCol_14.MinimumWidth = 50;
            this.AssignmentShipmentCol_14.Name = "AssignmentShipmentCol_14";
            this.AssignmentShipmentCol_14.ReadOnly = true;
            this.AssignmentShipmentCol_14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_14.Width = 60;
            // 
            // AssignmentShipmentCol_15
            // 
            this.AssignmentShipmentCol_15.DataPropertyName = "Recip";
            this.AssignmentShipmentCol_15.HeaderText = "Получатель";
            this.AssignmentShipmentCol_15.MinimumWidth = 70;
            this.AssignmentShipmentCol_15.Name = "AssignmentShipmentCol_15";
            this.AssignmentShipmentCol_15.ReadOnly = true;
            this.AssignmentShipmentCol_15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_15.Visible = false;
            this.AssignmentShipmentCol_15.Width = 200;
            // 
            // AssignmentShipmentCol_16
            // 
            this.AssignmentShipmentCol_16.DataPropertyName = "Send";
            this.AssignmentShipmentCol_16.HeaderText = "Отправитель";
            this.AssignmentShipmentCol_16.MinimumWidth = 70;
            this.AssignmentShipmentCol_16.Name = "AssignmentShipmentCol_16";
            this.AssignmentShipmentCol_16.ReadOnly = true;
            this.AssignmentShipmentCol_16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_16.Visible = false;
            this.AssignmentShipmentCol_16.Width = 200;
            // 
            // AssignmentShipmentCol_17
            // 
            this.AssignmentShipmentCol_17.DataPropertyName = "docCreateUser";
            this.AssignmentShipmentCol_17.HeaderText = "docCreateUser";
            this.AssignmentShipmentCol_17.Name = "AssignmentShipmentCol_17";
            this.AssignmentShipmentCol_17.ReadOnly = true;
            this.AssignmentShipmentCol_17.Visible = false;
            // 
            // AssignmentShipmentCol_18
            // 
            this.AssignmentShipmentCol_18.DataPropertyName = "docCreateTime";
            this.AssignmentShipmentCol_18.HeaderText = "docCreateTime";
            this.AssignmentShipmentCol_18.Name = "AssignmentShipmentCol_18";
            this.AssignmentShipmentCol_18.ReadOnly = true;
            this.AssignmentShipmentCol_18.Visible = false;
            // 
            // AssignmentShipmentCol_19
            // 
            this.AssignmentShipmentCol_19.DataPropertyName = "idCulture";
            this.AssignmentShipmentCol_19.HeaderText = "idCulture";
            this.AssignmentShipmentCol_19.Name = "AssignmentShipmentCol_19";
            this.AssignmentShipmentCol_19.ReadOnly = true;
            this.AssignmentShipmentCol_19.Visible = false;
            // 
            // AssignmentShipmentCol_20
            // 
            this.AssignmentShipmentCol_20.DataPropertyName = "idRecipient";
            this.AssignmentShipmentCol_20.HeaderText = "idRecipient";
            this.AssignmentShipmentCol_20.Name = "AssignmentShipmentCol_20";
            this.AssignmentShipmentCol_20.ReadOnly = true;
            this.AssignmentShipmentCol_20.Visible = false;
            // 
            // AssignmentShipmentCol_21
            // 
            this.AssignmentShipmentCol_21.DataPropertyName = "idSender";
            this.AssignmentShipmentCol_21.HeaderText = "idSender";
            this.AssignmentShipmentCol_21.Name = "AssignmentShipmentCol_21";
            this.AssignmentShipmentCol_21.ReadOnly = true;
            this.AssignmentShipmentCol_21.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "idClass";
            this.dataGridViewTextBoxColumn1.HeaderText = "idClass";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.lblAssignmentShipment);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel43.Location = new System.Drawing.Point(10, 0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(1349, 32);
            this.panel43.TabIndex = 19;
            // 
            // lblAssignmentShipment
            // 
            this.lblAssignmentShipment.AutoSize = true;
            this.lblAssignmentShipment.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAssignmentShipment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAssignmentShipment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAssignmentShipment.Location = new System.Drawing.Point(0, 0);
            this.lblAssignmentShipment.Name = "lblAssignmentShipment";
            this.lblAssignmentShipment.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblAssignmentShipment.Size = new System.Drawing.Size(129, 22);
            this.lblAssignmentShipment.TabIndex = 0;
            this.lblAssignmentShipment.Text = "Перемещение";
            // 
            // tsDocAssignment
            // 
            this.tsDocAssignment.AutoSize = false;
            this.tsDocAssignment.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDocAssignment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.toolStripSeparator4,
            this.tsbToShipment,
            this.tsbToWeighing,
            this.toolStripSeparator5,
            this.tsbAddAssignment,
            this.tsbEditAssignment,
            this.tsbDeleteAssignment,
            this.toolStripSeparator6,
            this.tsbRefreshAssignment,
            this.toolStripSeparator11,
            this.tsbCopyAssignment});
            this.tsDocAssignment.Location = new System.Drawing.Point(0, 0);
            this.tsDocAssignment.Name = "tsDocAssignment";
            this.tsDocAssignment.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsDocAssignment.Size = new System.Drawing.Size(1391, 44);
            this.tsDocAssignment.TabIndex = 8;
            this.tsDocAssignment.Text = "toolStrip1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel4.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(129, 41);
            this.toolStripLabel4.Text = "Задания";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbToShipment
            // 
            this.tsbToShipment.AutoSize = false;
            this.tsbToShipment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToShipment.Image = ((System.Drawing.Image)(resources.GetObject("tsbToShipment.Image")));
            this.tsbToShipment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbToShipment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToShipment.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbToShipment.Name = "tsbToShipment";
            this.tsbToShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbToShipment.Tag = "0";
            this.tsbToShipment.Text = "Отгрузки (Backspace)";
            this.tsbToShipment.Click += new System.EventHandler(this.btnDocNav_Click);
            // 
            // tsbToWeighing
            // 
            this.tsbToWeighing.AutoSize = false;
            this.tsbToWeighing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToWeighing.Image = ((System.Drawing.Image)(resources.GetObject("tsbToWeighing.Image")));
            this.tsbToWeighing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbToWeighing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToWeighing.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbToWeighing.Name = "tsbToWeighing";
            this.tsbToWeighing.Size = new System.Drawing.Size(41, 40);
            this.tsbToWeighing.Tag = "2";
            this.tsbToWeighing.Text = "Отвесы (Enter)";
            this.tsbToWeighing.Click += new System.EventHandler(this.btnDocNav_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbAddAssignment
            // 
            this.tsbAddAssignment.AutoSize = false;
            this.tsbAddAssignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddAssignment.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddAssignment.Image")));
            this.tsbAddAssignment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAddAssignment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbAddAssignment.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbAddAssignment.Name = "tsbAddAssignment";
            this.tsbAddAssignment.Size = new System.Drawing.Size(41, 40);
            this.tsbAddAssignment.Tag = "0";
            this.tsbAddAssignment.Text = "Создать новое задание (Insert)";
            this.tsbAddAssignment.ToolTipText = "Создать новое задание (Insert)";
            this.tsbAddAssignment.Click += new System.EventHandler(this.tsbAddAssignment_Click);
            // 
            // tsbEditAssignment
            // 
            this.tsbEditAssignment.AutoSize = false;
            this.tsbEditAssignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditAssignment.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditAssignment.Image")));
            this.tsbEditAssignment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEditAssignment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbEditAssignment.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbEditAssignment.Name = "tsbEditAssignment";
            this.tsbEditAssignment.Size = new System.Drawing.Size(41, 40);
            this.tsbEditAssignment.Tag = "2";
            this.tsbEditAssignment.Text = "Редактировать текущее задание (F2)";
            this.tsbEditAssignment.Click += new System.EventHandler(this.tsbEditAssignment_Click);
            // 
            // tsbDeleteAssignment
            // 
            this.tsbDeleteAssignment.AutoSize = false;
            this.tsbDeleteAssignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteAssignment.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteAssignment.Image")));
            this.tsbDeleteAssignment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDeleteAssignment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbDeleteAssignment.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.tsbDeleteAssignment.Name = "tsbDeleteAssignment";
            this.tsbDeleteAssignment.Size = new System.Drawing.Size(41, 40);
            this.tsbDeleteAssignment.Tag = "2";
            this.tsbDeleteAssignment.Text = "Удалить текущее задание (Delete)";
            this.tsbDeleteAssignment.Click += new System.EventHandler(this.tsbDeleteAssignment_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbRefreshAssignment
            // 
            this.tsbRefreshAssignment.AutoSize = false;
            this.tsbRefreshAssignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefreshAssignment.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshAssignment.Image")));
            this.tsbRefreshAssignment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRefreshAssignment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRefreshAssignment.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbRefreshAssignment.Name = "tsbRefreshAssignment";
            this.tsbRefreshAssignment.Size = new System.Drawing.Size(41, 40);
            this.tsbRefreshAssignment.Tag = "2";
            this.tsbRefreshAssignment.Text = "Обновить таблицу заданий (F5)";
            this.tsbRefreshAssignment.Click += new System.EventHandler(this.tsbRefreshAssignment_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 44);
            // 
            // tsbCopyAssignment
            // 
            this.tsbCopyAssignment.AutoSize = false;
            this.tsbCopyAssignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopyAssignment.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyAssignment.Image")));
            this.tsbCopyAssignment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCopyAssignment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbCopyAssignment.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbCopyAssignment.Name = "tsbCopyAssignment";
            this.tsbCopyAssignment.Size = new System.Drawing.Size(41, 40);
            this.tsbCopyAssignment.Tag = "2";
            this.tsbCopyAssignment.Text = "Скопировать текущее задание (Ctrl-C)";
            this.tsbCopyAssignment.Click += new System.EventHandler(this.tsbCopyAssignment_Click);
            // 
            // pageDocWeighing
            // 
            this.pageDocWeighing.Controls.Add(this.panel70);
            this.pageDocWeighing.Controls.Add(this.panDocWeighing);
            this.pageDocWeighing.Location = new System.Drawing.Point(4, 5);
            this.pageDocWeighing.Margin = new System.Windows.Forms.Padding(0);
            this.pageDocWeighing.Name = "pageDocWeighing";
            this.pageDocWeighing.Size = new System.Drawing.Size(1391, 954);
            this.pageDocWeighing.TabIndex = 2;
            this.pageDocWeighing.Tag = "dgvWeighing";
            this.pageDocWeighing.Text = "tabPage3";
            this.pageDocWeighing.UseVisualStyleBackColor = true;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.groupBox6);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel70.Location = new System.Drawing.Point(0, 335);
            this.panel70.Name = "panel70";
            this.panel70.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
            this.panel70.Size = new System.Drawing.Size(1391, 619);
            this.panel70.TabIndex = 15;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel71);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox6.Location = new System.Drawing.Point(80, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1311, 619);
            this.groupBox6.TabIndex = 16;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Отвесы";
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.dgvWeighing);
            this.panel71.Controls.Add(this.panel72);
            this.panel71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel71.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel71.Location = new System.Drawing.Point(3, 23);
            this.panel71.Name = "panel71";
            this.panel71.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel71.Size = new System.Drawing.Size(1305, 593);
            this.panel71.TabIndex = 1;
            // 
            // dgvWeighing
            // 
            this.dgvWeighing.AllowUserToAddRows = false;
            this.dgvWeighing.AllowUserToDeleteRows = false;
            this.dgvWeighing.AutoGenerateColumns = false;
            this.dgvWeighing.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeighing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvWeighing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeighing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WeighingCol_Npp,
            this.WeighingCol_id,
            this.WeighingCol_timeBegin,
            this.WeighingCol_timeEnd,
            this.WeighingCol_weightExecuted,
            this.WeighingCol_dose,
            this.WeighingCol_idBalance,
            this.WeighingCol_idAssignment,
            this.WeighingCol_from,
            this.WeighingCol_to});
            this.dgvWeighing.DataSource = this.bsWeighing;
            this.dgvWeighing.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvWeighing.Location = new System.Drawing.Point(10, 10);
            this.dgvWeighing.MultiSelect = false;
            this.dgvWeighing.Name = "dgvWeighing";
            this.dgvWeighing.ReadOnly = true;
            this.dgvWeighing.RowHeadersWidth = 17;
            this.dgvWeighing.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWeighing.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWeighing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeighing.Size = new System.Drawing.Size(1268, 573);
            this.dgvWeighing.TabIndex = 20;
            this.dgvWeighing.Tag = "3";
            this.dgvWeighing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvWeighing_KeyDown);
            // 
            // WeighingCol_Npp
            // 
            this.WeighingCol_Npp.DataPropertyName = "Npp";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingCol_Npp.DefaultCellStyle = dataGridViewCellStyle26;
            this.WeighingCol_Npp.HeaderText = "№";
            this.WeighingCol_Npp.MinimumWidth = 40;
            this.WeighingCol_Npp.Name = "WeighingCol_Npp";
            this.WeighingCol_Npp.ReadOnly = true;
            this.WeighingCol_Npp.Width = 40;
            // 
            // WeighingCol_id
            // 
            this.WeighingCol_id.DataPropertyName = "id";
            this.WeighingCol_id.HeaderText = "id";
            this.WeighingCol_id.Name = "WeighingCol_id";
            this.WeighingCol_id.ReadOnly = true;
            this.WeighingCol_id.Visible = false;
            // 
            // WeighingCol_timeBegin
            // 
            this.WeighingCol_timeBegin.DataPropertyName = "timeBegin";
            dataGridViewCellStyle27.Format = "G";
            this.WeighingCol_timeBegin.DefaultCellStyle = dataGridViewCellStyle27;
            this.WeighingCol_timeBegin.HeaderText = "Время\u00A0отгрузки, началo";
            this.WeighingCol_timeBegin.MinimumWidth = 100;
            this.WeighingCol_timeBegin.Name = "WeighingCol_timeBegin";
            this.WeighingCol_timeBegin.ReadOnly = true;
            this.WeighingCol_timeBegin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingCol_timeBegin.Width = 135;
            // 
            // WeighingCol_timeEnd
            // 
            this.WeighingCol_timeEnd.DataPropertyName = "timeEnd";
            dataGridViewCellStyle28.Format = "G";
            this.WeighingCol_timeEnd.DefaultCellStyle = dataGridViewCellStyle28;
            this.WeighingCol_timeEnd.HeaderText = "Время\u00A0отгрузки, конец";
            this.WeighingCol_timeEnd.MinimumWidth = 100;
            this.WeighingCol_timeEnd.Name = "WeighingCol_timeEnd";
            this.WeighingCol_timeEnd.ReadOnly = true;
            this.WeighingCol_timeEnd.Width = 135;
            // 
            // WeighingCol_weightExecuted
            // 
            this.WeighingCol_weightExecuted.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N0";
            this.WeighingCol_weightExecuted.DefaultCellStyle = dataGridViewCellStyle29;
            this.WeighingCol_weightExecuted.HeaderText = "Вес, кг отгруж.";
            this.WeighingCol_weightExecuted.MinimumWidth = 70;
            this.WeighingCol_weightExecuted.Name = "WeighingCol_weightExecuted";
            this.WeighingCol_weightExecuted.ReadOnly = true;
            this.WeighingCol_weightExecuted.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WeighingCol_dose
            // 
            this.WeighingCol_dose.DataPropertyName = "dose";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N0";
            this.WeighingCol_dose.DefaultCellStyle = dataGridViewCellStyle30;
            this.WeighingCol_dose.HeaderText = "Доза, кг";
            this.WeighingCol_dose.MinimumWidth = 70;
            this.WeighingCol_dose.Name = "WeighingCol_dose";
            this.WeighingCol_dose.ReadOnly = true;
            this.WeighingCol_dose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WeighingCol_idBalance
            // 
            this.WeighingCol_idBalance.DataPropertyName = "idBalance";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingCol_idBalance.DefaultCellStyle = dataGridViewCellStyle31;
            this.WeighingCol_idBalance.HeaderText = "№ вес.";
            this.WeighingCol_idBalance.MinimumWidth = 50;
            this.WeighingCol_idBalance.Name = "WeighingCol_idBalance";
            this.WeighingCol_idBalance.ReadOnly = true;
            this.WeighingCol_idBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingCol_idBalance.Width = 50;
            // 
            // WeighingCol_idAssignment
            // 
            this.WeighingCol_idAssignment.DataPropertyName = "idAssignment";
            this.WeighingCol_idAssignment.HeaderText = "idAssignment";
            this.WeighingCol_idAssignment.Name = "WeighingCol_idAssignment";
            this.WeighingCol_idAssignment.ReadOnly = true;
            this.WeighingCol_idAssignment.Visible = false;
            // 
            // WeighingCol_from
            // 
            this.WeighingCol_from.DataPropertyName = "from";
            this.WeighingCol_from.HeaderText = "Источник";
            this.WeighingCol_from.MinimumWidth = 70;
            this.WeighingCol_from.Name = "WeighingCol_from";
            this.WeighingCol_from.ReadOnly = true;
            this.WeighingCol_from.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WeighingCol_to
            // 
            this.WeighingCol_to.DataPropertyName = "to";
            this.WeighingCol_to.HeaderText = "Приёмник";
            this.WeighingCol_to.MinimumWidth = 70;
            this.WeighingCol_to.Name = "WeighingCol_to";
            this.WeighingCol_to.ReadOnly = true;
            this.WeighingCol_to.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bsWeighing
            // 
            this.bsWeighing.DataMember = "WeighingS";
            this.bsWeighing.DataSource = this.dsBalance;
            // 
            // panel72
            // 
            this.panel72.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel72.Location = new System.Drawing.Point(10, 0);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(1285, 10);
            this.panel72.TabIndex = 19;
            // 
            // panDocWeighing
            // 
            this.panDocWeighing.Controls.Add(this.panel67);
            this.panDocWeighing.Controls.Add(this.panel49);
            this.panDocWeighing.Controls.Add(this.tsDocWeighing);
            this.panDocWeighing.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDocWeighing.Location = new System.Drawing.Point(0, 0);
            this.panDocWeighing.Name = "panDocWeighing";
            this.panDocWeighing.Size = new System.Drawing.Size(1391, 335);
            this.panDocWeighing.TabIndex = 11;
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.groupBox5);
            this.panel67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel67.Location = new System.Drawing.Point(0, 207);
            this.panel67.Name = "panel67";
            this.panel67.Padding = new System.Windows.Forms.Padding(48, 0, 0, 15);
            this.panel67.Size = new System.Drawing.Size(1391, 128);
            this.panel67.TabIndex = 16;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel68);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox5.Location = new System.Drawing.Point(48, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1343, 113);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Задание";
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.dgvWeighingAssignment);
            this.panel68.Controls.Add(this.panel69);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel68.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.panel68.Location = new System.Drawing.Point(3, 23);
            this.panel68.Name = "panel68";
            this.panel68.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.panel68.Size = new System.Drawing.Size(1337, 87);
            this.panel68.TabIndex = 1;
            // 
            // dgvWeighingAssignment
            // 
            this.dgvWeighingAssignment.AllowUserToAddRows = false;
            this.dgvWeighingAssignment.AllowUserToDeleteRows = false;
            this.dgvWeighingAssignment.AutoGenerateColumns = false;
            this.dgvWeighingAssignment.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeighingAssignment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvWeighingAssignment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeighingAssignment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WeighingAssignmentCol_1,
            this.WeighingAssignmentCol_2,
            this.WeighingAssignmentCol_docNo,
            this.WeighingAssignmentCol_3,
            this.WeighingAssignmentCol_4,
            this.WeighingAssignmentCol_5,
            this.WeighingAssignmentCol_6,
            this.WeighingAssignmentCol_7,
            this.WeighingAssignmentCol_8,
            this.WeighingAssignmentCol_9,
            this.WeighingAssignmentCol_10,
            this.WeighingAssignmentCol_idClass,
            this.WeighingAssignmentCol_11,
            this.WeighingAssignmentCol_12,
            this.WeighingAssignmentCol_13,
            this.WeighingAssignmentCol_14,
            this.WeighingAssignmentCol_15,
            this.WeighingAssignmentCol_fromIdent,
            this.WeighingAssignmentCol_toIdent});
            this.dgvWeighingAssignment.DataSource = this.bsAssignment;
            this.dgvWeighingAssignment.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvWeighingAssignment.Enabled = false;
            this.dgvWeighingAssignment.Location = new System.Drawing.Point(10, 10);
            this.dgvWeighingAssignment.MultiSelect = false;
            this.dgvWeighingAssignment.Name = "dgvWeighingAssignment";
            this.dgvWeighingAssignment.ReadOnly = true;
            this.dgvWeighingAssignment.RowHeadersWidth = 17;
            this.dgvWeighingAssignment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWeighingAssignment.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWeighingAssignment.Size = new System.Drawing.Size(1300, 67);
            this.dgvWeighingAssignment.TabIndex = 20;
            this.dgvWeighingAssignment.Tag = "2";
            // 
            // WeighingAssignmentCol_1
            // 
            this.WeighingAssignmentCol_1.DataPropertyName = "Npp";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_1.DefaultCellStyle = dataGridViewCellStyle33;
            this.WeighingAssignmentCol_1.HeaderText = "№";
            this.WeighingAssignmentCol_1.MinimumWidth = 40;
            this.WeighingAssignmentCol_1.Name = "WeighingAssignmentCol_1";
            this.WeighingAssignmentCol_1.ReadOnly = true;
            this.WeighingAssignmentCol_1.Width = 40;
            // 
            // WeighingAssignmentCol_2
            // 
            this.WeighingAssignmentCol_2.DataPropertyName = "id";
            this.WeighingAssignmentCol_2.HeaderText = "id";
            this.WeighingAssignmentCol_2.Name = "WeighingAssignmentCol_2";
            this.WeighingAssignmentCol_2.ReadOnly = true;
            this.WeighingAssignmentCol_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_2.Visible = false;
            // 
            // WeighingAssignmentCol_docNo
            // 
            this.WeighingAssignmentCol_docNo.DataPropertyName = "docNo";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_docNo.DefaultCellStyle = dataGridViewCellStyle34;
            this.WeighingAssignmentCol_docNo.HeaderText = "Док./ приказ №";
            this.WeighingAssignmentCol_docNo.MinimumWidth = 70;
            this.WeighingAssignmentCol_docNo.Name = "WeighingAssignmentCol_docNo";
            this.WeighingAssignmentCol_docNo.ReadOnly = true;
            this.WeighingAssignmentCol_docNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_docNo.Width = 90;
            // 
            // WeighingAssignmentCol_3
            // 
            this.WeighingAssignmentCol_3.DataPropertyName = "timeBegin";
            dataGridViewCellStyle35.Format = "G";
            this.WeighingAssignmentCol_3.DefaultCellStyle = dataGridViewCellStyle35;
            this.WeighingAssignmentCol_3.HeaderText = "Время\u00A0отгрузки, начало";
            this.WeighingAssignmentCol_3.MinimumWidth = 100;
            this.WeighingAssignmentCol_3.Name = "WeighingAssignmentCol_3";
            this.WeighingAssignmentCol_3.ReadOnly = true;
            this.WeighingAssignmentCol_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_3.Width = 135;
            // 
            // WeighingAssignmentCol_4
            // 
            this.WeighingAssignmentCol_4.DataPropertyName = "timeEnd";
            dataGridViewCellStyle36.Format = "G";
            this.WeighingAssignmentCol_4.DefaultCellStyle = dataGridViewCellStyle36;
            this.WeighingAssignmentCol_4.HeaderText = "Время\u00A0отгрузки, конец";
            this.WeighingAssignmentCol_4.MinimumWidth = 100;
            this.WeighingAssignmentCol_4.Name = "WeighingAssignmentCol_4";
            this.WeighingAssignmentCol_4.ReadOnly = true;
            this.WeighingAssignmentCol_4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_4.Width = 135;
            // 
            // WeighingAssignmentCol_5
            // 
            this.WeighingAssignmentCol_5.DataPropertyName = "weight";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N0";
            dataGridViewCellStyle37.NullValue = null;
            this.WeighingAssignmentCol_5.DefaultCellStyle = dataGridViewCellStyle37;
            this.WeighingAssignmentCol_5.HeaderText = "Вес, кг задан.";
            this.WeighingAssignmentCol_5.MinimumWidth = 70;
            this.WeighingAssignmentCol_5.Name = "WeighingAssignmentCol_5";
            this.WeighingAssignmentCol_5.ReadOnly = true;
            this.WeighingAssignmentCol_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_5.Width = 90;
            // 
            // WeighingAssignmentCol_6
            // 
            this.WeighingAssignmentCol_6.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N0";
            this.WeighingAssignmentCol_6.DefaultCellStyle = dataGridViewCellStyle38;
            this.WeighingAssignmentCol_6.HeaderText = "Вес, кг отгруж.";
            this.WeighingAssignmentCol_6.MinimumWidth = 70;
            this.WeighingAssignmentCol_6.Name = "WeighingAssignmentCol_6";
            this.WeighingAssignmentCol_6.ReadOnly = true;
            this.WeighingAssignmentCol_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_6.Width = 90;
            // 
            // WeighingAssignmentCol_7
            // 
            this.WeighingAssignmentCol_7.DataPropertyName = "dose";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N0";
            dataGridViewCellStyle39.NullValue = null;
            this.WeighingAssignmentCol_7.DefaultCellStyle = dataGridViewCellStyle39;
            this.WeighingAssignmentCol_7.HeaderText = "Доза, кг";
            this.WeighingAssignmentCol_7.MinimumWidth = 70;
            this.WeighingAssignmentCol_7.Name = "WeighingAssignmentCol_7";
            this.WeighingAssignmentCol_7.ReadOnly = true;
            this.WeighingAssignmentCol_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_7.Width = 90;
            // 
            // WeighingAssignmentCol_8
            // 
            this.WeighingAssignmentCol_8.DataPropertyName = "idCulture";
            this.WeighingAssignmentCol_8.HeaderText = "idCulture";
            this.WeighingAssignmentCol_8.Name = "WeighingAssignmentCol_8";
            this.WeighingAssignmentCol_8.ReadOnly = true;
            this.WeighingAssignmentCol_8.Visible = false;
            // 
            // WeighingAssignmentCol_9
            // 
            this.WeighingAssignmentCol_9.DataPropertyName = "Culture";
            this.WeighingAssignmentCol_9.HeaderText = "Культура";
            this.WeighingAssignmentCol_9.MinimumWidth = 70;
            this.WeighingAssignmentCol_9.Name = "WeighingAssignmentCol_9";
            this.WeighingAssignmentCol_9.ReadOnly = true;
            this.WeighingAssignmentCol_9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WeighingAssignmentCol_10
            // 
            this.WeighingAssignmentCol_10.DataPropertyName = "Class";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.WeighingAssignmentCol_10.DefaultCellStyle = dataGridViewCellStyle40;
            this.WeighingAssignmentCol_10.HeaderText = "Класс";
            this.WeighingAssignmentCol_10.MinimumWidth = 50;
            this.WeighingAssignmentCol_10.Name = "WeighingAssignmentCol_10";
            this.WeighingAssignmentCol_10.ReadOnly = true;
            this.WeighingAssignmentCol_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WeighingAssignmentCol_10.Width = 60;
            // 
            // WeighingAssignmentCol_idClass
            // 
            this.WeighingAssignmentCol_idClass.DataPropertyName = "idClass";
            this.WeighingAssignmentCol_idClass.HeaderText = "idClass";
            this.WeighingAssignmentCol_idClass.Name = "WeighingAssignmentCol_idClass";
        }
    }
}
