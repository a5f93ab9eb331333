/*
 * Shows a modal dialog where the user picks report parameters from shipments and, optionally, from
 * the assignments of one shipment. The shipment page loads rows into the shared dataset through a
 * table adapter, filtered by category and by a date range of at most three months. The range combo
 * decides the next step. For the period and shipment ranges, OK is available on the shipment page.
 * For the assignment range, the user first drills into the selected shipment's assignments. Three
 * flags mirror the enabled state of the toolbar buttons, and every handler checks those flags
 * before acting, so the flags must be recomputed after each reload. On confirm, the selected
 * values are written to public fields and DialogResult is set, which the caller reads after the
 * dialog closes.
 */
namespace MultiBalance
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that collects report parameters. On OK, RepType and RangeType are always set. Only
    /// the outputs matching RangeType are refreshed: the period for 0, ShipmentId for 1, AssignId
    /// and AssignNo for 2. The others keep their earlier values.
    /// </summary>
    public class FrmAssignmentSelectRep : Form
    {
        /// <summary>
        /// Shared by both pages. Its Shipment table feeds bsShipment and, after drill-down, a
        /// filtered view for the header grid. Its Assignment table feeds bsAssignment.
        /// </summary>
        private BalanceDataSet dsBalance;
        private BindingSource bsShipment;
        /// <summary>
        /// ClearBeforeFill is set in the designer, so each fill replaces the Shipment rows instead
        /// of appending to them.
        /// </summary>
        private BalanceDataSetTableAdapters.TAShipment taShipment;
        /// <summary>
        /// Zero selects FillAll across all categories. Any other value is cast to byte and passed
        /// to Fill. The category combo only produces 1..7.
        /// </summary>
        private int shipmentsType;
        /// <summary>
        /// Index of the last shipment row entered. -1 means no row has been entered yet, so Shown
        /// does not try to restore a selection.
        /// </summary>
        private int currIndex = -1;
        /// <summary>
        /// Date-only bounds passed to the shipment adapter. They are written through the
        /// ShipmentsBegin and ShipmentsEnd properties, which drop the time of day.
        /// </summary>
        private DateTime shipmentsBegin;
        private DateTime shipmentsEnd;
        private BindingSource bsAssignment;
        /// <summary>
        /// Filled with one shipment's assignments at a time, keyed by the shipment id.
        /// </summary>
        private BalanceDataSetTableAdapters.TAAssignment taAssignment;
        /// <summary>
        /// Backing field for CanToWeighing. It is true only when the assignment grid has rows, and
        /// it gates OK on the assignment page.
        /// </summary>
        private bool canToWeighing = false;
        /// <summary>
        /// Backing field for CanToAssignmentS. It gates drill-down from the shipment page when the
        /// assignment range is chosen.
        /// </summary>
        private bool canToAssignmentS = false;
        /// <summary>
        /// Backing field for CanToAssignmentS2. It gates OK directly from the shipment page for the
        /// period and shipment ranges.
        /// </summary>
        private bool canToAssignmentS2 = false;
        /// <summary>
        /// Type code of the shipment that was drilled into. It is expected in 1..7 and drives the
        /// column headers and the page label.
        /// </summary>
        private int assignmentVariantDgv;
        /// <summary>
        /// Pages are switched only by setting SelectedIndex to 0 or 1. The fixed tab item height of
        /// one pixel keeps the tab headers out of view, so users move between pages with the
        /// toolbar buttons and keys.
        /// </summary>
        private TabControl tabControlDoc;
        private TabPage pageDocShipment;
        private Panel panel75;
        private GroupBox groupBox8;
        private Panel panel76;
        /// <summary>
        /// Cells are read by position: cell 1 is the hidden id and cell 3 is the hidden type. The
        /// designer column order must keep these positions.
        /// </summary>
        private DataGridView dgvShipment;
        private Panel panel77;
        private TabPage pageDocAssignment;
        private Panel panel28;
        private GroupBox groupBox7;
        private Panel panel73;
        /// <summary>
        /// Cell 0 is Npp and cell 1 is the hidden id. ModalResultOk and the refresh logic both read
        /// these positions.
        /// </summary>
        private DataGridView dgvAssignment;
        private Panel panel74;
        private Panel panDocShipment;
        private GroupBox groupBox2;
        private Label label19;
        private Label label18;
        /// <summary>
        /// The Tag values "1" on the begin picker and "2" on the end picker tell
        /// dtpShipment_ValueChanged which picker raised the event.
        /// </summary>
        private DateTimePicker dtpShipmentEnd;
        private DateTimePicker dtpShipmentBegin;
        private GroupBox groupBox1;
        /// <summary>
        /// Seven categories. SelectedIndex + 1 becomes both the shipment type used for fetching and
        /// the RepType output.
        /// </summary>
        private ComboBox cbDocShipmentType;
        private ToolStrip tsDocShipment;
        private ToolStripLabel toolStripLabel5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbToAssignmentS;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panDocAssignment;
        private Panel panel16;
        private GroupBox groupBox3;
        private Panel panel23;
        /// <summary>
        /// Disabled, read-only grid that shows the drilled-into shipment above its assignments. It
        /// starts bound to bsShipment and is rebound to a one-row view on drill-down.
        /// </summary>
        private DataGridView dgvAssignmentShipment;
        private Panel panel43;
        private Label lblAssignmentShipment;
        private ToolStrip tsDocAssignment;
        private ToolStripLabel toolStripLabel4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbToShipment;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbOk;
        private ToolStripButton tsbCancel;
        private ToolStripButton tsbCancel2;
        private GroupBox groupBox4;
        /// <summary>
        /// Index 0 is period, 1 is shipment and 2 is assignment. The index is copied unchanged into
        /// RangeType.
        /// </summary>
        private ComboBox cbRange;
        private ToolStripButton tsbOk2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbRefreshShipment;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbRefreshAssignment;
        private ToolStripSeparator toolStripSeparator7;
        private DataGridViewTextBoxColumn ShipmentCol_docDate;
        private DataGridViewTextBoxColumn ShipmentCol_id;
        private DataGridViewTextBoxColumn ShipmentCol_docNo;
        private DataGridViewTextBoxColumn ShipmentCol_type;
        private DataGridViewTextBoxColumn Category;
        private DataGridViewTextBoxColumn ShipmentCol_timeBegin;
        private DataGridViewTextBoxColumn ShipmentCol_timeEnd;
        private DataGridViewTextBoxColumn ShipmentCol_weight;
        private DataGridViewTextBoxColumn ShipmentCol_weightToExec;
        private DataGridViewTextBoxColumn ShipmentCol_weightExecuted;
        private DataGridViewTextBoxColumn ShipmentCol_weightRest;
        private DataGridViewTextBoxColumn ShipmentCol_dose;
        private DataGridViewTextBoxColumn ShipmentCol_Cult;
        private DataGridViewTextBoxColumn ShipmentCol_class;
        private DataGridViewTextBoxColumn ShipmentCol_year;
        private DataGridViewTextBoxColumn ShipmentCol_Recip;
        private DataGridViewTextBoxColumn ShipmentCol_Send;
        private DataGridViewTextBoxColumn ShipmentCol_docCreateUser;
        private DataGridViewTextBoxColumn ShipmentCol_docCreateTime;
        private DataGridViewTextBoxColumn ShipmentCol_idCulture;
        private DataGridViewTextBoxColumn ShipmentCol_idRecipient;
        private DataGridViewTextBoxColumn ShipmentCol_idSender;
        private DataGridViewTextBoxColumn ShipmentCol_idClass;
        private DataGridViewTextBoxColumn AssignmentCol_Npp;
        private DataGridViewTextBoxColumn AssignmentCol_id;
        private DataGridViewTextBoxColumn AssignmentCol_docNo;
        private DataGridViewTextBoxColumn AssignmentCol_timeBegin;
        private DataGridViewTextBoxColumn AssignmentCol_timeEnd;
        private DataGridViewTextBoxColumn AssignmentCol_weight;
        private DataGridViewTextBoxColumn AssignmentCol_weightExecuted;
        private DataGridViewTextBoxColumn AssignmentCol_dose;
        private DataGridViewTextBoxColumn AssignmentCol_Culture;
        private DataGridViewTextBoxColumn AssignmentCol_class;
        private DataGridViewTextBoxColumn AssignmentCol_year;
        private DataGridViewTextBoxColumn AssignmentCol_variant;
        private DataGridViewTextBoxColumn AssignmentCol_fromIdent;
        private DataGridViewTextBoxColumn AssignmentCol_toIdent;
        private DataGridViewTextBoxColumn AssignmentCol_idCulture;
        private DataGridViewTextBoxColumn AssignmentCol_idVariant;
        private DataGridViewTextBoxColumn AssignmentCol_idClass;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_1;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_2;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_3;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_4;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_5;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_6;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_7;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_8;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_9;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_10;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_11;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_12;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_13;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_14;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_15;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_16;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_17;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_18;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_19;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_20;
        private DataGridViewTextBoxColumn AssignmentShipmentCol_21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Owns the two binding sources, which are created with this container, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// False until the first Load has set defaults. Later Loads on the same instance take the
        /// refresh path instead.
        /// </summary>
        private bool Loaded;
        /// <summary>
        /// Read by the caller after OK. Which of these fields are fresh depends on RangeType.
        /// </summary>
        public int AssignId;
        public int AssignNo;
        public int ShipmentId;
        public int RepType;
        public int RangeType;
        /// <summary>
        /// Backing fields for PeriodBegin and PeriodEnd. They are written only in the range 0
        /// branch of ModalResultOk.
        /// </summary>
        private DateTime periodBegin;
        private DateTime periodEnd;

        /// <summary>
        /// Only builds the controls. No data is fetched until Load selects a category, which
        /// triggers the first fill.
        /// </summary>
        public FrmAssignmentSelectRep()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposing components releases the binding sources that were registered with it. The base
        /// call then disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both pages, binds the grids to the binding sources over dsBalance, and wires all
        /// event handlers. AutoGenerateColumns is off, so only the listed columns appear.
        /// KeyPreview is on, so the form's KeyDown sees keys before the focused grid. The date
        /// pickers' ValueChanged events are left unwired here on purpose, because Load attaches
        /// them after setting defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAssignmentSelectRep));
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            this.bsShipment = new BindingSource(this.components);
            this.dsBalance = new MultiBalance.BalanceDataSet();
            this.bsAssignment = new BindingSource(this.components);
            this.taShipment = new MultiBalance.BalanceDataSetTableAdapters.TAShipment();
            this.taAssignment = new MultiBalance.BalanceDataSetTableAdapters.TAAssignment();
            this.tabControlDoc = new TabControl();
            this.pageDocShipment = new TabPage();
            this.panel75 = new Panel();
            this.groupBox8 = new GroupBox();
            this.panel76 = new Panel();
            this.dgvShipment = new DataGridView();
            this.ShipmentCol_docDate = new DataGridViewTextBoxColumn();
            this.ShipmentCol_id = new DataGridViewTextBoxColumn();
            this.ShipmentCol_docNo = new DataGridViewTextBoxColumn();
            this.ShipmentCol_type = new DataGridViewTextBoxColumn();
            this.Category = new DataGridViewTextBoxColumn();
            this.ShipmentCol_timeBegin = new DataGridViewTextBoxColumn();
            this.ShipmentCol_timeEnd = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weight = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weightToExec = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weightExecuted = new DataGridViewTextBoxColumn();
            this.ShipmentCol_weightRest = new DataGridViewTextBoxColumn();
            this.ShipmentCol_dose = new DataGridViewTextBoxColumn();
            this.ShipmentCol_Cult = new DataGridViewTextBoxColumn();
            this.ShipmentCol_class = new DataGridViewTextBoxColumn();
            this.ShipmentCol_year = new DataGridViewTextBoxColumn();
            this.ShipmentCol_Recip = new DataGridViewTextBoxColumn();
            this.ShipmentCol_Send = new DataGridViewTextBoxColumn();
            this.ShipmentCol_docCreateUser = new DataGridViewTextBoxColumn();
            this.ShipmentCol_docCreateTime = new DataGridViewTextBoxColumn();
            this.ShipmentCol_idCulture = new DataGridViewTextBoxColumn();
            this.ShipmentCol_idRecipient = new DataGridViewTextBoxColumn();
            this.ShipmentCol_idSender = new DataGridViewTextBoxColumn();
            this.ShipmentCol_idClass = new DataGridViewTextBoxColumn();
            this.panel77 = new Panel();
            this.panDocShipment = new Panel();
            this.groupBox4 = new GroupBox();
            this.cbRange = new ComboBox();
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
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbOk2 = new ToolStripButton();
            this.tsbCancel2 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbRefreshShipment = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.pageDocAssignment = new TabPage();
            this.panel28 = new Panel();
            this.groupBox7 = new GroupBox();
            this.panel73 = new Panel();
            this.dgvAssignment = new DataGridView();
            this.AssignmentCol_Npp = new DataGridViewTextBoxColumn();
            this.AssignmentCol_id = new DataGridViewTextBoxColumn();
            this.AssignmentCol_docNo = new DataGridViewTextBoxColumn();
            this.AssignmentCol_timeBegin = new DataGridViewTextBoxColumn();
            this.AssignmentCol_timeEnd = new DataGridViewTextBoxColumn();
            this.AssignmentCol_weight = new DataGridViewTextBoxColumn();
            this.AssignmentCol_weightExecuted = new DataGridViewTextBoxColumn();
            this.AssignmentCol_dose = new DataGridViewTextBoxColumn();
            this.AssignmentCol_Culture = new DataGridViewTextBoxColumn();
            this.AssignmentCol_class = new DataGridViewTextBoxColumn();
            this.AssignmentCol_year = new DataGridViewTextBoxColumn();
            this.AssignmentCol_variant = new DataGridViewTextBoxColumn();
            this.AssignmentCol_fromIdent = new DataGridViewTextBoxColumn();
            this.AssignmentCol_toIdent = new DataGridViewTextBoxColumn();
            this.AssignmentCol_idCulture = new DataGridViewTextBoxColumn();
            this.AssignmentCol_idVariant = new DataGridViewTextBoxColumn();
            this.AssignmentCol_idClass = new DataGridViewTextBoxColumn();
            this.panel74 = new Panel();
            this.panDocAssignment = new Panel();
            this.panel16 = new Panel();
            this.groupBox3 = new GroupBox();
            this.panel23 = new Panel();
            this.dgvAssignmentShipment = new DataGridView();
            this.AssignmentShipmentCol_1 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_2 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_3 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_4 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_5 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_6 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_7 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_8 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_9 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_10 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_11 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_12 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_13 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_14 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_15 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_16 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_17 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_18 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_19 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_20 = new DataGridViewTextBoxColumn();
            this.AssignmentShipmentCol_21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.panel43 = new Panel();
            this.lblAssignmentShipment = new Label();
            this.tsDocAssignment = new ToolStrip();
            this.toolStripLabel4 = new ToolStripLabel();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbToShipment = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsbOk = new ToolStripButton();
            this.tsbCancel = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.tsbRefreshAssignment = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            ((ISupportInitialize)(this.bsShipment)).BeginInit();
            ((ISupportInitialize)(this.dsBalance)).BeginInit();
            ((ISupportInitialize)(this.bsAssignment)).BeginInit();
            this.tabControlDoc.SuspendLayout();
            this.pageDocShipment.SuspendLayout();
            this.panel75.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel76.SuspendLayout();
            ((ISupportInitialize)(this.dgvShipment)).BeginInit();
            this.panDocShipment.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tsDocShipment.SuspendLayout();
            this.pageDocAssignment.SuspendLayout();
            this.panel28.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel73.SuspendLayout();
            ((ISupportInitialize)(this.dgvAssignment)).BeginInit();
            this.panDocAssignment.SuspendLayout();
            this.panel16.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel23.SuspendLayout();
            ((ISupportInitialize)(this.dgvAssignmentShipment)).BeginInit();
            this.panel43.SuspendLayout();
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
            this.tabControlDoc.Padding = new System.Drawing.Point(0, 0);
            this.tabControlDoc.SelectedIndex = 0;
            this.tabControlDoc.Size = new System.Drawing.Size(1332, 547);
            this.tabControlDoc.SizeMode = TabSizeMode.Fixed;
            this.tabControlDoc.TabIndex = 5;
            this.tabControlDoc.TabStop = false;
            //
            // pageDocShipment
            //
            this.pageDocShipment.Controls.Add(this.panel75);
            this.pageDocShipment.Controls.Add(this.panDocShipment);
            this.pageDocShipment.Location = new System.Drawing.Point(4, 5);
            this.pageDocShipment.Margin = new Padding(0);
            this.pageDocShipment.Name = "pageDocShipment";
            this.pageDocShipment.Size = new System.Drawing.Size(1324, 538);
            this.pageDocShipment.TabIndex = 0;
            this.pageDocShipment.Tag = "";
            this.pageDocShipment.Text = "pageDocShipment";
            this.pageDocShipment.UseVisualStyleBackColor = true;
            //
            // panel75
            //
            this.panel75.Controls.Add(this.groupBox8);
            this.panel75.Dock = DockStyle.Fill;
            this.panel75.Location = new System.Drawing.Point(0, 142);
            this.panel75.Name = "panel75";
            this.panel75.Padding = new Padding(16, 0, 0, 15);
            this.panel75.Size = new System.Drawing.Size(1324, 396);
            this.panel75.TabIndex = 15;
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.panel76);
            this.groupBox8.Dock = DockStyle.Fill;
            this.groupBox8.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox8.Location = new System.Drawing.Point(16, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1308, 381);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Отгрузки";
            //
            // panel76
            //
            this.panel76.Controls.Add(this.dgvShipment);
            this.panel76.Controls.Add(this.panel77);
            this.panel76.Dock = DockStyle.Fill;
            this.panel76.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.panel76.Location = new System.Drawing.Point(3, 23);
            this.panel76.Name = "panel76";
            this.panel76.Padding = new Padding(10, 0, 10, 10);
            this.panel76.Size = new System.Drawing.Size(1302, 355);
            this.panel76.TabIndex = 1;
            //
            // dgvShipment
            //
            this.dgvShipment.AllowUserToAddRows = false;
            this.dgvShipment.AllowUserToDeleteRows = false;
            this.dgvShipment.AllowUserToOrderColumns = true;
            this.dgvShipment.AutoGenerateColumns = false;
            this.dgvShipment.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(8, 2, 0, 2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvShipment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShipment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShipment.Columns.AddRange(new DataGridViewColumn[] { this.ShipmentCol_docDate, this.ShipmentCol_id, this.ShipmentCol_docNo, this.ShipmentCol_type, this.Category, this.ShipmentCol_timeBegin, this.ShipmentCol_timeEnd, this.ShipmentCol_weight, this.ShipmentCol_weightToExec, this.ShipmentCol_weightExecuted, this.ShipmentCol_weightRest, this.ShipmentCol_dose, this.ShipmentCol_Cult, this.ShipmentCol_class, this.ShipmentCol_year, this.ShipmentCol_Recip, this.ShipmentCol_Send, this.ShipmentCol_docCreateUser, this.ShipmentCol_docCreateTime, this.ShipmentCol_idCulture, this.ShipmentCol_idRecipient, this.ShipmentCol_idSender, this.ShipmentCol_idClass });
            this.dgvShipment.DataSource = this.bsShipment;
            this.dgvShipment.Dock = DockStyle.Fill;
            this.dgvShipment.Location = new System.Drawing.Point(10, 10);
            this.dgvShipment.MultiSelect = false;
            this.dgvShipment.Name = "dgvShipment";
            this.dgvShipment.ReadOnly = true;
            this.dgvShipment.RowHeadersWidth = 17;
            this.dgvShipment.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvShipment.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvShipment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvShipment.Size = new System.Drawing.Size(1282, 335);
            this.dgvShipment.TabIndex = 20;
            this.dgvShipment.Tag = "1";
            this.dgvShipment.RowEnter += new DataGridViewCellEventHandler(this.dgvShipment_RowEnter);
            this.dgvShipment.KeyDown += new KeyEventHandler(this.dgvShipment_KeyDown);
            this.dgvShipment.MouseDoubleClick += new MouseEventHandler(this.dgvShipment_MouseDoubleClick);
            //
            // ShipmentCol_docDate
            //
            this.ShipmentCol_docDate.DataPropertyName = "docDate";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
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
            this.ShipmentCol_id.Resizable = DataGridViewTriState.False;
            this.ShipmentCol_id.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            // Category
            //
            this.Category.DataPropertyName = "Category";
            this.Category.HeaderText = "Категория";
            this.Category.MinimumWidth = 150;
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Visible = false;
            this.Category.Width = 150;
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
            this.ShipmentCol_timeBegin.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.ShipmentCol_timeEnd.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_timeEnd.Width = 135;
            //
            // ShipmentCol_weight
            //
            this.ShipmentCol_weight.DataPropertyName = "weight";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.ShipmentCol_weight.DefaultCellStyle = dataGridViewCellStyle5;
            this.ShipmentCol_weight.HeaderText = "Вес, кг заданный";
            this.ShipmentCol_weight.MinimumWidth = 70;
            this.ShipmentCol_weight.Name = "ShipmentCol_weight";
            this.ShipmentCol_weight.ReadOnly = true;
            this.ShipmentCol_weight.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weight.Width = 90;
            //
            // ShipmentCol_weightToExec
            //
            this.ShipmentCol_weightToExec.DataPropertyName = "weightToExec";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ShipmentCol_weightToExec.DefaultCellStyle = dataGridViewCellStyle6;
            this.ShipmentCol_weightToExec.HeaderText = "Вес, кг к\u00A0выполн.";
            this.ShipmentCol_weightToExec.MinimumWidth = 70;
            this.ShipmentCol_weightToExec.Name = "ShipmentCol_weightToExec";
            this.ShipmentCol_weightToExec.ReadOnly = true;
            this.ShipmentCol_weightToExec.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weightToExec.Width = 90;
            //
            // ShipmentCol_weightExecuted
            //
            this.ShipmentCol_weightExecuted.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.ShipmentCol_weightExecuted.DefaultCellStyle = dataGridViewCellStyle7;
            this.ShipmentCol_weightExecuted.HeaderText = "Вес, кг отгруж.";
            this.ShipmentCol_weightExecuted.MinimumWidth = 70;
            this.ShipmentCol_weightExecuted.Name = "ShipmentCol_weightExecuted";
            this.ShipmentCol_weightExecuted.ReadOnly = true;
            this.ShipmentCol_weightExecuted.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weightExecuted.Width = 90;
            //
            // ShipmentCol_weightRest
            //
            this.ShipmentCol_weightRest.DataPropertyName = "weightRest";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.ShipmentCol_weightRest.DefaultCellStyle = dataGridViewCellStyle8;
            this.ShipmentCol_weightRest.HeaderText = "Вес, кг остаток";
            this.ShipmentCol_weightRest.MinimumWidth = 70;
            this.ShipmentCol_weightRest.Name = "ShipmentCol_weightRest";
            this.ShipmentCol_weightRest.ReadOnly = true;
            this.ShipmentCol_weightRest.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_weightRest.Width = 90;
            //
            // ShipmentCol_dose
            //
            this.ShipmentCol_dose.DataPropertyName = "dose";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.ShipmentCol_dose.DefaultCellStyle = dataGridViewCellStyle9;
            this.ShipmentCol_dose.HeaderText = "Доза, кг";
            this.ShipmentCol_dose.MinimumWidth = 70;
            this.ShipmentCol_dose.Name = "ShipmentCol_dose";
            this.ShipmentCol_dose.ReadOnly = true;
            this.ShipmentCol_dose.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_dose.Width = 90;
            //
            // ShipmentCol_Cult
            //
            this.ShipmentCol_Cult.DataPropertyName = "Cult";
            this.ShipmentCol_Cult.HeaderText = "Культура";
            this.ShipmentCol_Cult.MinimumWidth = 70;
            this.ShipmentCol_Cult.Name = "ShipmentCol_Cult";
            this.ShipmentCol_Cult.ReadOnly = true;
            this.ShipmentCol_Cult.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // ShipmentCol_class
            //
            this.ShipmentCol_class.DataPropertyName = "Class";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ShipmentCol_class.DefaultCellStyle = dataGridViewCellStyle10;
            this.ShipmentCol_class.HeaderText = "Класс";
            this.ShipmentCol_class.MinimumWidth = 50;
            this.ShipmentCol_class.Name = "ShipmentCol_class";
            this.ShipmentCol_class.ReadOnly = true;
            this.ShipmentCol_class.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_class.Width = 60;
            //
            // ShipmentCol_year
            //
            this.ShipmentCol_year.DataPropertyName = "year";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ShipmentCol_year.DefaultCellStyle = dataGridViewCellStyle11;
            this.ShipmentCol_year.HeaderText = "Год";
            this.ShipmentCol_year.MinimumWidth = 50;
            this.ShipmentCol_year.Name = "ShipmentCol_year";
            this.ShipmentCol_year.ReadOnly = true;
            this.ShipmentCol_year.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ShipmentCol_year.Width = 60;
            //
            // ShipmentCol_Recip
            //
            this.ShipmentCol_Recip.DataPropertyName = "Recip";
            this.ShipmentCol_Recip.HeaderText = "Получатель";
            this.ShipmentCol_Recip.MinimumWidth = 70;
            this.ShipmentCol_Recip.Name = "ShipmentCol_Recip";
            this.ShipmentCol_Recip.ReadOnly = true;
            this.ShipmentCol_Recip.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.ShipmentCol_Send.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            // panel77
            //
            this.panel77.Dock = DockStyle.Top;
            this.panel77.Location = new System.Drawing.Point(10, 0);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(1282, 10);
            this.panel77.TabIndex = 19;
            //
            // panDocShipment
            //
            this.panDocShipment.Controls.Add(this.groupBox4);
            this.panDocShipment.Controls.Add(this.groupBox2);
            this.panDocShipment.Controls.Add(this.groupBox1);
            this.panDocShipment.Controls.Add(this.tsDocShipment);
            this.panDocShipment.Dock = DockStyle.Top;
            this.panDocShipment.Location = new System.Drawing.Point(0, 0);
            this.panDocShipment.Name = "panDocShipment";
            this.panDocShipment.Size = new System.Drawing.Size(1324, 142);
            this.panDocShipment.TabIndex = 9;
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.cbRange);
            this.groupBox4.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(815, 57);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(187, 71);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Диапазон";
            //
            // cbRange
            //
            this.cbRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRange.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbRange.FormattingEnabled = true;
            this.cbRange.Items.AddRange(new object[] { "Период", "Отгрузка", "Задание" });
            this.cbRange.Location = new System.Drawing.Point(24, 28);
            this.cbRange.Name = "cbRange";
            this.cbRange.Size = new System.Drawing.Size(137, 27);
            this.cbRange.TabIndex = 0;
            this.cbRange.SelectedIndexChanged += new EventHandler(this.cbRange_SelectedIndexChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.dtpShipmentEnd);
            this.groupBox2.Controls.Add(this.dtpShipmentBegin);
            this.groupBox2.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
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
            this.dtpShipmentEnd.CalendarFont = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.dtpShipmentEnd.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.dtpShipmentEnd.Format = DateTimePickerFormat.Short;
            this.dtpShipmentEnd.Location = new System.Drawing.Point(303, 28);
            this.dtpShipmentEnd.Name = "dtpShipmentEnd";
            this.dtpShipmentEnd.Size = new System.Drawing.Size(129, 27);
            this.dtpShipmentEnd.TabIndex = 1;
            this.dtpShipmentEnd.Tag = "2";
            //
            // dtpShipmentBegin
            //
            this.dtpShipmentBegin.CalendarFont = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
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
            this.groupBox1.Location = new System.Drawing.Point(16, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 71);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Категория";
            //
            // cbDocShipmentType
            //
            this.cbDocShipmentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDocShipmentType.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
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
            this.tsDocShipment.Items.AddRange(new ToolStripItem[] { this.toolStripLabel5, this.toolStripSeparator1, this.tsbToAssignmentS, this.toolStripSeparator2, this.tsbOk2, this.tsbCancel2, this.toolStripSeparator3, this.tsbRefreshShipment, this.toolStripSeparator12 });
            this.tsDocShipment.Location = new System.Drawing.Point(0, 0);
            this.tsDocShipment.Name = "tsDocShipment";
            this.tsDocShipment.RenderMode = ToolStripRenderMode.Professional;
            this.tsDocShipment.Size = new System.Drawing.Size(1324, 44);
            this.tsDocShipment.TabIndex = 9;
            this.tsDocShipment.Text = "toolStrip1";
            //
            // toolStripLabel5
            //
            this.toolStripLabel5.AutoSize = false;
            this.toolStripLabel5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.toolStripLabel5.ForeColor = Color.Blue;
            this.toolStripLabel5.Margin = new Padding(4, 1, 0, 2);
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
            this.tsbToAssignmentS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToAssignmentS.Margin = new Padding(8, 1, 0, 2);
            this.tsbToAssignmentS.Name = "tsbToAssignmentS";
            this.tsbToAssignmentS.Size = new System.Drawing.Size(41, 40);
            this.tsbToAssignmentS.Tag = "1";
            this.tsbToAssignmentS.Text = "Задания (Enter)";
            this.tsbToAssignmentS.Click += new EventHandler(this.tsbToAssignments_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Margin = new Padding(8, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            //
            // tsbOk2
            //
            this.tsbOk2.AutoSize = false;
            this.tsbOk2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbOk2.Image = global::MultiBalance.Properties.Resources.Ok;
            this.tsbOk2.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbOk2.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbOk2.Margin = new Padding(8, 1, 0, 2);
            this.tsbOk2.Name = "tsbOk2";
            this.tsbOk2.Size = new System.Drawing.Size(41, 40);
            this.tsbOk2.Tag = "0";
            this.tsbOk2.Text = "Построить отчет (Enter)";
            this.tsbOk2.ToolTipText = "Построить отчет (Enter)";
            this.tsbOk2.Click += new EventHandler(this.tsbOk2_Click);
            //
            // tsbCancel2
            //
            this.tsbCancel2.AutoSize = false;
            this.tsbCancel2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCancel2.Image = global::MultiBalance.Properties.Resources.Cancel;
            this.tsbCancel2.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbCancel2.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbCancel2.Margin = new Padding(1, 1, 0, 2);
            this.tsbCancel2.Name = "tsbCancel2";
            this.tsbCancel2.Size = new System.Drawing.Size(41, 40);
            this.tsbCancel2.Tag = "2";
            this.tsbCancel2.Text = "Отменить построение отчета (Esc)";
            this.tsbCancel2.Click += new EventHandler(this.tsbCancel_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Margin = new Padding(8, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            //
            // tsbRefreshShipment
            //
            this.tsbRefreshShipment.AutoSize = false;
            this.tsbRefreshShipment.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbRefreshShipment.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshShipment.Image")));
            this.tsbRefreshShipment.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbRefreshShipment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRefreshShipment.Margin = new Padding(8, 1, 0, 2);
            this.tsbRefreshShipment.Name = "tsbRefreshShipment";
            this.tsbRefreshShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbRefreshShipment.Tag = "2";
            this.tsbRefreshShipment.Text = "Обновить таблицу отгрузок (F5)";
            this.tsbRefreshShipment.Click += new EventHandler(this.tsbRefresh_Click);
            //
            // toolStripSeparator12
            //
            this.toolStripSeparator12.Margin = new Padding(8, 0, 0, 0);
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 44);
            //
            // pageDocAssignment
            //
            this.pageDocAssignment.Controls.Add(this.panel28);
            this.pageDocAssignment.Controls.Add(this.panDocAssignment);
            this.pageDocAssignment.Location = new System.Drawing.Point(4, 5);
            this.pageDocAssignment.Margin = new Padding(0);
            this.pageDocAssignment.Name = "pageDocAssignment";
            this.pageDocAssignment.Size = new System.Drawing.Size(1324, 538);
            this.pageDocAssignment.TabIndex = 1;
            this.pageDocAssignment.Tag = "dgvAssignment";
            this.pageDocAssignment.Text = "tabPage2";
            this.pageDocAssignment.UseVisualStyleBackColor = true;
            //
            // panel28
            //
            this.panel28.Controls.Add(this.groupBox7);
            this.panel28.Dock = DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(0, 207);
            this.panel28.Name = "panel28";
            this.panel28.Padding = new Padding(48, 0, 0, 15);
            this.panel28.Size = new System.Drawing.Size(1324, 331);
            this.panel28.TabIndex = 14;
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.panel73);
            this.groupBox7.Dock = DockStyle.Fill;
            this.groupBox7.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox7.Location = new System.Drawing.Point(48, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1276, 316);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Задания";
            //
            // panel73
            //
            this.panel73.Controls.Add(this.dgvAssignment);
            this.panel73.Controls.Add(this.panel74);
            this.panel73.Dock = DockStyle.Fill;
            this.panel73.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.panel73.Location = new System.Drawing.Point(3, 23);
            this.panel73.Name = "panel73";
            this.panel73.Padding = new Padding(10, 0, 10, 10);
            this.panel73.Size = new System.Drawing.Size(1270, 290);
            this.panel73.TabIndex = 1;
            //
            // dgvAssignment
            //
            this.dgvAssignment.AllowUserToAddRows = false;
            this.dgvAssignment.AllowUserToDeleteRows = false;
            this.dgvAssignment.AutoGenerateColumns = false;
            this.dgvAssignment.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.Padding = new Padding(8, 2, 0, 2);
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.dgvAssignment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvAssignment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignment.Columns.AddRange(new DataGridViewColumn[] { this.AssignmentCol_Npp, this.AssignmentCol_id, this.AssignmentCol_docNo, this.AssignmentCol_timeBegin, this.AssignmentCol_timeEnd, this.AssignmentCol_weight, this.AssignmentCol_weightExecuted, this.AssignmentCol_dose, this.AssignmentCol_Culture, this.AssignmentCol_class, this.AssignmentCol_year, this.AssignmentCol_variant, this.AssignmentCol_fromIdent, this.AssignmentCol_toIdent, this.AssignmentCol_idCulture, this.AssignmentCol_idVariant, this.AssignmentCol_idClass });
            this.dgvAssignment.DataSource = this.bsAssignment;
            this.dgvAssignment.Dock = DockStyle.Left;
            this.dgvAssignment.Location = new System.Drawing.Point(10, 10);
            this.dgvAssignment.MultiSelect = false;
            this.dgvAssignment.Name = "dgvAssignment";
            this.dgvAssignment.ReadOnly = true;
            this.dgvAssignment.RowHeadersWidth = 17;
            this.dgvAssignment.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAssignment.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvAssignment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssignment.Size = new System.Drawing.Size(1300, 270);
            this.dgvAssignment.TabIndex = 20;
            this.dgvAssignment.Tag = "2";
            this.dgvAssignment.KeyDown += new KeyEventHandler(this.dgvAssignment_KeyDown);
            this.dgvAssignment.MouseDoubleClick += new MouseEventHandler(this.dgvAssignment_MouseDoubleClick);
            //
            // AssignmentCol_Npp
            //
            this.AssignmentCol_Npp.DataPropertyName = "Npp";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_Npp.DefaultCellStyle = dataGridViewCellStyle13;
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
            this.AssignmentCol_id.Visible = false;
            //
            // AssignmentCol_docNo
            //
            this.AssignmentCol_docNo.DataPropertyName = "docNo";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_docNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.AssignmentCol_docNo.HeaderText = "Док./ приказ №";
            this.AssignmentCol_docNo.MinimumWidth = 70;
            this.AssignmentCol_docNo.Name = "AssignmentCol_docNo";
            this.AssignmentCol_docNo.ReadOnly = true;
            this.AssignmentCol_docNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_docNo.Width = 90;
            //
            // AssignmentCol_timeBegin
            //
            this.AssignmentCol_timeBegin.DataPropertyName = "timeBegin";
            dataGridViewCellStyle15.Format = "G";
            this.AssignmentCol_timeBegin.DefaultCellStyle = dataGridViewCellStyle15;
            this.AssignmentCol_timeBegin.HeaderText = "Время\u00A0отгрузки, начало";
            this.AssignmentCol_timeBegin.MinimumWidth = 100;
            this.AssignmentCol_timeBegin.Name = "AssignmentCol_timeBegin";
            this.AssignmentCol_timeBegin.ReadOnly = true;
            this.AssignmentCol_timeBegin.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_timeBegin.Width = 135;
            //
            // AssignmentCol_timeEnd
            //
            this.AssignmentCol_timeEnd.DataPropertyName = "timeEnd";
            dataGridViewCellStyle16.Format = "G";
            this.AssignmentCol_timeEnd.DefaultCellStyle = dataGridViewCellStyle16;
            this.AssignmentCol_timeEnd.HeaderText = "Время\u00A0отгрузки, конец";
            this.AssignmentCol_timeEnd.MinimumWidth = 100;
            this.AssignmentCol_timeEnd.Name = "AssignmentCol_timeEnd";
            this.AssignmentCol_timeEnd.ReadOnly = true;
            this.AssignmentCol_timeEnd.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_timeEnd.Width = 135;
            //
            // AssignmentCol_weight
            //
            this.AssignmentCol_weight.DataPropertyName = "weight";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle17.Format = "N0";
            this.AssignmentCol_weight.DefaultCellStyle = dataGridViewCellStyle17;
            this.AssignmentCol_weight.HeaderText = "Вес, кг задан.";
            this.AssignmentCol_weight.MinimumWidth = 70;
            this.AssignmentCol_weight.Name = "AssignmentCol_weight";
            this.AssignmentCol_weight.ReadOnly = true;
            this.AssignmentCol_weight.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_weight.Width = 90;
            //
            // AssignmentCol_weightExecuted
            //
            this.AssignmentCol_weightExecuted.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            this.AssignmentCol_weightExecuted.DefaultCellStyle = dataGridViewCellStyle18;
            this.AssignmentCol_weightExecuted.HeaderText = "Вес, кг отгруж.";
            this.AssignmentCol_weightExecuted.MinimumWidth = 70;
            this.AssignmentCol_weightExecuted.Name = "AssignmentCol_weightExecuted";
            this.AssignmentCol_weightExecuted.ReadOnly = true;
            this.AssignmentCol_weightExecuted.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_weightExecuted.Width = 90;
            //
            // AssignmentCol_dose
            //
            this.AssignmentCol_dose.DataPropertyName = "dose";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            this.AssignmentCol_dose.DefaultCellStyle = dataGridViewCellStyle19;
            this.AssignmentCol_dose.HeaderText = "Доза, кг";
            this.AssignmentCol_dose.MinimumWidth = 70;
            this.AssignmentCol_dose.Name = "AssignmentCol_dose";
            this.AssignmentCol_dose.ReadOnly = true;
            this.AssignmentCol_dose.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_dose.Width = 90;
            //
            // AssignmentCol_Culture
            //
            this.AssignmentCol_Culture.DataPropertyName = "Culture";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_Culture.DefaultCellStyle = dataGridViewCellStyle20;
            this.AssignmentCol_Culture.HeaderText = "Культура";
            this.AssignmentCol_Culture.MinimumWidth = 70;
            this.AssignmentCol_Culture.Name = "AssignmentCol_Culture";
            this.AssignmentCol_Culture.ReadOnly = true;
            this.AssignmentCol_Culture.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // AssignmentCol_class
            //
            this.AssignmentCol_class.DataPropertyName = "Class";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_class.DefaultCellStyle = dataGridViewCellStyle21;
            this.AssignmentCol_class.HeaderText = "Класс";
            this.AssignmentCol_class.MinimumWidth = 50;
            this.AssignmentCol_class.Name = "AssignmentCol_class";
            this.AssignmentCol_class.ReadOnly = true;
            this.AssignmentCol_class.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_class.Width = 60;
            //
            // AssignmentCol_year
            //
            this.AssignmentCol_year.DataPropertyName = "year";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_year.DefaultCellStyle = dataGridViewCellStyle22;
            this.AssignmentCol_year.HeaderText = "Год";
            this.AssignmentCol_year.MinimumWidth = 50;
            this.AssignmentCol_year.Name = "AssignmentCol_year";
            this.AssignmentCol_year.ReadOnly = true;
            this.AssignmentCol_year.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_year.Width = 60;
            //
            // AssignmentCol_variant
            //
            this.AssignmentCol_variant.DataPropertyName = "variant";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_variant.DefaultCellStyle = dataGridViewCellStyle23;
            this.AssignmentCol_variant.HeaderText = "Вариант";
            this.AssignmentCol_variant.MinimumWidth = 70;
            this.AssignmentCol_variant.Name = "AssignmentCol_variant";
            this.AssignmentCol_variant.ReadOnly = true;
            this.AssignmentCol_variant.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentCol_variant.Width = 130;
            // 
            // AssignmentCol_fromIdent
            // 
            this.AssignmentCol_fromIdent.DataPropertyName = "fromIdent";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_fromIdent.DefaultCellStyle = dataGridViewCellStyle24;
            this.AssignmentCol_fromIdent.HeaderText = "Силос";
            this.AssignmentCol_fromIdent.MinimumWidth = 70;
            this.AssignmentCol_fromIdent.Name = "AssignmentCol_fromIdent";
            this.AssignmentCol_fromIdent.ReadOnly = true;
            this.AssignmentCol_fromIdent.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // AssignmentCol_toIdent
            // 
            this.AssignmentCol_toIdent.DataPropertyName = "toIdent";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentCol_toIdent.DefaultCellStyle = dataGridViewCellStyle25;
            this.AssignmentCol_toIdent.HeaderText = "Силос";
            this.AssignmentCol_toIdent.MinimumWidth = 70;
            this.AssignmentCol_toIdent.Name = "AssignmentCol_toIdent";
            this.AssignmentCol_toIdent.ReadOnly = true;
            this.AssignmentCol_toIdent.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // AssignmentCol_idCulture
            //
            this.AssignmentCol_idCulture.DataPropertyName = "idCulture";
            this.AssignmentCol_idCulture.HeaderText = "idCulture";
            this.AssignmentCol_idCulture.Name = "AssignmentCol_idCulture";
            this.AssignmentCol_idCulture.ReadOnly = true;
            this.AssignmentCol_idCulture.Visible = false;
            //
            // AssignmentCol_idVariant
            //
            this.AssignmentCol_idVariant.DataPropertyName = "idVariant";
            this.AssignmentCol_idVariant.HeaderText = "idVariant";
            this.AssignmentCol_idVariant.Name = "AssignmentCol_idVariant";
            this.AssignmentCol_idVariant.ReadOnly = true;
            this.AssignmentCol_idVariant.Visible = false;
            //
            // AssignmentCol_idClass
            //
            this.AssignmentCol_idClass.DataPropertyName = "idClass";
            this.AssignmentCol_idClass.HeaderText = "idClass";
            this.AssignmentCol_idClass.Name = "AssignmentCol_idClass";
            this.AssignmentCol_idClass.ReadOnly = true;
            this.AssignmentCol_idClass.Visible = false;
            //
            // panel74
            //
            this.panel74.Dock = DockStyle.Top;
            this.panel74.Location = new System.Drawing.Point(10, 0);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(1250, 10);
            this.panel74.TabIndex = 19;
            //
            // panDocAssignment
            //
            this.panDocAssignment.Controls.Add(this.panel16);
            this.panDocAssignment.Controls.Add(this.tsDocAssignment);
            this.panDocAssignment.Dock = DockStyle.Top;
            this.panDocAssignment.Location = new System.Drawing.Point(0, 0);
            this.panDocAssignment.Name = "panDocAssignment";
            this.panDocAssignment.Size = new System.Drawing.Size(1324, 207);
            this.panDocAssignment.TabIndex = 10;
            //
            // panel16
            //
            this.panel16.Controls.Add(this.groupBox3);
            this.panel16.Dock = DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 44);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new Padding(16, 13, 0, 15);
            this.panel16.Size = new System.Drawing.Size(1324, 163);
            this.panel16.TabIndex = 14;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.panel23);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(16, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1308, 135);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Отгрузка";
            //
            // panel23
            //
            this.panel23.Controls.Add(this.dgvAssignmentShipment);
            this.panel23.Controls.Add(this.panel43);
            this.panel23.Dock = DockStyle.Fill;
            this.panel23.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.panel23.Location = new System.Drawing.Point(3, 23);
            this.panel23.Name = "panel23";
            this.panel23.Padding = new Padding(10, 0, 10, 10);
            this.panel23.Size = new System.Drawing.Size(1302, 109);
            this.panel23.TabIndex = 1;
            //
            // dgvAssignmentShipment
            //
            this.dgvAssignmentShipment.AllowUserToAddRows = false;
            this.dgvAssignmentShipment.AllowUserToDeleteRows = false;
            this.dgvAssignmentShipment.AllowUserToOrderColumns = true;
            this.dgvAssignmentShipment.AutoGenerateColumns = false;
            this.dgvAssignmentShipment.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = SystemColors.Control;
            dataGridViewCellStyle26.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle26.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle26.Padding = new Padding(8, 2, 0, 2);
            dataGridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
            this.dgvAssignmentShipment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvAssignmentShipment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignmentShipment.Columns.AddRange(new DataGridViewColumn[] { this.AssignmentShipmentCol_1, this.AssignmentShipmentCol_2, this.AssignmentShipmentCol_3, this.AssignmentShipmentCol_4, this.AssignmentShipmentCol_5, this.AssignmentShipmentCol_6, this.AssignmentShipmentCol_7, this.AssignmentShipmentCol_8, this.AssignmentShipmentCol_9, this.AssignmentShipmentCol_10, this.AssignmentShipmentCol_11, this.AssignmentShipmentCol_12, this.AssignmentShipmentCol_13, this.AssignmentShipmentCol_14, this.AssignmentShipmentCol_15, this.AssignmentShipmentCol_16, this.AssignmentShipmentCol_17, this.AssignmentShipmentCol_18, this.AssignmentShipmentCol_19, this.AssignmentShipmentCol_20, this.AssignmentShipmentCol_21, this.dataGridViewTextBoxColumn1 });
            this.dgvAssignmentShipment.DataSource = this.bsShipment;
            this.dgvAssignmentShipment.Dock = DockStyle.Left;
            this.dgvAssignmentShipment.Enabled = false;
            this.dgvAssignmentShipment.Location = new System.Drawing.Point(10, 32);
            this.dgvAssignmentShipment.MultiSelect = false;
            this.dgvAssignmentShipment.Name = "dgvAssignmentShipment";
            this.dgvAssignmentShipment.ReadOnly = true;
            this.dgvAssignmentShipment.RowHeadersWidth = 17;
            this.dgvAssignmentShipment.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAssignmentShipment.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvAssignmentShipment.Size = new System.Drawing.Size(1332, 67);
            this.dgvAssignmentShipment.TabIndex = 20;
            this.dgvAssignmentShipment.Tag = "1";
            //
            // AssignmentShipmentCol_1
            //
            this.AssignmentShipmentCol_1.DataPropertyName = "docDate";
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "d";
            dataGridViewCellStyle27.NullValue = null;
            this.AssignmentShipmentCol_1.DefaultCellStyle = dataGridViewCellStyle27;
            this.AssignmentShipmentCol_1.HeaderText = "Дата документа";
            this.AssignmentShipmentCol_1.MinimumWidth = 70;
            this.AssignmentShipmentCol_1.Name = "AssignmentShipmentCol_1";
            this.AssignmentShipmentCol_1.ReadOnly = true;
            this.AssignmentShipmentCol_1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_1.Width = 110;
            //
            // AssignmentShipmentCol_2
            //
            this.AssignmentShipmentCol_2.DataPropertyName = "id";
            this.AssignmentShipmentCol_2.HeaderText = "id";
            this.AssignmentShipmentCol_2.Name = "AssignmentShipmentCol_2";
            this.AssignmentShipmentCol_2.ReadOnly = true;
            this.AssignmentShipmentCol_2.Resizable = DataGridViewTriState.False;
            this.AssignmentShipmentCol_2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_2.Visible = false;
            //
            // AssignmentShipmentCol_3
            //
            this.AssignmentShipmentCol_3.DataPropertyName = "docNo";
            this.AssignmentShipmentCol_3.HeaderText = "№ документа";
            this.AssignmentShipmentCol_3.MinimumWidth = 70;
            this.AssignmentShipmentCol_3.Name = "AssignmentShipmentCol_3";
            this.AssignmentShipmentCol_3.ReadOnly = true;
            this.AssignmentShipmentCol_3.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            dataGridViewCellStyle28.Format = "G";
            this.AssignmentShipmentCol_5.DefaultCellStyle = dataGridViewCellStyle28;
            this.AssignmentShipmentCol_5.HeaderText = "Время\u00A0отгрузки, начало";
            this.AssignmentShipmentCol_5.MinimumWidth = 100;
            this.AssignmentShipmentCol_5.Name = "AssignmentShipmentCol_5";
            this.AssignmentShipmentCol_5.ReadOnly = true;
            this.AssignmentShipmentCol_5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_5.Width = 135;
            //
            // AssignmentShipmentCol_6
            //
            this.AssignmentShipmentCol_6.DataPropertyName = "timeEnd";
            dataGridViewCellStyle29.Format = "G";
            this.AssignmentShipmentCol_6.DefaultCellStyle = dataGridViewCellStyle29;
            this.AssignmentShipmentCol_6.HeaderText = "Время\u00A0отгрузки, конец";
            this.AssignmentShipmentCol_6.MinimumWidth = 100;
            this.AssignmentShipmentCol_6.Name = "AssignmentShipmentCol_6";
            this.AssignmentShipmentCol_6.ReadOnly = true;
            this.AssignmentShipmentCol_6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_6.Width = 135;
            //
            // AssignmentShipmentCol_7
            //
            this.AssignmentShipmentCol_7.DataPropertyName = "weight";
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.AssignmentShipmentCol_7.DefaultCellStyle = dataGridViewCellStyle30;
            this.AssignmentShipmentCol_7.HeaderText = "Вес, кг заданный";
            this.AssignmentShipmentCol_7.MinimumWidth = 70;
            this.AssignmentShipmentCol_7.Name = "AssignmentShipmentCol_7";
            this.AssignmentShipmentCol_7.ReadOnly = true;
            this.AssignmentShipmentCol_7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_7.Width = 90;
            //
            // AssignmentShipmentCol_8
            //
            this.AssignmentShipmentCol_8.DataPropertyName = "weightToExec";
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N0";
            this.AssignmentShipmentCol_8.DefaultCellStyle = dataGridViewCellStyle31;
            this.AssignmentShipmentCol_8.HeaderText = "Вес, кг к\u00A0выполн.";
            this.AssignmentShipmentCol_8.MinimumWidth = 70;
            this.AssignmentShipmentCol_8.Name = "AssignmentShipmentCol_8";
            this.AssignmentShipmentCol_8.ReadOnly = true;
            this.AssignmentShipmentCol_8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_8.Width = 90;
            //
            // AssignmentShipmentCol_9
            //
            this.AssignmentShipmentCol_9.DataPropertyName = "weightExecuted";
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N0";
            this.AssignmentShipmentCol_9.DefaultCellStyle = dataGridViewCellStyle32;
            this.AssignmentShipmentCol_9.HeaderText = "Вес, кг отгруж.";
            this.AssignmentShipmentCol_9.MinimumWidth = 70;
            this.AssignmentShipmentCol_9.Name = "AssignmentShipmentCol_9";
            this.AssignmentShipmentCol_9.ReadOnly = true;
            this.AssignmentShipmentCol_9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_9.Width = 90;
            //
            // AssignmentShipmentCol_10
            //
            this.AssignmentShipmentCol_10.DataPropertyName = "weightRest";
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N0";
            this.AssignmentShipmentCol_10.DefaultCellStyle = dataGridViewCellStyle33;
            this.AssignmentShipmentCol_10.HeaderText = "Вес, кг остаток";
            this.AssignmentShipmentCol_10.MinimumWidth = 70;
            this.AssignmentShipmentCol_10.Name = "AssignmentShipmentCol_10";
            this.AssignmentShipmentCol_10.ReadOnly = true;
            this.AssignmentShipmentCol_10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_10.Width = 90;
            //
            // AssignmentShipmentCol_11
            //
            this.AssignmentShipmentCol_11.DataPropertyName = "dose";
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = null;
            this.AssignmentShipmentCol_11.DefaultCellStyle = dataGridViewCellStyle34;
            this.AssignmentShipmentCol_11.HeaderText = "Доза, кг";
            this.AssignmentShipmentCol_11.MinimumWidth = 70;
            this.AssignmentShipmentCol_11.Name = "AssignmentShipmentCol_11";
            this.AssignmentShipmentCol_11.ReadOnly = true;
            this.AssignmentShipmentCol_11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_11.Width = 90;
            //
            // AssignmentShipmentCol_12
            //
            this.AssignmentShipmentCol_12.DataPropertyName = "Cult";
            this.AssignmentShipmentCol_12.HeaderText = "Культура";
            this.AssignmentShipmentCol_12.MinimumWidth = 70;
            this.AssignmentShipmentCol_12.Name = "AssignmentShipmentCol_12";
            this.AssignmentShipmentCol_12.ReadOnly = true;
            this.AssignmentShipmentCol_12.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // AssignmentShipmentCol_13
            //
            this.AssignmentShipmentCol_13.DataPropertyName = "Class";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentShipmentCol_13.DefaultCellStyle = dataGridViewCellStyle35;
            this.AssignmentShipmentCol_13.HeaderText = "Класс";
            this.AssignmentShipmentCol_13.MinimumWidth = 50;
            this.AssignmentShipmentCol_13.Name = "AssignmentShipmentCol_13";
            this.AssignmentShipmentCol_13.ReadOnly = true;
            this.AssignmentShipmentCol_13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_13.Width = 60;
            //
            // AssignmentShipmentCol_14
            //
            this.AssignmentShipmentCol_14.DataPropertyName = "year";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.AssignmentShipmentCol_14.DefaultCellStyle = dataGridViewCellStyle36;
            this.AssignmentShipmentCol_14.HeaderText = "Год";
            this.AssignmentShipmentCol_14.MinimumWidth = 50;
            this.AssignmentShipmentCol_14.Name = "AssignmentShipmentCol_14";
            this.AssignmentShipmentCol_14.ReadOnly = true;
            this.AssignmentShipmentCol_14.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AssignmentShipmentCol_14.Width = 60;
            //
            // AssignmentShipmentCol_15
            //
            this.AssignmentShipmentCol_15.DataPropertyName = "Recip";
            this.AssignmentShipmentCol_15.HeaderText = "Получатель";
            this.AssignmentShipmentCol_15.MinimumWidth = 70;
            this.AssignmentShipmentCol_15.Name = "AssignmentShipmentCol_15";
            this.AssignmentShipmentCol_15.ReadOnly = true;
            this.AssignmentShipmentCol_15.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.AssignmentShipmentCol_16.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.panel43.Dock = DockStyle.Top;
            this.panel43.Location = new System.Drawing.Point(10, 0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(1282, 32);
            this.panel43.TabIndex = 19;
            //
            // lblAssignmentShipment
            //
            this.lblAssignmentShipment.AutoSize = true;
            this.lblAssignmentShipment.Dock = DockStyle.Left;
            this.lblAssignmentShipment.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblAssignmentShipment.ForeColor = SystemColors.ControlText;
            this.lblAssignmentShipment.Location = new System.Drawing.Point(0, 0);
            this.lblAssignmentShipment.Name = "lblAssignmentShipment";
            this.lblAssignmentShipment.Padding = new Padding(0, 3, 0, 0);
            this.lblAssignmentShipment.Size = new System.Drawing.Size(129, 22);
            this.lblAssignmentShipment.TabIndex = 0;
            this.lblAssignmentShipment.Text = "Перемещение";
            //
            // tsDocAssignment
            //
            this.tsDocAssignment.AutoSize = false;
            this.tsDocAssignment.GripStyle = ToolStripGripStyle.Hidden;
            this.tsDocAssignment.Items.AddRange(new ToolStripItem[] { this.toolStripLabel4, this.toolStripSeparator4, this.tsbToShipment, this.toolStripSeparator5, this.tsbOk, this.tsbCancel, this.toolStripSeparator6, this.tsbRefreshAssignment, this.toolStripSeparator7 });
            this.tsDocAssignment.Location = new System.Drawing.Point(0, 0);
            this.tsDocAssignment.Name = "tsDocAssignment";
            this.tsDocAssignment.RenderMode = ToolStripRenderMode.Professional;
            this.tsDocAssignment.Size = new System.Drawing.Size(1324, 44);
            this.tsDocAssignment.TabIndex = 8;
            this.tsDocAssignment.Text = "toolStrip1";
            //
            // toolStripLabel4
            //
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.toolStripLabel4.ForeColor = Color.Blue;
            this.toolStripLabel4.Margin = new Padding(4, 1, 0, 2);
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
            this.tsbToShipment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToShipment.Margin = new Padding(8, 1, 0, 2);
            this.tsbToShipment.Name = "tsbToShipment";
            this.tsbToShipment.Size = new System.Drawing.Size(41, 40);
            this.tsbToShipment.Tag = "0";
            this.tsbToShipment.Text = "Отгрузки (Backspace)";
            this.tsbToShipment.Click += new EventHandler(this.tsbToShipment_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Margin = new Padding(8, 0, 0, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 44);
            //
            // tsbOk
            //
            this.tsbOk.AutoSize = false;
            this.tsbOk.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbOk.Image = global::MultiBalance.Properties.Resources.Ok;
            this.tsbOk.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbOk.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbOk.Margin = new Padding(8, 1, 0, 2);
            this.tsbOk.Name = "tsbOk";
            this.tsbOk.Size = new System.Drawing.Size(41, 40);
            this.tsbOk.Tag = "0";
            this.tsbOk.Text = "Построить отчет (Enter)";
            this.tsbOk.ToolTipText = "Построить отчет (Enter)";
            this.tsbOk.Click += new EventHandler(this.tsbOk_Click);
            //
            // tsbCancel
            //
            this.tsbCancel.AutoSize = false;
            this.tsbCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCancel.Image = global::MultiBalance.Properties.Resources.Cancel;
            this.tsbCancel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbCancel.Margin = new Padding(1, 1, 0, 2);
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(41, 40);
            this.tsbCancel.Tag = "2";
            this.tsbCancel.Text = "Отменить построение отчета (Esc)";
            this.tsbCancel.Click += new EventHandler(this.tsbCancel_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Margin = new Padding(8, 0, 0, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 44);
            //
            // tsbRefreshAssignment
            //
            this.tsbRefreshAssignment.AutoSize = false;
            this.tsbRefreshAssignment.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbRefreshAssignment.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshAssignment.Image")));
            this.tsbRefreshAssignment.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbRefreshAssignment.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRefreshAssignment.Margin = new Padding(8, 1, 0, 2);
            this.tsbRefreshAssignment.Name = "tsbRefreshAssignment";
            this.tsbRefreshAssignment.Size = new System.Drawing.Size(41, 40);
            this.tsbRefreshAssignment.Tag = "2";
            this.tsbRefreshAssignment.Text = "Обновить таблицу заданий (F5)";
            this.tsbRefreshAssignment.Click += new EventHandler(this.tsbRefresh_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Margin = new Padding(8, 0, 0, 0);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 44);
            //
            // FrmAssignmentSelectRep
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1332, 547);
            this.Controls.Add(this.tabControlDoc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1600, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "FrmAssignmentSelectRep";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Создание отчёта";
            this.Load += new EventHandler(this.frmAssignmentSelect_Load);
            this.Shown += new EventHandler(this.FrmAssignmentSelect_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAssignmentSelect_KeyDown);
            ((ISupportInitialize)(this.bsShipment)).EndInit();
            ((ISupportInitialize)(this.dsBalance)).EndInit();
            ((ISupportInitialize)(this.bsAssignment)).EndInit();
            this.tabControlDoc.ResumeLayout(false);
            this.pageDocShipment.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.panel76.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvShipment)).EndInit();
            this.panDocShipment.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tsDocShipment.ResumeLayout(false);
            this.tsDocShipment.PerformLayout();
            this.pageDocAssignment.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAssignment)).EndInit();
            this.panDocAssignment.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAssignmentShipment)).EndInit();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.tsDocAssignment.ResumeLayout(false);
            this.tsDocAssignment.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Category filter for the shipment fetch. Its setter both stores the value and reloads.
        /// </summary>
        private int ShipmentsType {
            get {
                return this.shipmentsType;
            }
            // Setting the type immediately refetches shipments for the current date range.
            set {
                this.shipmentsType = value;
                // The reload also recomputes the drill-down and OK flags from the new row count.
                this.fillShipment(true);
            }
        }

        private DateTime ShipmentsBegin {
            get {
                return this.shipmentsBegin;
            }
            // The time of day is dropped, so the range passed to the adapter starts at midnight.
            // Example: 14:35 on 3 Mar is stored as 00:00 on 3 Mar.
            set {
                this.shipmentsBegin = new DateTime(value.Year, value.Month, value.Day);
            }
        }

        private DateTime ShipmentsEnd {
            get {
                return this.shipmentsEnd;
            }
            // The end bound is truncated the same way. Example: 23:10 on 5 Mar is stored as 00:00
            // on 5 Mar.
            set {
                this.shipmentsEnd = new DateTime(value.Year, value.Month, value.Day);
            }
        }

        private bool CanToWeighing {
            get {
                return this.canToWeighing;
            }
            // Each of these flags also enables or disables its toolbar button, so the button state
            // never drifts from the flag.
            set {
                this.tsbOk.Enabled = this.canToWeighing = value;
            }
        }

        private bool CanToAssignmentS {
            get {
                return this.canToAssignmentS;
            }
            set {
                this.tsbToAssignmentS.Enabled = this.canToAssignmentS = value;
            }
        }

        private bool CanToAssignmentS2 {
            get {
                return this.canToAssignmentS2;
            }
            set {
                this.tsbOk2.Enabled = this.canToAssignmentS2 = value;
            }
        }

        private int AssignmentVariantDgv {
            get {
                return this.assignmentVariantDgv;
            }
            // Sets the source and target column headers for the assignment grid. Values outside
            // 1..7 leave both headers empty.
            set {
                this.assignmentVariantDgv = value;
                string assignmentFromIdent = string.Empty;
                string assignmentToIdent = string.Empty;
                switch (this.assignmentVariantDgv) {
                    case 1:
                        assignmentFromIdent = "Силос";
                        assignmentToIdent = "Силос";
                        break;

                    case 2:
                        assignmentFromIdent = "Автомобиль";
                        assignmentToIdent = "Силос";
                        break;

                    case 3:
                        assignmentFromIdent = "Вагон";
                        assignmentToIdent = "Силос";
                        break;

                    case 4:
                        assignmentFromIdent = "Судно";
                        assignmentToIdent = "Силос";
                        break;

                    case 5:
                        assignmentFromIdent = "Силос";
                        assignmentToIdent = "Автомобиль";
                        break;

                    case 6:
                        assignmentFromIdent = "Силос";
                        assignmentToIdent = "Вагон";
                        break;

                    case 7:
                        assignmentFromIdent = "Силос/ транспорт";
                        assignmentToIdent = "Судно";
                        break;
                }
                // Columns are looked up by their designer Name. Renaming either column would make
                // the lookup return null and this assignment fail.
                this.dgvAssignment.Columns["AssignmentCol_fromIdent"].HeaderText = assignmentFromIdent;
                this.dgvAssignment.Columns["AssignmentCol_toIdent"].HeaderText = assignmentToIdent;
            }
        }

        /// <summary>
        /// Read by the caller when RangeType is 0. Both values are whole days.
        /// </summary>
        public DateTime PeriodBegin {
            get => this.periodBegin;
            set => this.periodBegin = value;
        }

        public DateTime PeriodEnd {
            get => this.periodEnd;
            set => this.periodEnd = value;
        }

        /// <summary>
        /// With bRefill false, only focus and the button states are updated from the rows already
        /// loaded.
        /// </summary>
        private void fillShipment(bool bRefill) {
            if (bRefill)
            {
                // Type 0 loads every category through FillAll. Types 1..7 from the combo fit in
                // the byte cast.
                if (this.ShipmentsType == 0)
                {
                    this.taShipment.FillAll(this.dsBalance.Shipment, this.ShipmentsBegin, this.ShipmentsEnd);
                }
                else
                {
                    this.taShipment.Fill(this.dsBalance.Shipment, (byte) this.ShipmentsType, this.ShipmentsBegin, this.ShipmentsEnd);
                }
            }
            // Focus is moved to the shipment grid so Enter and F5 reach its KeyDown handler.
            this.dgvShipment.Focus();
            // Range index 2 (assignment) enables drill-down to assignments. Any other range allows
            // OK directly on the shipment page. Both stay off when no shipments are listed.
            this.CanToAssignmentS = (this.dgvShipment.Rows.Count > 0) && (this.cbRange.SelectedIndex == 2);
            this.CanToAssignmentS2 = (this.dgvShipment.Rows.Count > 0) && (this.cbRange.SelectedIndex != 2);
        }

        /// <summary>
        /// Loads the assignments of shipment id into the Assignment table. With bRefill false, only
        /// focus and CanToWeighing are updated.
        /// </summary>
        private void fillAssignment(bool bRefill, int id) {
            if (bRefill)
            {
                // The table is cleared here so Npp numbering restarts before the adapter adds
                // rows.
                this.tableNppClear(this.dsBalance.Assignment);
                this.taAssignment.Fill(this.dsBalance.Assignment, id);
            }
            this.dgvAssignment.Focus();
            // OK on the assignment page needs at least one assignment row.
            this.CanToWeighing = this.dgvAssignment.Rows.Count > 0;
        }

        /// <summary>
        /// Clears the table and restarts the Npp auto-increment at 1. Seed and step are flipped to
        /// -1 and back to 1 so the counter is re-seeded even though the final values match the old
        /// ones. Without this, row numbers would continue from the previous shipment's rows.
        /// </summary>
        private void tableNppClear(DataTable table) {
            table.Clear();
            table.Columns["Npp"].AutoIncrementStep = -1L;
            table.Columns["Npp"].AutoIncrementSeed = -1L;
            table.Columns["Npp"].AutoIncrementStep = 1L;
            table.Columns["Npp"].AutoIncrementSeed = 1L;
        }

        private void frmAssignmentSelect_Load(object sender, EventArgs e) {
            // Load runs again each time the same instance is shown. The first time sets defaults;
            // later times refresh the data and reselect the last row.
            if (!this.Loaded)
            {
                // The dates must be set before the combo indices, because changing the category
                // index triggers a fill that uses these dates.
                this.ShipmentsBegin = DateTime.Now;
                this.ShipmentsEnd = DateTime.Now;
                // The right-hand assignment runs first. Setting the category index from -1 to 0
                // raises its change event, which sets ShipmentsType to 1 and fills shipments.
                // Setting the range index to 0 then recomputes the button flags.
                this.cbRange.SelectedIndex = this.cbDocShipmentType.SelectedIndex = 0;
                // The picker handlers are attached only after the initial setup. From then on, any
                // date change refetches shipments.
                this.dtpShipmentBegin.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
                this.dtpShipmentEnd.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
                this.Loaded = true;
            }
            else
            {
                // Reloads the shipment grid, and the assignment grid if that page is shown,
                // reselecting rows by id. The stored currIndex is then made current when
                // drill-down is allowed.
                this.dgv_Refresh_Focus();
                if (this.CanToAssignmentS)
                {
                    this.dgvShipment.CurrentCell = this.dgvShipment[0, this.currIndex];
                }
            }
        }

        /// <summary>
        /// Only Escape is handled here. Enter, Backspace and F5 are handled by the grids.
        /// </summary>
        private void frmAssignmentSelect_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so Escape cancels from any control on either page.
                this.ModalResultCancel();
            }
        }

        private void cbDocShipmentType_SelectedIndexChanged(object sender, EventArgs e) {
            // Combo indices 0..6 map to types 1..7. Type 0, which loads all categories, never
            // comes from this combo.
            this.ShipmentsType = this.cbDocShipmentType.SelectedIndex + 1;
        }

        private void dtpShipment_ValueChanged(object sender, EventArgs e) {
            // Both handlers are detached so that correcting the other picker below does not
            // re-enter this method and clamp again in the opposite direction. They are reattached
            // at the end.
            this.dtpShipmentBegin.ValueChanged -= new EventHandler(this.dtpShipment_ValueChanged);
            this.dtpShipmentEnd.ValueChanged -= new EventHandler(this.dtpShipment_ValueChanged);
            // The cast holds because this handler is attached only to the two date pickers.
            DateTimePicker picker = (DateTimePicker) sender;
            DateTime time = picker.Value;
            // Tag "1" marks the begin picker and "2" the end picker. The span is kept between zero
            // and three months. Example: with the end on 30 May, moving the begin to 15 Jan pulls
            // the end to 15 Apr.
            if (((string) picker.Tag) == "1")
            {
                if (this.dtpShipmentEnd.Value < time)
                {
                    // An end before the new begin is moved up to the begin, giving a single-day
                    // range.
                    this.dtpShipmentEnd.Value = time;
                }
                else
                {
                    // AddMonths clamps to the month's last day. A begin of 30 Nov therefore allows
                    // an end up to 28 or 29 Feb.
                    time = time.AddMonths(3);
                    if (this.dtpShipmentEnd.Value > time)
                    {
                        this.dtpShipmentEnd.Value = time;
                    }
                }
                // The properties are read back from the pickers after the correction, so the query
                // always uses the clamped range.
                this.ShipmentsBegin = picker.Value;
                this.ShipmentsEnd = this.dtpShipmentEnd.Value;
                this.fillShipment(true);
            }
            else
            {
                if (this.dtpShipmentBegin.Value > time)
                {
                    // A begin after the new end is moved down to the end, giving a single-day
                    // range.
                    this.dtpShipmentBegin.Value = time;
                }
                else
                {
                    // Mirror of the begin case. With the begin on 1 Jan, moving the end to 20 Jun
                    // pulls the begin to 20 Mar.
                    time = time.AddMonths(-3);
                    if (this.dtpShipmentBegin.Value < time)
                    {
                        this.dtpShipmentBegin.Value = time;
                    }
                }
                this.ShipmentsBegin = this.dtpShipmentBegin.Value;
                this.ShipmentsEnd = picker.Value;
                this.fillShipment(true);
            }
            // Reattached only after the fill, so the corrections made above never raise a second
            // pass.
            this.dtpShipmentBegin.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
            this.dtpShipmentEnd.ValueChanged += new EventHandler(this.dtpShipment_ValueChanged);
        }

        private void FrmAssignmentSelect_Shown(object sender, EventArgs e) {
            // Restores the row from the previous showing of this instance.
            if (this.currIndex != -1)
            {
                this.dgvShipment.CurrentCell = this.dgvShipment[0, this.currIndex];
            }
            this.dgvShipment.Focus();
            // Leaves the single-row header grid without a highlighted row.
            this.dgvAssignmentShipment.ClearSelection();
        }

        /// <summary>
        /// Drills into the selected shipment. This path is reached only while CanToAssignmentS is
        /// true, so the grid has rows and SelectedRows[0] exists.
        /// </summary>
        private void tsbToAssignments_Click(object sender, EventArgs e) {
            // Cells are indexed by the Columns collection order, not display order, so user column
            // reordering is harmless. Cell 1 is the hidden id and cell 3 the hidden type; changing
            // the AddRange order breaks these reads.
            int shipmentId = (int) this.dgvShipment.SelectedRows[0].Cells[1].Value;
            // Assignments are loaded before the page switch so the grid is filled when it becomes
            // visible.
            this.fillAssignment(true, shipmentId);
            this.tabControlDoc.SelectedIndex = 1;
            // The shipment type is 1-based, as the header codes are. Subtracting 1 gives the index of
            // its category name in cbDocShipmentType.
            this.AssignmentVariantDgv = Convert.ToInt32(this.dgvShipment.SelectedRows[0].Cells[3].Value);
            // The type read from the row must be 1..7, or this Items lookup goes out of range.
            this.lblAssignmentShipment.Text = this.cbDocShipmentType.Items[this.AssignmentVariantDgv - 1].ToString();
            // The header grid is rebound to a filtered view holding only the chosen shipment. This
            // stops it from listing every row of bsShipment.
            DataView view = new DataView(this.dsBalance.Shipment);
            // Example: shipment id 42 gives the filter "id = 42", so the view shows that one row.
            view.RowFilter = "id = " + shipmentId.ToString();
            this.dgvAssignmentShipment.DataSource = view;
            this.dgvAssignmentShipment.ClearSelection();
            this.dgvAssignment.Focus();
        }

        /// <summary>
        /// Only switches pages. The loaded assignments and the header grid's view stay as they are
        /// until the next drill-down.
        /// </summary>
        private void tsbToShipment_Click(object sender, EventArgs e) {
            this.tabControlDoc.SelectedIndex = 0;
            this.dgvShipment.Focus();
        }

        /// <summary>
        /// Enter drills down when allowed and F5 refreshes. Other keys pass to the grid unchanged.
        /// </summary>
        private void dgvShipment_KeyDown(object sender, KeyEventArgs e) {
            bool suppressKeyPress = false;
            switch (e.KeyCode) {
                case Keys.Return:
                    if (this.CanToAssignmentS)
                    {
                        this.tsbToAssignments_Click(null, null);
                    }
                    // Enter is always consumed so the grid does not move to the next row, even
                    // when drill-down is not allowed.
                    suppressKeyPress = true;
                    break;

                case Keys.F5:
                    this.dgv_Refresh_Focus();
                    suppressKeyPress = true;
                    break;
            }
            e.SuppressKeyPress = suppressKeyPress;
        }

        /// <summary>
        /// Backspace returns to the shipment page, Enter confirms when assignments exist, and F5
        /// refreshes.
        /// </summary>
        private void dgvAssignment_KeyDown(object sender, KeyEventArgs e) {
            bool suppressKeyPress = false;
            switch (e.KeyCode) {
                case Keys.Back:
                    this.tsbToShipment_Click(null, null);
                    suppressKeyPress = true;
                    break;

                case Keys.Return:
                    // Enter is consumed only when it confirms the dialog. Otherwise the grid keeps
                    // its default Enter handling.
                    if (this.CanToWeighing)
                    {
                        this.ModalResultOk();
                        suppressKeyPress = true;
                    }
                    break;

                case Keys.F5:
                    this.dgv_Refresh_Focus();
                    suppressKeyPress = true;
                    break;
            }
            e.SuppressKeyPress = suppressKeyPress;
        }

        /// <summary>
        /// The toolbar OK on the assignment page. tsbOk2 on the shipment page calls the same
        /// method.
        /// </summary>
        private void tsbOk_Click(object sender, EventArgs e) {
            this.ModalResultOk();
        }

        /// <summary>
        /// Reads the current selection, not values cached at drill-down. For range 1 the selected
        /// shipment row is used, and for range 2 the selected assignment row.
        /// </summary>
        private void ModalResultOk() {
            // The same +1 mapping as the category combo, giving types 1..7.
            this.RepType = this.cbDocShipmentType.SelectedIndex + 1;
            this.RangeType = this.cbRange.SelectedIndex;
            switch (this.RangeType) {
                case 0:
                    {
                        DateTime time = this.dtpShipmentBegin.Value;
                        // The period is returned as whole days, with no time part.
                        this.PeriodBegin = new DateTime(time.Year, time.Month, time.Day);
                        time = this.dtpShipmentEnd.Value;
                        this.PeriodEnd = new DateTime(time.Year, time.Month, time.Day);
                        break;
                    }
                case 1:
                    // Cell 1 of the shipment grid is the hidden id column.
                    this.ShipmentId = (int) this.dgvShipment.SelectedRows[0].Cells[1].Value;
                    break;

                case 2:
                    this.AssignId = (int)this.dgvAssignment.SelectedRows[0].Cells[1].Value;
                    // Cell 0 is Npp, the row's position in the list, not a database key.
                    this.AssignNo = (int)this.dgvAssignment.SelectedRows[0].Cells[0].Value;
                    break;
            }
            // Assigning DialogResult closes the dialog when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void tsbCancel_Click(object sender, EventArgs e) {
            this.ModalResultCancel();
        }

        /// <summary>
        /// Sets only DialogResult. The public output fields keep whatever values they held before.
        /// </summary>
        private void ModalResultCancel() {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With the assignment range, a double-click drills down. With any other range it confirms
        /// at once, provided shipments are listed.
        /// </summary>
        private void dgvShipment_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (this.CanToAssignmentS)
            {
                this.tsbToAssignments_Click(null, null);
            }
            else if (this.CanToAssignmentS2)
            {
                this.ModalResultOk();
            }
        }

        /// <summary>
        /// Confirms only when the assignment grid has rows, matching Enter on that grid.
        /// </summary>
        private void dgvAssignment_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (this.CanToWeighing)
            {
                this.ModalResultOk();
            }
        }

        private void dgvShipment_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Remembered so the selected row can be restored when the dialog is shown again.
            this.currIndex = e.RowIndex;
        }

        /// <summary>
        /// Uses the same flag rules as fillShipment but does not refetch, because changing the
        /// range does not change which shipments apply.
        /// </summary>
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e) {
            this.CanToAssignmentS = (this.dgvShipment.Rows.Count > 0) && (this.cbRange.SelectedIndex == 2);
            this.CanToAssignmentS2 = (this.dgvShipment.Rows.Count > 0) && (this.cbRange.SelectedIndex != 2);
            this.dgvShipment.Focus();
        }

        private void tsbOk2_Click(object sender, EventArgs e) {
            this.ModalResultOk();
        }

        /// <summary>
        /// Refills through fillShipment, so the flags are recomputed too. Then it moves the current
        /// cell to the row whose id matches, or to row 0 if that id is gone.
        /// </summary>
        private void dgvFocusShipment(bool bRefill, int? id) {
            this.fillShipment(bRefill);
            if (bRefill && id.HasValue)
            {
                DataGridViewRowCollection rows = this.dgvShipment.Rows;
                if (rows.Count > 0)
                {
                    this.dgvShipment.CurrentCell = this.dgvShipment[0, this.idToRowIndex(rows, id.Value)];
                }
            }
        }

        /// <summary>
        /// Same pattern for assignments, reloading by idShipment and reselecting by assignment id.
        /// </summary>
        private void dgvFocusAssignment(bool bRefill, int? id, int idShipment) {
            this.fillAssignment(bRefill, idShipment);
            if (bRefill && id.HasValue)
            {
                DataGridViewRowCollection rows = this.dgvAssignment.Rows;
                if (rows.Count > 0)
                {
                    this.dgvAssignment.CurrentCell = this.dgvAssignment[0, this.idToRowIndex(rows, id.Value)];
                }
            }
        }

        /// <summary>
        /// Returns 0 when the id is no longer present, so the selection falls back to the first
        /// row.
        /// </summary>
        private int idToRowIndex(DataGridViewRowCollection rows, int id) {
            int index = 0;
            // Linear scan over cell 1, the id column. Example: with ids 7, 9 and 12, id 9 gives
            // index 1 and id 5 gives 0.
            foreach (DataGridViewRow row in rows)
            {
                if (((int) row.Cells[1].Value) == id)
                {
                    index = row.Index;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// With an empty shipment grid, nothing is refetched. SelectedRows[0] is read only after
        /// the row count check.
        /// </summary>
        private void dgv_Refresh_Focus() {
            if (this.dgvShipment.Rows.Count > 0)
            {
                // Ids are captured before the refill so the same shipment and assignment can be
                // reselected by id afterwards, even if row positions change.
                int rowId = (int) this.dgvShipment.SelectedRows[0].Cells[1].Value;
                this.dgvFocusShipment(true, rowId);
                // Assignments are refetched only while the assignment page is shown.
                if (this.tabControlDoc.SelectedIndex > 0)
                {
                    this.dgvAssignmentShipment.ClearSelection();
                    // Assignments are reloaded only if rows were shown before, since the selected
                    // assignment id is needed to restore the selection.
                    if (this.dgvAssignment.Rows.Count > 0)
                    {
                        int assignId = (int) this.dgvAssignment.SelectedRows[0].Cells[1].Value;
                        this.dgvFocusAssignment(true, assignId, rowId);
                    }
                }
            }
        }

        /// <summary>
        /// Handles both refresh buttons. Which grids reload depends on the page shown.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e) {
            this.dgv_Refresh_Focus();
        }
    }
}
