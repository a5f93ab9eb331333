/*
 * Lets the operator pick one assignment in two steps. The first page lists shipments fetched by
 * category and date period. Enter, a double click or the down button fills the second page with
 * that shipment's assignments and switches to it; Backspace or the up button goes back. Choosing
 * an assignment copies its values into the public Assign* fields and sets DialogResult to OK,
 * while Escape or a cancel button sets Cancel. The CanTo* flags are recomputed on each fill and
 * enable the next step only when its grid has rows, and currIndex remembers the shipment row
 * between showings.
 */
namespace MultiBalance
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that chooses the assignment a scale is to weigh: a shipment by category and period,
    /// then one of its assignments. On OK the Assign* fields hold that assignment; on Cancel they
    /// keep their earlier values.
    /// </summary>
    public class FrmAssignmentSelect : Form
    {
        private BalanceDataSet dsBalance;
        private BindingSource bsShipment;
        private BalanceDataSetTableAdapters.TAShipment taShipment;
        private BindingSource bsAssignment;
        private BalanceDataSetTableAdapters.TAAssignment taAssignment;
        private int shipmentsType;
        private DateTime shipmentsBegin;
        private DateTime shipmentsEnd;
        /// <summary>
        /// The index of the shipment row last entered, so a later showing can put the cursor back
        /// on it. -1 means no row yet.
        /// </summary>
        private int currIndex = -1;
        private bool canToAssignmentS = false;
        private bool canToWeighing = false;
        /// <summary>
        /// The caption of the chosen shipment. It is built when that shipment's assignments are
        /// opened and reused as the start of AssignName.
        /// </summary>
        private string shipmentName = string.Empty;
        private TabControl tabControlDoc;
        private TabPage pageDocShipment;
        private Panel panDocShipment;
        private ToolStrip tsDocShipment;
        private ToolStripLabel toolStripLabel5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbToAssignmentS;
        private ToolStripButton tsbCancel2;
        private GroupBox groupBox1;
        private ComboBox cbDocShipmentType;
        private GroupBox groupBox2;
        private Label label18;
        private Label label19;
        private DateTimePicker dtpShipmentBegin;
        private DateTimePicker dtpShipmentEnd;
        private GroupBox groupBox8;
        private DataGridView dgvShipment;
        private DataGridViewTextBoxColumn ShipmentCol_docDate;
        private DataGridViewTextBoxColumn ShipmentCol_id;
        private DataGridViewTextBoxColumn ShipmentCol_docNo;
        private DataGridViewTextBoxColumn ShipmentCol_type;
        private DataGridViewTextBoxColumn ShipmentCol_Category;
        private DataGridViewTextBoxColumn ShipmentCol_weight;
        private DataGridViewTextBoxColumn ShipmentCol_weightToExec;
        private DataGridViewTextBoxColumn ShipmentCol_weightExecuted;
        private DataGridViewTextBoxColumn ShipmentCol_weightRest;
        private DataGridViewTextBoxColumn ShipmentCol_Cult;
        private TabPage pageDocAssignment;
        private Panel panDocAssignment;
        private ToolStrip tsDocAssignment;
        private ToolStripLabel toolStripLabel4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbToShipment;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbOk;
        private ToolStripButton tsbCancel;
        private Label lblAssignmentShipment;
        private GroupBox groupBox7;
        private DataGridView dgvAssignment;
        private DataGridViewTextBoxColumn AssignmentCol_Npp;
        private DataGridViewTextBoxColumn AssignmentCol_id;
        private DataGridViewTextBoxColumn AssignmentCol_docNo;
        private DataGridViewTextBoxColumn AssignmentCol_weight;
        private DataGridViewTextBoxColumn AssignmentCol_weightExecuted;
        private DataGridViewTextBoxColumn AssignmentCol_dose;
        private DataGridViewTextBoxColumn AssignmentCol_Culture;
        private DataGridViewTextBoxColumn AssignmentCol_variant;
        private DataGridViewTextBoxColumn AssignmentCol_fromIdent;
        private DataGridViewTextBoxColumn AssignmentCol_toIdent;
        private DataGridViewTextBoxColumn AssignmentCol_idCulture;
        private DataGridViewTextBoxColumn AssignmentCol_idVariant;
        private IContainer components = null;
        /// <summary>
        /// False until the first Load. It decides whether Load sets the defaults or only refetches.
        /// </summary>
        private bool Loaded;
        /// <summary>
        /// Written only by ModalResultOk, from the selected assignment row.
        /// </summary>
        public int AssignId;
        public string AssignName;
        public uint AssignWeight;
        public uint AssignDose;
        public int AssignIdVariant;
        public int AssignIdCulture;
        public string AssignFrom;
        public string AssignTo;

        public FrmAssignmentSelect()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab strip is shrunk to a height of 1 with fixed-size flat buttons and no tab stop,
        /// so no usable tab headers show and the code switches between shipments (0) and
        /// assignments (1). Both grids are read-only with single full-row selection, over
        /// BindingSources on dsBalance's Shipment and Assignment tables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsShipment = new BindingSource(this.components);
            this.dsBalance = new MultiBalance.BalanceDataSet();
            this.bsAssignment = new BindingSource(this.components);
            this.taShipment = new MultiBalance.BalanceDataSetTableAdapters.TAShipment();
            this.taAssignment = new MultiBalance.BalanceDataSetTableAdapters.TAAssignment();
            this.tabControlDoc = new TabControl();
            this.pageDocShipment = new TabPage();
            this.groupBox8 = new GroupBox();
            this.dgvShipment = new DataGridView();
            this.ShipmentCol_docDate = new DataGridViewTextBoxColumn();
            this.ShipmentCol_id = new DataGridViewTextBoxColumn();
            this.ShipmentCol_docNo = new DataGridViewTextBoxColumn();
            this.ShipmentCol_type = new DataGridViewTextBoxColumn();
            this.ShipmentCol_Category = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weight = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weightToExec = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weightExecuted = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weightRest = new DataGridViewTextBoxColumn();
            this.ShipmentCol_Cult = new DataGridViewTextBoxColumn();
            this.panDocShipment = new Panel();
            this.groupBox2 = new GroupBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.dtpShipmentEnd = new DateTimePicker();
            this.dtpShipmentBegin = new DateTimePicker();
            this.groupBox1 = new GroupBox();
            this.cbDocShipmentType = new ComboBox();
            this.tsDocShipment = new ToolStrip();
            this.toolStripLabel5 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbToAssignmentS = new ToolStripButton();
            this.tsbCancel2 = new ToolStripButton();
            this.pageDocAssignment = new TabPage();
            this.groupBox7 = new GroupBox();
            this.dgvAssignment = new DataGridView();
            this.AssignmentCol_Npp = new DataGridViewTextBoxColumn();
            this.AssignmentCol_id = new DataGridViewTextBoxColumn();
            this.AssignmentCol_docNo = new DataGridViewTextBoxColumn();
            this.AssignmentCol_weight = new DataGridViewTextBoxColumn();
            this.AssignmentCol_weightExecuted = new DataGridViewTextBoxColumn();
            this.AssignmentCol_dose = new DataGridViewTextBoxColumn();
            this.AssignmentCol_Culture = new DataGridViewTextBoxColumn();
            this.AssignmentCol_variant = new DataGridViewTextBoxColumn();
            this.AssignmentCol_fromIdent = new DataGridViewTextBoxColumn();
            this.AssignmentCol_toIdent = new DataGridViewTextBoxColumn();
            this.AssignmentCol_idCulture = new DataGridViewTextBoxColumn();
            this.AssignmentCol_idVariant = new DataGridViewTextBoxColumn();
            this.panDocAssignment = new Panel();
            this.lblAssignmentShipment = new Label();
            this.tsDocAssignment = new ToolStrip();
            this.toolStripLabel4 = new ToolStripLabel();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbToShipment = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsbOk = new ToolStripButton();
            this.tsbCancel = new ToolStripButton();
            ((ISupportInitialize)(this.bsShipment)).BeginInit();
            ((ISupportInitialize)(this.dsBalance)).BeginInit();
            ((ISupportInitialize)(this.bsAssignment)).BeginInit();
            this.tabControlDoc.SuspendLayout();
            this.pageDocShipment.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((ISupportInitialize)(this.dgvShipment)).BeginInit();
            this.panDocShipment.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tsDocShipment.SuspendLayout();
            this.pageDocAssignment.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.dgvAssignment)).BeginInit();
            this.panDocAssignment.SuspendLayout();
            this.tsDocAssignment.SuspendLayout();
            this.SuspendLayout();
            //
            // bsShipment
            //
            this.bsShipment.DataMember = "Shipment";
            this.bsShipment.DataSource = this.dsBalance;
            //
            // dsBalance
            //
            this.dsBalance.DataSetName = "BalanceDataSet";
            this.dsBalance.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // bsAssignment
            //
            this.bsAssignment.DataMember = "Assignment";
            this.bsAssignment.DataSource = this.dsBalance;
            //
            // taShipment
            //
            this.taShipment.ClearBeforeFill = true;
            //
            // taAssignment
            //
            this.taAssignment.ClearBeforeFill = true;
            //
            // tabControlDoc
            //
            this.tabControlDoc.Appearance = TabAppearance.FlatButtons;
            this.tabControlDoc.Controls.Add(this.pageDocShipment);
            this.tabControlDoc.Controls.Add(this.pageDocAssignment);
            this.tabControlDoc.Dock = DockStyle.Fill;
            this.tabControlDoc.Font = new Font("Tahoma", 9F);
            this.tabControlDoc.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlDoc.Location = new System.Drawing.Point(0, 0);
            this.tabControlDoc.Margin = new Padding(0);
            this.tabControlDoc.Name = "tabControlDoc";
            this.tabControlDoc.SelectedIndex = 0;
            this.tabControlDoc.Size = new System.Drawing.Size(1000, 547);
            this.tabControlDoc.SizeMode = TabSizeMode.Fixed;
            this.tabControlDoc.TabIndex = 0;
            this.tabControlDoc.TabStop = false;
            //
            // pageDocShipment
            //
            this.pageDocShipment.Controls.Add(this.groupBox8);
            this.pageDocShipment.Controls.Add(this.panDocShipment);
            this.pageDocShipment.Margin = new Padding(0);
            this.pageDocShipment.Name = "pageDocShipment";
            this.pageDocShipment.Padding = new Padding(16, 0, 16, 15);
            this.pageDocShipment.TabIndex = 0;
            this.pageDocShipment.Text = "pageDocShipment";
            this.pageDocShipment.UseVisualStyleBackColor = true;
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.dgvShipment);
            this.groupBox8.Dock = DockStyle.Fill;
            this.groupBox8.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new Padding(10);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Отгрузки";
            //
            // dgvShipment
            //
            this.dgvShipment.AllowUserToAddRows = false;
            this.dgvShipment.AllowUserToDeleteRows = false;
            this.dgvShipment.AutoGenerateColumns = false;
            this.dgvShipment.BackgroundColor = SystemColors.Control;
            this.dgvShipment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShipment.Columns.AddRange(new DataGridViewColumn[] { this.ShipmentCol_docDate, this.ShipmentCol_id, this.ShipmentCol_docNo, this.ShipmentCol_type, this.ShipmentCol_Category, this.ShipmentCol_weight, this.ShipmentCol_weightToExec, this.ShipmentCol_weightExecuted, this.ShipmentCol_weightRest, this.ShipmentCol_Cult });
            this.dgvShipment.DataSource = this.bsShipment;
            this.dgvShipment.Dock = DockStyle.Fill;
            this.dgvShipment.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.dgvShipment.MultiSelect = false;
            this.dgvShipment.Name = "dgvShipment";
            this.dgvShipment.ReadOnly = true;
            this.dgvShipment.RowHeadersWidth = 17;
            this.dgvShipment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvShipment.TabIndex = 20;
            this.dgvShipment.RowEnter += new DataGridViewCellEventHandler(this.dgvShipment_RowEnter);
            this.dgvShipment.KeyDown += new KeyEventHandler(this.dgvShipment_KeyDown);
            this.dgvShipment.MouseDoubleClick += new MouseEventHandler(this.dgvShipment_MouseDoubleClick);
            //
            // ShipmentCol_docDate
            //
            this.ShipmentCol_docDate.DataPropertyName = "docDate";
            this.ShipmentCol_docDate.DefaultCellStyle.Format = "d";
            this.ShipmentCol_docDate.HeaderText = "Дата";
            this.ShipmentCol_docDate.Name = "ShipmentCol_docDate";
            this.ShipmentCol_docDate.Width = 90;
            //
            // ShipmentCol_id
            //
            this.ShipmentCol_id.DataPropertyName = "id";
            this.ShipmentCol_id.Name = "ShipmentCol_id";
            this.ShipmentCol_id.Visible = false;
            //
            // ShipmentCol_docNo
            //
            this.ShipmentCol_docNo.DataPropertyName = "docNo";
            this.ShipmentCol_docNo.HeaderText = "Номер";
            this.ShipmentCol_docNo.Name = "ShipmentCol_docNo";
            //
            // ShipmentCol_type
            //
            this.ShipmentCol_type.DataPropertyName = "type";
            this.ShipmentCol_type.Name = "ShipmentCol_type";
            this.ShipmentCol_type.Visible = false;
            //
            // ShipmentCol_Category
            //
            this.ShipmentCol_Category.DataPropertyName = "Category";
            this.ShipmentCol_Category.HeaderText = "Категория";
            this.ShipmentCol_Category.Name = "ShipmentCol_Category";
            this.ShipmentCol_Category.Width = 180;
            //
            // ShipmentCol_weight
            //
            this.ShipmentCol_weight.DataPropertyName = "weight";
            this.ShipmentCol_weight.DefaultCellStyle.Format = "N0";
            this.ShipmentCol_weight.HeaderText = "Вес, кг";
            this.ShipmentCol_weight.Name = "ShipmentCol_weight";
            //
            // ShipmentCol_weightToExec
            //
            this.ShipmentCol_weightToExec.DataPropertyName = "weightToExec";
            this.ShipmentCol_weightToExec.DefaultCellStyle.Format = "N0";
            this.ShipmentCol_weightToExec.HeaderText = "В заданиях, кг";
            this.ShipmentCol_weightToExec.Name = "ShipmentCol_weightToExec";
            //
            // ShipmentCol_weightExecuted
            //
            this.ShipmentCol_weightExecuted.DataPropertyName = "weightExecuted";
            this.ShipmentCol_weightExecuted.DefaultCellStyle.Format = "N0";
            this.ShipmentCol_weightExecuted.HeaderText = "Отвешено, кг";
            this.ShipmentCol_weightExecuted.Name = "ShipmentCol_weightExecuted";
            //
            // ShipmentCol_weightRest
            //
            this.ShipmentCol_weightRest.DataPropertyName = "weightRest";
            this.ShipmentCol_weightRest.DefaultCellStyle.Format = "N0";
            this.ShipmentCol_weightRest.HeaderText = "Остаток, кг";
            this.ShipmentCol_weightRest.Name = "ShipmentCol_weightRest";
            //
            // ShipmentCol_Cult
            //
            this.ShipmentCol_Cult.DataPropertyName = "Cult";
            this.ShipmentCol_Cult.HeaderText = "Культура";
            this.ShipmentCol_Cult.Name = "ShipmentCol_Cult";
            this.ShipmentCol_Cult.Width = 150;
            //
            // panDocShipment
            //
            this.panDocShipment.Controls.Add(this.groupBox2);
            this.panDocShipment.Controls.Add(this.groupBox1);
            this.panDocShipment.Controls.Add(this.tsDocShipment);
            this.panDocShipment.Dock = DockStyle.Top;
            this.panDocShipment.Name = "panDocShipment";
            this.panDocShipment.Size = new System.Drawing.Size(968, 142);
            this.panDocShipment.TabIndex = 0;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dtpShipmentEnd);
            this.groupBox2.Controls.Add(this.dtpShipmentBegin);
            this.groupBox2.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(314, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 71);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Период";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(243, 32);
            this.label19.Name = "label19";
            this.label19.Text = "Конец";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 32);
            this.label18.Name = "label18";
            this.label18.Text = "Начало";
            //
            // dtpShipmentEnd
            //
            this.dtpShipmentEnd.Format = DateTimePickerFormat.Short;
            this.dtpShipmentEnd.Location = new System.Drawing.Point(303, 28);
            this.dtpShipmentEnd.Name = "dtpShipmentEnd";
            this.dtpShipmentEnd.Size = new System.Drawing.Size(129, 27);
            this.dtpShipmentEnd.TabIndex = 1;
            this.dtpShipmentEnd.Tag = "2";
            //
            // dtpShipmentBegin
            //
            this.dtpShipmentBegin.Format = DateTimePickerFormat.Short;
            this.dtpShipmentBegin.Location = new System.Drawing.Point(89, 28);
            this.dtpShipmentBegin.Name = "dtpShipmentBegin";
            this.dtpShipmentBegin.Size = new System.Drawing.Size(129, 27);
            this.dtpShipmentBegin.TabIndex = 0;
            this.dtpShipmentBegin.Tag = "1";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.cbDocShipmentType);
            this.groupBox1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(0, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 71);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Категория";
            //
            // cbDocShipmentType
            //
            this.cbDocShipmentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDocShipmentType.FormattingEnabled = true;
            this.cbDocShipmentType.Items.AddRange(new object[] { "Перемещения", "Приём с автомобиля", "Приём с ж/д транспорта", "Приём с воды", "Отгрузка на автомобиль", "Отгрузка на ж/д транспорт", "Отгрузка на воду" });
            this.cbDocShipmentType.Location = new System.Drawing.Point(24, 28);
            this.cbDocShipmentType.Name = "cbDocShipmentType";
            this.cbDocShipmentType.Size = new System.Drawing.Size(241, 27);
            this.cbDocShipmentType.TabIndex = 0;
            this.cbDocShipmentType.SelectedIndexChanged += new EventHandler(this.cbDocShipmentType_SelectedIndexChanged);
            //
            // tsDocShipment
            //
            this.tsDocShipment.AutoSize = false;
            this.tsDocShipment.GripStyle = ToolStripGripStyle.Hidden;
            this.tsDocShipment.Items.AddRange(new ToolStripItem[] { this.toolStripLabel5, this.toolStripSeparator1, this.tsbToAssignmentS, this.tsbCancel2 });
            this.tsDocShipment.Name = "tsDocShipment";
            this.tsDocShipment.RenderMode = ToolStripRenderMode.Professional;
            this.tsDocShipment.Size = new System.Drawing.Size(968, 44);
            this.tsDocShipment.TabIndex = 0;
            //
            // toolStripLabel5
            //
            this.toolStripLabel5.AutoSize = false;
            this.toolStripLabel5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.toolStripLabel5.ForeColor = Color.Blue;
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(129, 41);
            this.toolStripLabel5.Text = "Отгрузки";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            //
            // tsbToAssignmentS
            //
            this.tsbToAssignmentS.AutoSize = false;
            this.tsbToAssignmentS.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbToAssignmentS.Image = global::MultiBalance.Properties.Resources.LevelDown;
            this.tsbToAssignmentS.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbToAssignmentS.Margin = new Padding(8, 1, 0, 2);
            this.tsbToAssignmentS.Name = "tsbToAssignmentS";
            this.tsbToAssignmentS.Size = new System.Drawing.Size(41, 40);
            this.tsbToAssignmentS.Text = "Задания (Enter)";
            this.tsbToAssignmentS.Click += new EventHandler(this.tsbToAssignments_Click);
            //
            // tsbCancel2
            //
            this.tsbCancel2.AutoSize = false;
            this.tsbCancel2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCancel2.Image = global::MultiBalance.Properties.Resources.Cancel;
            this.tsbCancel2.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbCancel2.Margin = new Padding(8, 1, 0, 2);
            this.tsbCancel2.Name = "tsbCancel2";
            this.tsbCancel2.Size = new System.Drawing.Size(41, 40);
            this.tsbCancel2.Text = "Отменить выбор задания (Esc)";
            this.tsbCancel2.Click += new EventHandler(this.tsbCancel_Click);
            //
            // pageDocAssignment
            //
            this.pageDocAssignment.Controls.Add(this.groupBox7);
            this.pageDocAssignment.Controls.Add(this.panDocAssignment);
            this.pageDocAssignment.Margin = new Padding(0);
            this.pageDocAssignment.Name = "pageDocAssignment";
            this.pageDocAssignment.Padding = new Padding(16, 0, 16, 15);
            this.pageDocAssignment.TabIndex = 1;
            this.pageDocAssignment.Text = "pageDocAssignment";
            this.pageDocAssignment.UseVisualStyleBackColor = true;
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.dgvAssignment);
            this.groupBox7.Dock = DockStyle.Fill;
            this.groupBox7.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new Padding(10);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Задания";
            //
            // dgvAssignment
            //
            this.dgvAssignment.AllowUserToAddRows = false;
            this.dgvAssignment.AllowUserToDeleteRows = false;
            this.dgvAssignment.AutoGenerateColumns = false;
            this.dgvAssignment.BackgroundColor = SystemColors.Control;
            this.dgvAssignment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignment.Columns.AddRange(new DataGridViewColumn[] { this.AssignmentCol_Npp, this.AssignmentCol_id, this.AssignmentCol_docNo, this.AssignmentCol_weight, this.AssignmentCol_weightExecuted, this.AssignmentCol_dose, this.AssignmentCol_Culture, this.AssignmentCol_variant, this.AssignmentCol_fromIdent, this.AssignmentCol_toIdent, this.AssignmentCol_idCulture, this.AssignmentCol_idVariant });
            this.dgvAssignment.DataSource = this.bsAssignment;
            this.dgvAssignment.Dock = DockStyle.Fill;
            this.dgvAssignment.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.dgvAssignment.MultiSelect = false;
            this.dgvAssignment.Name = "dgvAssignment";
            this.dgvAssignment.ReadOnly = true;
            this.dgvAssignment.RowHeadersWidth = 17;
            this.dgvAssignment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssignment.TabIndex = 20;
            this.dgvAssignment.KeyDown += new KeyEventHandler(this.dgvAssignment_KeyDown);
            this.dgvAssignment.MouseDoubleClick += new MouseEventHandler(this.dgvAssignment_MouseDoubleClick);
            //
            // AssignmentCol_Npp
            //
            this.AssignmentCol_Npp.DataPropertyName = "Npp";
            this.AssignmentCol_Npp.HeaderText = "№";
            this.AssignmentCol_Npp.Name = "AssignmentCol_Npp";
            this.AssignmentCol_Npp.Width = 40;
            //
            // AssignmentCol_id
            //
            this.AssignmentCol_id.DataPropertyName = "id";
            this.AssignmentCol_id.Name = "AssignmentCol_id";
            this.AssignmentCol_id.Visible = false;
            //
            // AssignmentCol_docNo
            //
            this.AssignmentCol_docNo.DataPropertyName = "docNo";
            this.AssignmentCol_docNo.HeaderText = "Документ";
            this.AssignmentCol_docNo.Name = "AssignmentCol_docNo";
            //
            // AssignmentCol_weight
            //
            this.AssignmentCol_weight.DataPropertyName = "weight";
            this.AssignmentCol_weight.DefaultCellStyle.Format = "N0";
            this.AssignmentCol_weight.HeaderText = "Вес, кг";
            this.AssignmentCol_weight.Name = "AssignmentCol_weight";
            //
            // AssignmentCol_weightExecuted
            //
            this.AssignmentCol_weightExecuted.DataPropertyName = "weightExecuted";
            this.AssignmentCol_weightExecuted.DefaultCellStyle.Format = "N0";
            this.AssignmentCol_weightExecuted.HeaderText = "Отвешено, кг";
            this.AssignmentCol_weightExecuted.Name = "AssignmentCol_weightExecuted";
            //
            // AssignmentCol_dose
            //
            this.AssignmentCol_dose.DataPropertyName = "dose";
            this.AssignmentCol_dose.DefaultCellStyle.Format = "N0";
            this.AssignmentCol_dose.HeaderText = "Доза, кг";
            this.AssignmentCol_dose.Name = "AssignmentCol_dose";
            //
            // AssignmentCol_Culture
            //
            this.AssignmentCol_Culture.DataPropertyName = "Culture";
            this.AssignmentCol_Culture.HeaderText = "Культура";
            this.AssignmentCol_Culture.Name = "AssignmentCol_Culture";
            this.AssignmentCol_Culture.Width = 150;
            //
            // AssignmentCol_variant
            //
            this.AssignmentCol_variant.DataPropertyName = "variant";
            this.AssignmentCol_variant.HeaderText = "Вариант";
            this.AssignmentCol_variant.Name = "AssignmentCol_variant";
            this.AssignmentCol_variant.Width = 150;
            //
            // AssignmentCol_fromIdent
            //
            this.AssignmentCol_fromIdent.DataPropertyName = "fromIdent";
            this.AssignmentCol_fromIdent.HeaderText = "Откуда";
            this.AssignmentCol_fromIdent.Name = "AssignmentCol_fromIdent";
            //
            // AssignmentCol_toIdent
            //
            this.AssignmentCol_toIdent.DataPropertyName = "toIdent";
            this.AssignmentCol_toIdent.HeaderText = "Куда";
            this.AssignmentCol_toIdent.Name = "AssignmentCol_toIdent";
            //
            // AssignmentCol_idCulture
            //
            this.AssignmentCol_idCulture.DataPropertyName = "idCulture";
            this.AssignmentCol_idCulture.Name = "AssignmentCol_idCulture";
            this.AssignmentCol_idCulture.Visible = false;
            //
            // AssignmentCol_idVariant
            //
            this.AssignmentCol_idVariant.DataPropertyName = "idVariant";
            this.AssignmentCol_idVariant.Name = "AssignmentCol_idVariant";
            this.AssignmentCol_idVariant.Visible = false;
            //
            // panDocAssignment
            //
            this.panDocAssignment.Controls.Add(this.lblAssignmentShipment);
            this.panDocAssignment.Controls.Add(this.tsDocAssignment);
            this.panDocAssignment.Dock = DockStyle.Top;
            this.panDocAssignment.Name = "panDocAssignment";
            this.panDocAssignment.Size = new System.Drawing.Size(968, 142);
            this.panDocAssignment.TabIndex = 0;
            //
            // lblAssignmentShipment
            //
            this.lblAssignmentShipment.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblAssignmentShipment.Location = new System.Drawing.Point(16, 50);
            this.lblAssignmentShipment.Name = "lblAssignmentShipment";
            this.lblAssignmentShipment.Size = new System.Drawing.Size(600, 80);
            //
            // tsDocAssignment
            //
            this.tsDocAssignment.AutoSize = false;
            this.tsDocAssignment.GripStyle = ToolStripGripStyle.Hidden;
            this.tsDocAssignment.Items.AddRange(new ToolStripItem[] { this.toolStripLabel4, this.toolStripSeparator4, this.tsbToShipment, this.toolStripSeparator5, this.tsbOk, this.tsbCancel });
            this.tsDocAssignment.Name = "tsDocAssignment";
            this.tsDocAssignment.RenderMode = ToolStripRenderMode.Professional;
            this.tsDocAssignment.Size = new System.Drawing.Size(968, 44);
            this.tsDocAssignment.TabIndex = 0;
            //
            // toolStripLabel4
            //
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.toolStripLabel4.ForeColor = Color.Blue;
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
            this.tsbToShipment.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbToShipment.Image = global::MultiBalance.Properties.Resources.LevelUp;
            this.tsbToShipment.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbToShipment.Margin = new Padding(8, 1, 0, 2);
            this.tsbToShipment.Name = "tsbToShipment";
            this.tsbToShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbToShipment.Text = "Отгрузки (Backspace)";
            this.tsbToShipment.Click += new EventHandler(this.tsbToShipment_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 44);
            //
            // tsbOk
            //
            this.tsbOk.AutoSize = false;
            this.tsbOk.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbOk.Image = global::MultiBalance.Properties.Resources.Ok;
            this.tsbOk.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbOk.Margin = new Padding(8, 1, 0, 2);
            this.tsbOk.Name = "tsbOk";
            this.tsbOk.Size = new System.Drawing.Size(41, 40);
            this.tsbOk.Text = "Выбрать задание (Enter)";
            this.tsbOk.Click += new EventHandler(this.tsbOk_Click);
            //
            // tsbCancel
            //
            this.tsbCancel.AutoSize = false;
            this.tsbCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCancel.Image = global::MultiBalance.Properties.Resources.Cancel;
            this.tsbCancel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbCancel.Margin = new Padding(1, 1, 0, 2);
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(41, 40);
            this.tsbCancel.Text = "Отменить выбор задания (Esc)";
            this.tsbCancel.Click += new EventHandler(this.tsbCancel_Click);
            //
            // FrmAssignmentSelect
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 547);
            this.Controls.Add(this.tabControlDoc);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "FrmAssignmentSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Выбор задания";
            this.Load += new EventHandler(this.frmAssignmentSelect_Load);
            this.Shown += new EventHandler(this.frmAssignmentSelect_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAssignmentSelect_KeyDown);
            ((ISupportInitialize)(this.bsShipment)).EndInit();
            ((ISupportInitialize)(this.dsBalance)).EndInit();
            ((ISupportInitialize)(this.bsAssignment)).EndInit();
            this.tabControlDoc.ResumeLayout(false);
            this.pageDocShipment.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvShipment)).EndInit();
            this.panDocShipment.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tsDocShipment.ResumeLayout(false);
            this.tsDocShipment.PerformLayout();
            this.pageDocAssignment.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAssignment)).EndInit();
            this.panDocAssignment.ResumeLayout(false);
            this.tsDocAssignment.ResumeLayout(false);
            this.tsDocAssignment.PerformLayout();
            this.ResumeLayout(false);
        }

        private int ShipmentsType {
            get {
                return this.shipmentsType;
            }
            // Setting the type refetches the shipments of the current period.
            set {
                this.shipmentsType = value;
                this.fillShipment(true);
            }
        }

        // The time of day is dropped, so the period passed to the adapter is whole days.
        private DateTime ShipmentsBegin {
            get {
                return this.shipmentsBegin;
            }
            set {
                this.shipmentsBegin = value.Date;
            }
        }

        private DateTime ShipmentsEnd {
            get {
                return this.shipmentsEnd;
            }
            set {
                this.shipmentsEnd = value.Date;
            }
        }

        private bool CanToAssignmentS {
            get {
                return this.canToAssignmentS;
            }
            set {
                // Keeps the flag and the button's Enabled in step. The keyboard and double-click
                // paths check the flag; the button relies on Enabled.
                this.tsbToAssignmentS.Enabled = this.canToAssignmentS = value;
            }
        }

        private bool CanToWeighing {
            get {
                return this.canToWeighing;
            }
            set {
                this.tsbOk.Enabled = this.canToWeighing = value;
            }
        }

        /// <summary>
        /// With bRefill it refetches for the stored category (1..7, so it fits the byte) and the
        /// whole-day period. It then focuses the grid and enables the next step only if at least
        /// one shipment is listed.
        /// </summary>
        private void fillShipment(bool bRefill) {
            if (bRefill)
            {
                this.taShipment.Fill(this.dsBalance.Shipment, (byte) this.ShipmentsType, this.ShipmentsBegin, this.ShipmentsEnd);
            }
            this.dgvShipment.Focus();
            this.CanToAssignmentS = this.dgvShipment.Rows.Count > 0;
        }

        private void fillAssignment(bool bRefill, int id) {
            if (bRefill)
            {
                // Npp has to restart before the fill, because the numbers are given as the rows
                // arrive: three assignments get 1, 2, 3 whatever the previous shipment left.
                this.tableNppClear(this.dsBalance.Assignment);
                this.taAssignment.Fill(this.dsBalance.Assignment, id);
            }
            this.dgvAssignment.Focus();
            // OK needs at least one assignment row.
            this.CanToWeighing = this.dgvAssignment.Rows.Count > 0;
        }

        /// <summary>
        /// Clears the table and restarts the Npp numbering at 1, as in FrmAssignmentSelectRep.
        /// </summary>
        private void tableNppClear(DataTable table) {
            // Step and seed go to -1 and then back to 1, so the seed really changes even when it
            // is already 1. Without that round trip the numbering would go on from the last filled
            // rows.
            table.Clear();
            table.Columns["Npp"].AutoIncrementStep = -1L;
            table.Columns["Npp"].AutoIncrementSeed = -1L;
            table.Columns["Npp"].AutoIncrementStep = 1L;
            table.Columns["Npp"].AutoIncrementSeed = 1L;
        }

        private void frmAssignmentSelect_Load(object sender, EventArgs e) {
            // frmMain keeps one instance for all scales. The first showing sets the defaults; each
            // later one refetches the shipments and starts again from the shipment page.
            if (!this.Loaded)
            {
                // The period is set before the category because setting SelectedIndex to 0 raises
                // SelectedIndexChanged, and the ShipmentsType setter then runs the first fill with
                // this period. The pickers' handler is attached only afterwards, so these two
                // assignments fetch nothing.
                this.ShipmentsBegin = this.dtpShipmentBegin.Value = DateTime.Now;
                this.ShipmentsEnd = this.dtpShipmentEnd.Value = DateTime.Now;
                this.cbDocShipmentType.SelectedIndex = 0;
                this.dtpShipmentBegin.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
                this.dtpShipmentEnd.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
                this.Loaded = true;
            }
            else
            {
                // Copied first because refilling the grid can raise RowEnter, which overwrites
                // currIndex. If that row no longer exists, for example index 5 with only 3
                // shipments, the position is left to the grid.
                int index = this.currIndex;
                this.fillShipment(true);
                if ((index >= 0) && (index < this.dgvShipment.Rows.Count))
                {
                    this.dgvShipment.CurrentCell = this.dgvShipment[0, index];
                }
            }
            // Each showing opens on the shipment page, even if the last one ended on assignments.
            this.tabControlDoc.SelectedIndex = 0;
        }

        private void frmAssignmentSelect_Shown(object sender, EventArgs e) {
            // Repeated here because Load runs before the form is visible, when a focus request
            // cannot take effect.
            this.dgvShipment.Focus();
        }

        private void frmAssignmentSelect_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on, so Escape reaches the form from either grid and cancels.
            if (e.KeyCode == Keys.Escape)
            {
                this.ModalResultCancel();
            }
        }

        private void cbDocShipmentType_SelectedIndexChanged(object sender, EventArgs e) {
            // Combo indices 0..6 are the categories 1..7.
            this.ShipmentsType = this.cbDocShipmentType.SelectedIndex + 1;
        }

        /// <summary>
        /// Both handlers are detached while one picker corrects the other, so that correction does
        /// not re-enter this method and fetch again. They are reattached after the single fill.
        /// </summary>
        private void dtpShipment_ValueChanged(object sender, EventArgs e) {
            // The period is kept between zero and three months, as on the Documents page.
            this.dtpShipmentBegin.ValueChanged -= new EventHandler(this.dtpShipment_ValueChanged);
            this.dtpShipmentEnd.ValueChanged -= new EventHandler(this.dtpShipment_ValueChanged);
            DateTimePicker picker = (DateTimePicker) sender;
            DateTime time = picker.Value;
            // Tag "1" marks the begin picker. If begin is moved to more than three months before
            // end, end is pulled in to exactly three months after begin. If begin passes end, end
            // jumps to begin. The end picker mirrors this.
            if (((string) picker.Tag) == "1")
            {
                if (this.dtpShipmentEnd.Value < time)
                {
                    this.dtpShipmentEnd.Value = time;
                }
                else if (this.dtpShipmentEnd.Value > time.AddMonths(3))
                {
                    this.dtpShipmentEnd.Value = time.AddMonths(3);
                }
            }
            else
            {
                if (this.dtpShipmentBegin.Value > time)
                {
                    this.dtpShipmentBegin.Value = time;
                }
                else if (this.dtpShipmentBegin.Value < time.AddMonths(-3))
                {
                    this.dtpShipmentBegin.Value = time.AddMonths(-3);
                }
            }
            // Read back from the pickers so the stored bounds include any correction just made.
            // The setters drop the time of day.
            this.ShipmentsBegin = this.dtpShipmentBegin.Value;
            this.ShipmentsEnd = this.dtpShipmentEnd.Value;
            this.fillShipment(true);
            this.dtpShipmentBegin.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
            this.dtpShipmentEnd.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
        }

        /// <summary>
        /// SelectedRows[0] needs a selected shipment. Each caller is guarded by CanToAssignmentS or
        /// by the button that flag enables.
        /// </summary>
        private void tsbToAssignments_Click(object sender, EventArgs e) {
            // Cell 0 is docDate, 1 the hidden id, 2 docNo and 3 the hidden type (1..7).
            DataGridViewRow row = this.dgvShipment.SelectedRows[0];
            int shipmentId = (int) row.Cells[1].Value;
            // The shipment part of the caption the scale panel shows, in the form frmMain uses
            // for the same assignment.
            this.shipmentName = this.cbDocShipmentType.Items[Convert.ToInt32(row.Cells[3].Value) - 1].ToString() + "\r\n№ "
                + (string) row.Cells[2].Value + " от " + ((DateTime) row.Cells[0].Value).ToString("dd.MM.yyyy");
            // The category text comes from the row's own type, not from the combo's current
            // selection: type 5 takes combo item 4.
            this.lblAssignmentShipment.Text = this.shipmentName;
            this.fillAssignment(true, shipmentId);
            this.tabControlDoc.SelectedIndex = 1;
            this.dgvAssignment.Focus();
        }

        private void tsbToShipment_Click(object sender, EventArgs e) {
            this.tabControlDoc.SelectedIndex = 0;
            this.dgvShipment.Focus();
        }

        private void dgvShipment_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
            {
                frmMain.dgvKeepRow(this.dgvShipment);
                if (this.CanToAssignmentS)
                {
                    this.tsbToAssignments_Click(null, null);
                }
                // Enter is consumed even when there are no shipments to open.
                e.SuppressKeyPress = true;
            }
        }

        private void dgvAssignment_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Back:
                    this.tsbToShipment_Click(null, null);
                    e.SuppressKeyPress = true;
                    break;

                // Unlike on the shipment grid, Enter is consumed here only when it chose an
                // assignment; with an empty grid it goes on to the grid.
                case Keys.Return:
                    if (this.CanToWeighing)
                    {
                        this.ModalResultOk();
                        e.SuppressKeyPress = true;
                    }
                    break;
            }
        }

        private void dgvShipment_MouseDoubleClick(object sender, MouseEventArgs e) {
            // The same guard as Enter, so a double click on an empty grid does nothing.
            if (this.CanToAssignmentS)
            {
                this.tsbToAssignments_Click(null, null);
            }
        }

        private void dgvAssignment_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (this.CanToWeighing)
            {
                this.ModalResultOk();
            }
        }

        private void dgvShipment_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Kept for the next Load, which puts the cursor back on this row after refetching.
            this.currIndex = e.RowIndex;
        }

        private void tsbOk_Click(object sender, EventArgs e) {
            // tsbOk is enabled only while the assignment grid has rows.
            this.ModalResultOk();
        }

        private void ModalResultOk() {
            DataGridViewRow row = this.dgvAssignment.SelectedRows[0];
            // Cells are read by column name, including the hidden ones. For Npp 3, AssignName
            // becomes the shipment caption followed by ",\r\nзадание № 3".
            this.AssignId = (int) row.Cells["AssignmentCol_id"].Value;
            // Npp is the assignment's number within its shipment, as the Documents page shows it.
            this.AssignName = this.shipmentName + ",\r\nзадание № " + ((int) row.Cells["AssignmentCol_Npp"].Value).ToString();
            this.AssignWeight = Convert.ToUInt32(row.Cells["AssignmentCol_weight"].Value);
            this.AssignDose = Convert.ToUInt32(row.Cells["AssignmentCol_dose"].Value);
            // A NULL variant or culture becomes 0.
            object value = row.Cells["AssignmentCol_idVariant"].Value;
            this.AssignIdVariant = (value == DBNull.Value) ? 0 : Convert.ToInt32(value);
            value = row.Cells["AssignmentCol_idCulture"].Value;
            this.AssignIdCulture = (value == DBNull.Value) ? 0 : Convert.ToInt32(value);
            // DBNull.ToString gives an empty string, so a NULL place becomes "".
            this.AssignFrom = row.Cells["AssignmentCol_fromIdent"].Value.ToString();
            this.AssignTo = row.Cells["AssignmentCol_toIdent"].Value.ToString();
            // Set last, so the Assign* fields are already filled when the caller sees OK.
            this.DialogResult = DialogResult.OK;
        }

        private void tsbCancel_Click(object sender, EventArgs e) {
            this.ModalResultCancel();
        }

        private void ModalResultCancel() {
            // Only the result changes. The Assign* fields, both pages and currIndex keep their
            // state for the next showing.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
