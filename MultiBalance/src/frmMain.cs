/*
 * Declares the per-instance state of the main window as one part of a partial Form class, whose
 * other parts supply its behaviour. The state falls into four kinds. The first is flags and values
 * that track sign-in, report readiness, document editing and which settings sections have changed.
 * The second is references to Windows Forms controls, grouped by tab and repeated per balance or
 * terminal number. The third is typed DataSets with BindingSource and TableAdapter pairs that
 * carry database rows to grids and editors, and the fourth is delegates and dialogs used for
 * editing and file selection. Apart from the keyCrypt constant, every field belongs to one form
 * instance, and all are private except ten labels inside the panWeighDone panels.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MultiBalance.Dialogs;

namespace MultiBalance
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// A const string is copied into every place that reads it when the code is compiled, so a
		/// new value here only takes effect once the whole assembly is rebuilt.
		/// </summary>
		private const string keyCrypt = "CHANGE_ME_KEY"; // ключ шифрования

        /// <summary>
        /// Kept apart from reportProdOk below, so the two flags can differ; each starts false and
        /// changes only when code writes it.
        /// </summary>
        private bool reportOk;

        private bool reportProdOk;

        /// <summary>
        /// A string field with no initializer starts null. Concatenating it with other text treats
        /// null as empty, but reading Length or calling Trim on it throws NullReferenceException
        /// until it is assigned.
        /// </summary>
        private string sRepCaption;

		// Циклограмма
		private FileStream fsCycle;

		/// <summary>
		/// Stays null until it is assigned. Code that reads it must not assume a buffer exists just
		/// because the form was built.
		/// </summary>
		private byte[] bytesCycle;

		/// <summary>
		/// Starts at NONE, so any check on authState made before sign-in sees the "no mode" state,
		/// not one of the working modes.
		/// </summary>
		private EAuthState authState = EAuthState.NONE;

		// Фоновый worker
		private BgWorker bgWorker;

		/// <summary>
		/// Starts false. It is a plain field, so nothing resets it except code that writes it
		/// explicitly.
		/// </summary>
		private bool DropDownOpened = false;

		/// <summary>
		/// This is the initial application state, set when the form is created, before any sign-in
		/// has happened.
		/// </summary>
		private EAppAuthState appAuthState = EAppAuthState.CLOSE;

		/// <summary>
		/// Starts false, so nothing treats the form as closing because of a restore until code sets
		/// this flag.
		/// </summary>
		private bool restoreClose = false;

		/// <summary>
		/// Each terminal gets its own selector instance, made once by the first click of its archive
		/// button (btnTermArchN_Click), and each keeps its own state between uses.
		/// </summary>
		private FrmTermArchSelect frmTermArchSelect1;
		/// <summary>
		/// Like frmTermArchSelect1, the fields for terminals 2 to 5 hold null until their first
		/// click, so code outside the click handlers must test for null before using one.
		/// </summary>
		private FrmTermArchSelect frmTermArchSelect2;
		private FrmTermArchSelect frmTermArchSelect3;
		private FrmTermArchSelect frmTermArchSelect4;
		private FrmTermArchSelect frmTermArchSelect5;

		/// <summary>
		/// This single instance is created together with the form and is shared by every weight
		/// update started from this form.
		/// </summary>
		private FrmUpdateWeighing frmUpdateWeighing = new FrmUpdateWeighing();

		/// <summary>
		/// Each control field from here on is a reference that holds null until assigned. A control
		/// appears on screen only once it is added to a parent's Controls collection, and only the
		/// thread that created it may read or change it.
		/// </summary>
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel tsslDocShipmentType;
		private Panel panBackground;
		private Panel panMenu;
		private Panel panWorkspace;
		private TableLayoutPanel tableLayoutPanel1;
		private Button btnDoc;
		private Button btnAuth;
		private Button btnBal;
		private Button btnParam;
		private Button btnRep;
		private Panel panel3;
		private PictureBox pictureBox1;
		/// <summary>
		/// A TabControl raises Selecting before a page switch and Selected after it. A Selecting
		/// handler can set Cancel to keep the current page, which blocks switches made from code as
		/// well as clicks.
		/// </summary>
		private TabControl tabControlMain;
		private TabPage pageMainDoc;
		private TabPage pageMainAuth;
		private TableLayoutPanel tableLayoutPanel2;
		private Label lblLogin;
		private Label lblPassword;
		private TabPage pageMainParams;
		private TextBox tbLogin;
		private ToolStrip tsMainAuth;
		private ToolStripButton tsbAutorization;
		/// <summary>
		/// dsBalance is one of four typed DataSet instances here, along with dsBalanceRep,
		/// dsBalanceAlarm and dsCorrWeight. Each instance owns its own DataTables, so filling a
		/// table in one does not refresh any table in another.
		/// </summary>
		private BalanceDataSet dsBalance;
		/// <summary>
		/// A BindingSource keeps a current position into its list. Edits typed into bound controls
		/// stay pending on the current row until EndEdit is called or the position moves, so a
		/// TableAdapter Update run before that does not send them.
		/// </summary>
		private BindingSource bsShipment;
		/// <summary>
		/// A designer-made TableAdapter's Fill clears the target DataTable first while
		/// ClearBeforeFill is true, its default. Update sends an insert, update or delete chosen by
		/// each row's RowState, and rows left Unchanged are not sent.
		/// </summary>
		private BalanceDataSetTableAdapters.TAShipment taShipment;
		private TabControl tabControlDoc;
		private TabPage pageDocShipment;
		private TabPage pageDocAssignment;
		private TabPage pageDocWeighing;
		private Panel panDocShipment;
		private Panel panDocAssignment;
		private ToolStrip tsDocAssignment;
		private ToolStripButton tsbToShipment;
		private ToolStripButton tsbToWeighing;
		private Panel panDocWeighing;
		private ToolStrip tsDocWeighing;
		private ToolStripButton tsbToAssignmentW;
		private BindingSource bsAssignment;
		private BalanceDataSetTableAdapters.TAAssignment taAssignment;
		private BindingSource bsWeighing;
		private ToolStripButton toolStripButton3;
		private ToolStrip tsDocShipment;
		private ToolStripButton toolStripButton2;
		private ToolStripButton tsbToAssignmentS;
		private ToolStripStatusLabel tsslDocShipment;
		private ToolStripStatusLabel tsslDocAssignment;
		private ToolStripButton tsbAddAssignment;
		private ToolStripButton tsbEditAssignment;
		private ToolStripButton tsbDeleteAssignment;
		private ToolStripButton tsbAddShipment;
		private ToolStripButton tsbEditShipment;
		private ToolStripButton tsbDeleteShipment;
		private TabPage pageMainDocEdit;
		private Panel panDocEdit;
		private ToolStrip tsDocEdit;
		private ToolStripButton tsbDocEditOk;
		private ToolStripButton tsbDocEditCancel;
		private TabControl tabControlDocEdit;
		private TabPage pageDocShipmentEdit;
		private TabPage pageDocAssignmentEdit;
		private TableLayoutPanel tlPanelDocShipmentEdit;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		/// <summary>
		/// Assigning a DateTimePicker Value below MinDate or above MaxDate throws
		/// ArgumentOutOfRangeException. DateTime.MinValue, which shipmentsBegin and shipmentsEnd
		/// hold until assigned, lies below the default MinDate.
		/// </summary>
		private DateTimePicker dtpDocShipmentEdit_docDate;
		private TextBox tbDocShipmentEdit_docNo;
		/// <summary>
		/// TextBox.Text is a string, so a weight or dose typed here must be parsed before use. With
		/// culture-aware double.Parse or decimal.Parse the decimal separator follows the current
		/// culture, so "12.5" and "12,5" do not parse alike on every machine.
		/// </summary>
		private TextBox tbDocShipmentEdit_weight;
		private TextBox tbDocShipmentEdit_dose;
		private TextBox tbDocShipmentEdit_docCreateTime;
		private TextBox tbDocShipmentEdit_docCreateUser;
		/// <summary>
		/// When a ComboBox is bound through DataSource with ValueMember set, SelectedValue is null
		/// while no item is selected, so code that casts SelectedValue to a number must handle that
		/// case first.
		/// </summary>
		private ComboBox cbDocShipmentEdit_Culture;
		private ComboBox cbDocShipmentEdit_Recipient;
		private ComboBox cbDocShipmentEdit_Sender;
		private Label lblDocShipmentEditType;
		private BindingSource bsCulture;
		private BalanceDataSetTableAdapters.TACulture taCulture;
		private BindingSource bsFirmRRef;
		private BalanceDataSetTableAdapters.TAFirmRRef taFirmRRef;
		private BindingSource bsFirmSRef;
		private BalanceDataSetTableAdapters.TAFirmSRef taFirmSRef;
		private TableLayoutPanel tlPanelDocAssignmentEdit;
		private Label lblDocAssignmentEditType;
		private Label label16;
		private Label label21;
		private Label label39;
		private Label label40;
		private Label label42;
		private TextBox tbDocAssignmentEdit_docCreateTime;
		private TextBox tbDocAssignmentEdit_docCreateUser;
		private ComboBox cbDocAssignmentEdit_Variant;
		private BindingSource bsVariant;
		private BalanceDataSetTableAdapters.TAVariant taVariant;
		private TabPage pageMainBalance;
		/// <summary>
		/// The five balance panels repeat one layout, with their controls suffixed by the balance
		/// number, and a layout change made to one panel is not carried to the others. The pbLed
		/// pairs follow a different pattern: balance N uses pbLed(2N-1) and pbLed(2N), so balance 3
		/// uses pbLed5 and pbLed6.
		/// </summary>
		private Panel panBalance1;
		private TableLayoutPanel tableLayoutPanel3;
		private Panel panel4;
		private Panel panControl1;
		private Panel panel24;
		private Panel panel30;
		private PictureBox pictureBox2;
		private PictureBox pbHValve1;
		private PictureBox pbLValve1;
		private PictureBox pbLed2;
		private PictureBox pbLed1;
		private Label label27;
		private Panel panel5;
		private Label lblBalance1_Caption;
		private Label lblBalance1_AssignmentState;
		private Panel panel6;
		private TextBox tbBalance1_doseAssign;
		private Label label64;
		private TextBox tbBalance1_weightAssign;
		private Label label33;
		private Panel panel7;
		private TextBox tbBalance1_weightRest;
		private Label label65;
		private TextBox tbBalance1_weightShipped;
		private Label label66;
		private Panel panel31;
		private TextBox tbBalance1_weight;
		private Label label50;
		private Button btnBalance1_SelAssign;
		private Panel panel29;
		private Label lblBalance1_Message;
		private Panel panel32;
		private Panel panel33;
		private Panel panel34;
		private Panel panFillPercent1;
		/// <summary>
		/// The balance panels are declared in the order 1, 5, 4, 3, 2. Field order has no effect on
		/// layout, which depends on the order controls are added to their parent and, for docked
		/// controls, on that Controls order and their Dock settings.
		/// </summary>
		private Panel panBalance5;
		private TableLayoutPanel tableLayoutPanel7;
		private Panel panel55;
		private Label lblBalance5_Message;
		private Panel panControl5;
		private Panel panel57;
		private PictureBox pbLed10;
		private PictureBox pbLed9;
		private Label label95;
		private Panel panel58;
		private Panel panel59;
		private Panel panel60;
		private Panel panel61;
		private Panel panFillPercent5;
		private PictureBox pbHValve5;
		private PictureBox pbLValve5;
		private PictureBox pictureBox22;
		private Panel panel63;
		private Button btnBalance5_SelAssign;
		private Panel panel64;
		private TextBox tbBalance5_weight;
		private Label label96;
		private Panel panel65;
		private TextBox tbBalance5_weightRest;
		private Label label97;
		private TextBox tbBalance5_weightShipped;
		private Label label98;
		private Panel panel66;
		private TextBox tbBalance5_doseAssign;
		private Label label99;
		private TextBox tbBalance5_weightAssign;
		private Label label100;
		private Label lblBalance5_Caption;
		private Label lblBalance5_AssignmentState;
		private Panel panBalance4;
		private TableLayoutPanel tableLayoutPanel6;
		private Panel panel42;
		private Label lblBalance4_Message;
		private Panel panControl4;
		private Panel panel44;
		private PictureBox pbLed8;
		private PictureBox pbLed7;
		private Label label85;
		private Panel panel45;
		private Panel panel46;
		private Panel panel47;
		private Panel panel48;
		private Panel panFillPercent4;
		private PictureBox pbHValve4;
		private PictureBox pbLValve4;
		private PictureBox pictureBox17;
		private Panel panel50;
		private Button btnBalance4_SelAssign;
		private Panel panel51;
		private TextBox tbBalance4_weight;
		private Label label86;
		private Panel panel52;
		private TextBox tbBalance4_weightRest;
		private Label label87;
		private TextBox tbBalance4_weightShipped;
		private Label label88;
		private Panel panel53;
		private TextBox tbBalance4_doseAssign;
		private Label label89;
		private TextBox tbBalance4_weightAssign;
		private Label label90;
		private Label lblBalance4_Caption;
		private Label lblBalance4_AssignmentState;
		private Panel panBalance3;
		private TableLayoutPanel tableLayoutPanel5;
		private Panel panel22;
		private Label lblBalance3_Message;
		private Panel panControl3;
		private Panel panel25;
		private PictureBox pbLed6;
		private PictureBox pbLed5;
		private Label label75;
		private Panel panel26;
		private Panel panel27;
		private Panel panel36;
		private Panel panel35;
		private Panel panFillPercent3;
		private PictureBox pbHValve3;
		private PictureBox pbLValve3;
		private PictureBox pictureBox12;
		private Panel panel37;
		private Button btnBalance3_SelAssign;
		private Panel panel38;
		private TextBox tbBalance3_weight;
		private Label label76;
		private Panel panel39;
		private TextBox tbBalance3_weightRest;
		private Label label77;
		private TextBox tbBalance3_weightShipped;
		private Label label78;
		private Panel panel40;
		private TextBox tbBalance3_doseAssign;
		private Label label79;
		private TextBox tbBalance3_weightAssign;
		private Label label80;
		private Label lblBalance3_Caption;
		private Label lblBalance3_AssignmentState;
		private Panel panBalance2;
		private TableLayoutPanel tableLayoutPanel4;
		private Panel panel9;
		private Label lblBalance2_Message;
		private Panel panControl2;
		private Panel panel11;
		private PictureBox pbLed4;
		private PictureBox pbLed3;
		private Label label61;
		private Panel panel12;
		private Panel panel13;
		private Panel panel14;
		private Panel panel15;
		private Panel panFillPercent2;
		private PictureBox pbHValve2;
		private PictureBox pbLValve2;
		private PictureBox pictureBox7;
		private Panel panel17;
		private Button btnBalance2_SelAssign;
		private Panel panel18;
		private TextBox tbBalance2_weight;
		private Label label63;
		private Panel panel19;
		private TextBox tbBalance2_weightRest;
		private Label label67;
		private TextBox tbBalance2_weightShipped;
		private Label label68;
		private Panel panel20;
		private TextBox tbBalance2_doseAssign;
		private Label label69;
		private TextBox tbBalance2_weightAssign;
		private Label label70;
		private Label lblBalance2_Caption;
		private Label lblBalance2_AssignmentState;
		private Label label10;
		private TableLayoutPanel tableLayoutPanel8;
		/// <summary>
		/// NumericUpDown.Value is a decimal that must lie between Minimum and Maximum, and
		/// assigning a value outside that range throws ArgumentOutOfRangeException. For example,
		/// with Maximum at its default of 100, assigning 150 throws, so a stored year needs those
		/// bounds raised or the value checked first.
		/// </summary>
		private NumericUpDown nudDocShipmentEdit_year;
		private Label label17;
		private ComboBox cbDocShipmentEdit_class;
		private ToolStripLabel toolStripLabel5;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private GroupBox groupBox1;
		private ComboBox cbDocShipmentType;
		private GroupBox groupBox2;
		private Label label19;
		private Label label18;
		/// <summary>
		/// dtpShipmentBegin and dtpShipmentEnd are independent controls, so the end picker can show
		/// an earlier moment than the begin picker unless code compares the two.
		/// </summary>
		private DateTimePicker dtpShipmentEnd;
		private DateTimePicker dtpShipmentBegin;
		private ToolStripLabel toolStripLabel4;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator6;
		private Panel panel16;
		private Panel panel28;
		private GroupBox groupBox3;
		private Panel panel23;
		/// <summary>
		/// A bound DataGridView shows one row per item of its source and matches each column to
		/// data by DataPropertyName. Renaming a data column without changing DataPropertyName
		/// leaves that grid column empty.
		/// </summary>
		private DataGridView dgvAssignmentShipment;
		private Panel panel43;
		private Label lblAssignmentShipment;
		private Panel panel49;
		private GroupBox groupBox4;
		private Panel panel56;
		private DataGridView dgvWeighingShipment;
		private Panel panel62;
		private Label lblWeighingShipment;
		private ToolStripLabel toolStripLabel1;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripSeparator toolStripSeparator8;
		private Panel panel67;
		private GroupBox groupBox5;
		private Panel panel68;
		private Panel panel69;
		private DataGridView dgvWeighingAssignment;
		private Panel panel70;
		private GroupBox groupBox6;
		private Panel panel71;
		private DataGridView dgvWeighing;
		private Panel panel72;
		private GroupBox groupBox7;
		private Panel panel73;
		private DataGridView dgvAssignment;
		private Panel panel74;
		private Panel panel75;
		private GroupBox groupBox8;
		private Panel panel76;
		private DataGridView dgvShipment;
		private Panel panel77;
		private DataGridViewTextBoxColumn productivity;
		private TableLayoutPanel tableLayoutPanel9;
		private Label label22;
		private ComboBox cbDocAssignmentEdit_class;
		private NumericUpDown nudDocAssignmentEdit_year;
		private ComboBox cbDocAssignmentEdit_Culture;
		private Label label20;
		private Label label23;
		private Label lblDocAssignmentEdit_fromNum;
		private Label lblDocAssignmentEdit_toNum;
		private TextBox tbDocAssignmentEdit_fromIdent;
		private TextBox tbDocAssignmentEdit_toIdent;
		private ComboBox cbDocShipmentEdit_Type;
		private Label label24;
		private TableLayoutPanel tableLayoutPanel11;
		private Panel panel10;
		private TableLayoutPanel tableLayoutPanel12;
		private Label lblDocAssignmentEdit_ShipmentdocDate;
		private Label label28;
		private Label label25;
		private Label lblDocAssignmentEdit_ShipmentType;
		private Label lblDocAssignmentEdit_ShipmentdocNo;
		private Label label30;
		private BindingSource bsCategory;
		private BalanceDataSetTableAdapters.TACategory taCategory;
		private BindingSource bsClass;
		private BalanceDataSetTableAdapters.TAClass taClass;
		/// <summary>
		/// The AssignmentShipmentCol_ and WeighingShipmentCol_ sets each run from 1 to 21, and each
		/// set is followed by one extra dataGridViewTextBoxColumn, giving 22 column fields per set.
		/// A number in a column name does not fix what the column shows; its DataPropertyName does.
		/// </summary>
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
		private DataGridViewTextBoxColumn WeighingShipmentCol_1;
		private DataGridViewTextBoxColumn WeighingShipmentCol_2;
		private DataGridViewTextBoxColumn WeighingShipmentCol_3;
		private DataGridViewTextBoxColumn WeighingShipmentCol_4;
		private DataGridViewTextBoxColumn WeighingShipmentCol_5;
		private DataGridViewTextBoxColumn WeighingShipmentCol_6;
		private DataGridViewTextBoxColumn WeighingShipmentCol_7;
		private DataGridViewTextBoxColumn WeighingShipmentCol_8;
		private DataGridViewTextBoxColumn WeighingShipmentCol_9;
		private DataGridViewTextBoxColumn WeighingShipmentCol_10;
		private DataGridViewTextBoxColumn WeighingShipmentCol_11;
		private DataGridViewTextBoxColumn WeighingShipmentCol_12;
		private DataGridViewTextBoxColumn WeighingShipmentCol_13;
		private DataGridViewTextBoxColumn WeighingShipmentCol_14;
		private DataGridViewTextBoxColumn WeighingShipmentCol_15;
		private DataGridViewTextBoxColumn WeighingShipmentCol_16;
		private DataGridViewTextBoxColumn WeighingShipmentCol_17;
		private DataGridViewTextBoxColumn WeighingShipmentCol_18;
		private DataGridViewTextBoxColumn WeighingShipmentCol_19;
		private DataGridViewTextBoxColumn WeighingShipmentCol_20;
		private DataGridViewTextBoxColumn WeighingShipmentCol_21;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private TableLayoutPanel tableLayoutPanel10;
		private TextBox tbDocAssignmentEdit_weight;
		private Label lblDocAssignmentEdit_weightUpBound;
		private TextBox tbDocAssignmentEdit_dose;
		private TabControl tabControlParams;
		private TabPage pageParamsTerminal;
		/// <summary>
		/// Six terminal parameter groups are declared, numbered 1 to 6. That is one more than the
		/// five balance panels and the five btnTermArch buttons, so one count cannot drive loops
		/// over both.
		/// </summary>
		private GroupBox gbParamsTerminal1;
		private TabPage pageParamsBalance;
		private Panel panMainParams;
		private ToolStrip tsMainParams;
		private ToolStripLabel toolStripLabel2;
		private ToolStripSeparator toolStripSeparator9;
		private TableLayoutPanel tableLayoutPanel13;
		private TableLayoutPanel tlpParamsTerminal1;
		/// <summary>
		/// A port typed here arrives as text. If it is parsed as a network port, a valid value lies
		/// in the range 0 to 65535, and anything else fails or overflows when converted.
		/// </summary>
		private TextBox tbParams_Port1;
		private Label label29;
		private Label label26;
		private TextBox tbParams_Ip1;
		private GroupBox gbParamsTerminal5;
		private TableLayoutPanel tlpParamsTerminal5;
		private TextBox tbParams_Port5;
		private Label label38;
		private Label label41;
		private TextBox tbParams_Ip5;
		private GroupBox gbParamsTerminal4;
		private TableLayoutPanel tlpParamsTerminal4;
		private TextBox tbParams_Port4;
		private Label label36;
		private Label label37;
		private TextBox tbParams_Ip4;
		private GroupBox gbParamsTerminal3;
		private TableLayoutPanel tlpParamsTerminal3;
		private TextBox tbParams_Port3;
		private Label label34;
		private Label label35;
		private TextBox tbParams_Ip3;
		private GroupBox gbParamsTerminal2;
		private TableLayoutPanel tlpParamsTerminal2;
		private TextBox tbParams_Port2;
		private Label label31;
		private Label label32;
		private TextBox tbParams_Ip2;
		private BindingSource bsTerminal;
		private BalanceDataSetTableAdapters.TATerminal taTerminal;
		private ToolStripButton tsbParamsOk;
		private ToolStripButton tsbParamsCancel;
		/// <summary>
		/// Setting CheckBox.Checked raises CheckedChanged immediately, even when done from code, so
		/// any handler on these boxes also runs while values are being loaded into the page.
		/// </summary>
		private CheckBox chbParamsTerminal1;
		private CheckBox chbParamsTerminal5;
		private CheckBox chbParamsTerminal4;
		private CheckBox chbParamsTerminal3;
		private CheckBox chbParamsTerminal2;
		private TabPage pageMainReports;
		/// <summary>
		/// The three ReportViewer controls show a local report only after its definition and data
		/// sources are supplied and RefreshReport is called. Changing the data without calling
		/// RefreshReport leaves the earlier rendering on screen.
		/// </summary>
		private ReportViewer reportViewer1;
		private Panel panel2;
		private ToolStrip tsReport;
		private ToolStripLabel toolStripLabel6;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripButton tsbMakeReport;
		private BindingSource bsWeighingRepRegistry;
		private DSBalanceRep dsBalanceRep;
		private DSBalanceRepTableAdapters.TAWeighingRepRegistry taWeighingRepRegistry;
		private ToolStripButton tsbCopyAssignment;
		private ToolStripButton tsbRefreshAssignment;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripButton tsbRefreshShipment;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripButton tsbRefreshWeighing;
		private ToolStripSeparator toolStripSeparator13;
		private TableLayoutPanel tableLayoutPanel14;
		private Panel panel8;
		private DateTimePicker dtpAlarms;
		private Label label15;
		private DataGridView dgvAlarms;
		private BindingSource bsAlarms;
		private DataSetBalanceAlarm dsBalanceAlarm;
		private DataSetBalanceAlarmTableAdapters.TAAlarms taAlarms;
		private DataGridViewTextBoxColumn AlarmsCol_eventTime;
		private DataGridViewTextBoxColumn AlarmsCol_idBalance;
		private DataGridViewCheckBoxColumn AlarmsCol_eventStatus;
		private DataGridViewTextBoxColumn AlarmsCol_type;
		private DataGridViewTextBoxColumn AlarmsCol_message;
		private TabPage pageParamsReference;
		private BindingSource bsAccounts;
		private BalanceDataSetTableAdapters.TAAccounts taAccounts;
		private BindingSource bsRoles;
		/// <summary>
		/// taRoles has type RolesTableAdapter rather than the TA-prefixed names used by the other
		/// BalanceDataSet adapters, so a search for TA-prefixed adapter types will not find it.
		/// </summary>
		private BalanceDataSetTableAdapters.RolesTableAdapter taRoles;
		private TabPage pageParamsBackupRestore;
		private TabControl tabControlParamsReferences;
		private TabPage pageParamsRef1;
		private DataGridView dgvAccounts;
		private TabPage pageParamsRef2;
		private TabPage pageParamsRef3;
		private Panel panel21;
		private GroupBox groupBox9;
		private ComboBox cbParamsReferences;
		private DataGridViewTextBoxColumn AccountsCol_login;
		private DataGridViewTextBoxColumn AccountsCol_id;
		private DataGridViewImageColumn AccountsCol_password;
		private DataGridViewTextBoxColumn AccountsCol_description;
		private DataGridViewTextBoxColumn AccountsCol_idRole;
		/// <summary>
		/// A DataGridViewComboBoxColumn raises the grid's DataError event when a cell value is not
		/// among the column's item values, such as a role id with no matching row in the column's
		/// own data source. Without a DataError handler, the grid shows its default error dialog.
		/// </summary>
		private DataGridViewComboBoxColumn AccountsCol_Role;
		/// <summary>
		/// A checkbox cell's new value is committed only when the cell leaves edit mode or
		/// CommitEdit is called. CellValueChanged for these columns therefore fires late unless a
		/// CurrentCellDirtyStateChanged handler commits the edit.
		/// </summary>
		private DataGridViewCheckBoxColumn AccountsCol_actived;
		private DataGridViewCheckBoxColumn AccountsCol_hasParol;
		private DataGridViewCheckBoxColumn AccountsCol_deleted;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripButton tsbChangePassword;
		private TextBox tbConfirm;
		private TextBox tbPassword;
		private Label lblAuthCaption;
		private Label lblConfirm;
		private Label lblAuthError;
		private Label lblWelcome;
		private ToolStripStatusLabel tsslUserName;
		private GroupBox groupBox10;
		private Button btnParamsBackup;
		private TableLayoutPanel tableLayoutPanel15;
		private Label label1;
		private TextBox tbParamsBackupPath;
		private Button btnParamsBackupSel;
		/// <summary>
		/// openFileDialog1 is the form's only OpenFileDialog. Properties a caller sets on it, such
		/// as Filter or FileName, stay in place for the next caller until changed, and ShowDialog
		/// returns DialogResult.OK only when the user confirms a file.
		/// </summary>
		private OpenFileDialog openFileDialog1;
		private GroupBox groupBox12;
		private TableLayoutPanel tableLayoutPanel16;
		private Button btnParamsRestoreSel;
		private Label label2;
		private TextBox tbParamsRestorePath;
		private Button btnParamsRestore;
		private DataGridView dgvCulture;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridView dgvFirms;
		private DataGridViewTextBoxColumn FirmRCol_name;
		private DataGridViewTextBoxColumn FirmRCol_id;
		private DataGridViewCheckBoxColumn FirmRCol_inLookup;
		private BindingSource bsWeighingProductivity;
		private DSBalanceRepTableAdapters.TAWeighingProductivity taWeighingProductivity;
		private BindingSource productivityBindingSource;
		private ToolStripButton tsbMakeRepProductivity;
		private ReportViewer reportViewer2;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripButton tsbMakePDF;
		/// <summary>
		/// As with openFileDialog1, only a DialogResult.OK from ShowDialog means FileName holds a
		/// path the user confirmed; any other result should leave the file untouched.
		/// </summary>
		private SaveFileDialog saveFileDialog1;
		private ToolStripButton tsbMakeBatch;
		private ToolStripSeparator toolStripSeparator16;
		private BindingSource bsCultureRef;
		private BalanceDataSetTableAdapters.TACultureRef taCultureRef;
		private BindingSource bsFirm;
		private BalanceDataSetTableAdapters.TAFirm taFirm;
		private ReportViewer reportViewer3;
		private Panel panel1;
		private Button btnBalance2_Unload;
		private Button btnBalance2_Pause;
		private Button btnBalance2_Start;
		private Button btnBalance2_Stop;
		private Button btnBalance2_Manual;
		private Button btnBalance1_Manual;
		private Panel panel41;
		private Button btnBalance1_Unload;
		private Button btnBalance1_Pause;
		private Button btnBalance1_Start;
		private Button btnBalance1_Stop;
		private Button btnBalance3_Manual;
		private Panel panel54;
		private Button btnBalance3_Unload;
		private Button btnBalance3_Pause;
		private Button btnBalance3_Start;
		private Button btnBalance3_Stop;
		private Button btnBalance4_Manual;
		private Panel panel78;
		private Button btnBalance4_Unload;
		private Button btnBalance4_Pause;
		private Button btnBalance4_Start;
		private Button btnBalance4_Stop;
		private Button btnBalance5_Manual;
		private Panel panel79;
		private Button btnBalance5_Unload;
		private Button btnBalance5_Pause;
		private Button btnBalance5_Start;
		private Button btnBalance5_Stop;
		private Button btnBalance1_Pult;
		private Button btnBalance2_Pult;
		private Button btnBalance3_Pult;
		private Button btnBalance4_Pult;
		private Button btnBalance5_Pult;
		private GroupBox groupBox11;
		private TableLayoutPanel tableLayoutPanel17;
		private GroupBox groupBox16;
		private GroupBox groupBox15;
		private GroupBox groupBox14;
		private GroupBox groupBox13;
		private GroupBox groupBox17;
		/// <summary>
		/// Each CorrWeight number from 1 to 5 has its own BindingSource, its own TableAdapter type,
		/// its own grid and its own change flag, all over the single dsCorrWeight instance. For
		/// example, number 2 uses bsCorrWeight2, taCorrWeight2, dgvCorrWeight2 and
		/// bRefCorrWeight2Changed.
		/// </summary>
		private BindingSource bsCorrWeight1;
		private DataSetCorrWeight dsCorrWeight;
		private DataSetCorrWeightTableAdapters.TACorrWeight1 taCorrWeight1;
		private Panel panel80;
		private DataGridView dgvCorrWeight1;
		/// <summary>
		/// The first grid's combo column is named CorrWeight1Col_Culture, while grids 2 to 5 use
		/// CorrWeightNCol_idCulture. Code that looks columns up by name must use each name as it
		/// stands.
		/// </summary>
		private DataGridViewComboBoxColumn CorrWeight1Col_Culture;
		private DataGridViewTextBoxColumn CorrWeight1Col_id;
		private DataGridViewTextBoxColumn CorrWeight1Col_idBalance;
		private DataGridViewTextBoxColumn CorrWeight1Col_weight;
		private Panel panel84;
		private DataGridView dgvCorrWeight5;
		private Panel panel83;
		private DataGridView dgvCorrWeight4;
		private Panel panel82;
		private DataGridView dgvCorrWeight3;
		private Panel panel81;
		private DataGridView dgvCorrWeight2;
		private BindingSource bsCorrWeight2;
		private DataSetCorrWeightTableAdapters.TACorrWeight2 taCorrWeight2;
		private BindingSource bsCorrWeight3;
		private DataSetCorrWeightTableAdapters.TACorrWeight3 taCorrWeight3;
		private BindingSource bsCorrWeight4;
		private DataSetCorrWeightTableAdapters.TACorrWeight4 taCorrWeight4;
		private BindingSource bsCorrWeight5;
		private DataSetCorrWeightTableAdapters.TACorrWeight5 taCorrWeight5;
		private DataGridViewComboBoxColumn CorrWeight5Col_idCulture;
		private DataGridViewTextBoxColumn CorrWeight5Col_id;
		private DataGridViewTextBoxColumn CorrWeight5Col_idBalance;
		private DataGridViewTextBoxColumn CorrWeight5Col_weight;
		private DataGridViewComboBoxColumn CorrWeight4Col_idCulture;
		private DataGridViewTextBoxColumn CorrWeight4Col_id;
		private DataGridViewTextBoxColumn CorrWeight4Col_idBalance;
		private DataGridViewTextBoxColumn CorrWeight4Col_weight;
		private DataGridViewComboBoxColumn CorrWeight3Col_idCulture;
		private DataGridViewTextBoxColumn CorrWeight3Col_id;
		private DataGridViewTextBoxColumn CorrWeight3Col_idBalance;
		private DataGridViewTextBoxColumn CorrWeight3Col_weight;
		private DataGridViewComboBoxColumn CorrWeight2Col_idCulture;
		private DataGridViewTextBoxColumn CorrWeight2Col_id;
		private DataGridViewTextBoxColumn CorrWeight2Col_idBalance;
		private DataGridViewTextBoxColumn CorrWeight2Col_weight;
		private ToolStripButton toolStripButton1;
		/// <summary>
		/// As a Windows Forms timer, tmrPeriodicReport raises Tick on the UI thread, and only while
		/// Enabled is true. A Tick handler that blocks therefore also freezes the form.
		/// </summary>
		private Timer tmrPeriodicReport;
		private Panel panel85;
		private Button btnTermArch1;
		private Label label4;
		private Panel panel86;
		private Button btnTermArch2;
		private Label label52;
		private Panel panel87;
		private Button btnTermArch3;
		private Label label74;
		private Panel panel88;
		private Button btnTermArch4;
		private Label label84;
		private Panel panel89;
		private Button btnTermArch5;
		private Label label94;
		private TextBox tbDocAssignmentEdit_docNo;
		private Label label3;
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
		private DataGridViewTextBoxColumn AssignmentCol_docCreateUser;
		private DataGridViewTextBoxColumn AssignmentCol_docCreateTime;
		private DataGridViewTextBoxColumn AssignmentCol_idVariant;
		private DataGridViewTextBoxColumn AssignmentCol_idCulture;
		private DataGridViewTextBoxColumn AssignmentCol_fromIdent;
		private DataGridViewTextBoxColumn AssignmentCol_toIdent;
		private DataGridViewTextBoxColumn AssignmentCol_idClass;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_1;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_2;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_docNo;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_3;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_4;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_5;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_6;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_7;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_8;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_9;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_10;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_idClass;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_11;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_12;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_13;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_14;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_15;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_fromIdent;
		private DataGridViewTextBoxColumn WeighingAssignmentCol_toIdent;
		private BalanceDataSetTableAdapters.TAWeighingS taWeighingS;
		private DataGridViewTextBoxColumn WeighingCol_Npp;
		private DataGridViewTextBoxColumn WeighingCol_id;
		private DataGridViewTextBoxColumn WeighingCol_timeBegin;
		private DataGridViewTextBoxColumn WeighingCol_timeEnd;
		private DataGridViewTextBoxColumn WeighingCol_weightExecuted;
		private DataGridViewTextBoxColumn WeighingCol_dose;
		private DataGridViewTextBoxColumn WeighingCol_idBalance;
		private DataGridViewTextBoxColumn WeighingCol_idAssignment;
		private DataGridViewTextBoxColumn WeighingCol_from;
		private DataGridViewTextBoxColumn WeighingCol_to;
		private ToolStripButton tsbEditWeighing;
		private ToolStripSeparator toolStripSeparator17;
		private DataGridViewTextBoxColumn ShipmentCol_docDate;
		private DataGridViewTextBoxColumn ShipmentCol_id;
		private DataGridViewTextBoxColumn ShipmentCol_docNo;
		private DataGridViewTextBoxColumn ShipmentCol_type;
		private DataGridViewTextBoxColumn ShipmentCol_Category;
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
		/// <summary>
		/// Each balance has a panWeighDone panel with two public labels and a button, but the names
		/// do not follow the balance number. Panel 1 uses lblWeighing, lblTime and btnWeighDoneOk1,
		/// panel 2 uses label44, label46 and button1, panel 3 uses label47, label49 and button2,
		/// panel 4 uses label51, label54 and button3, and panel 5 uses label55, label57 and
		/// button4.
		/// </summary>
		private Panel panWeighDone1;
		private TableLayoutPanel tableLayoutPanel18;
		/// <summary>
		/// Unlike most fields, lblWeighing is public, so code outside this class that holds the
		/// form can set it. Such code still has to reach it on the form's UI thread, for example
		/// through Invoke, or Windows Forms throws in debug builds.
		/// </summary>
		public Label lblWeighing;
		private Label label43;
		public Label lblTime;
		private Button btnWeighDoneOk1;
		private Panel panWeighDone2;
		private TableLayoutPanel tableLayoutPanel19;
		public Label label44;
		private Label label45;
		public Label label46;
		private Button button1;
		private Panel panWeighDone3;
		private TableLayoutPanel tableLayoutPanel20;
		public Label label47;
		private Label label48;
		public Label label49;
		private Button button2;
		private Panel panWeighDone4;
		private TableLayoutPanel tableLayoutPanel21;
		public Label label51;
		private Label label53;
		public Label label54;
		private Button button3;
		private Panel panWeighDone5;
		private TableLayoutPanel tableLayoutPanel22;
		public Label label55;
		private Label label56;
		public Label label57;
		private Button button4;
		/// <summary>
		/// The sixth terminal group is declared apart from groups 1 to 5, but it holds the same set
		/// of controls: a checkbox, a layout panel, port and IP boxes and two labels.
		/// </summary>
		private GroupBox gbParamsTerminal6;
		private CheckBox chbParamsTerminal6;
		private TableLayoutPanel tlpParamsTerminal6;
		private TextBox tbParams_Port6;
		private Label label58;
		private Label label59;
		private TextBox tbParams_Ip6;
		/// <summary>
		/// Each panBreakAss panel holds a Break and a Continue button numbered like its balance,
		/// inside a group box whose number is the balance number plus 17. For example, balance 4
		/// uses btnBreakAss4_Break and btnBreakAss4_Continue inside groupBox21.
		/// </summary>
		private Panel panBreakAss1;
		private GroupBox groupBox18;
		private Button btnBreakAss1_Break;
		private Button btnBreakAss1_Continue;
		private Panel panBreakAss2;
		private GroupBox groupBox19;
		private Button btnBreakAss2_Break;
		private Button btnBreakAss2_Continue;
		private Panel panBreakAss3;
		private GroupBox groupBox20;
		private Button btnBreakAss3_Break;
		private Button btnBreakAss3_Continue;
		private Panel panBreakAss4;
		private GroupBox groupBox21;
		private Button btnBreakAss4_Break;
		private Button btnBreakAss4_Continue;
		private Panel panBreakAss5;
		private GroupBox groupBox22;
		private Button btnBreakAss5_Break;
		private Button btnBreakAss5_Continue;
		private Label lblDisable1;
		private Label lblDisable2;
		private Label lblDisable3;
		private Label lblDisable4;
		private Label lblDisable5;

		/// <summary>
		/// These change flags all start false. A section counts as modified only after code
		/// explicitly marks it.
		/// </summary>
		private bool bRefTerminalsChanged = false;
		/// <summary>
		/// Each flag is separate, so saving one section and clearing its flag leaves the others
		/// set. A test for any unsaved change has to read all of them, pageParamsParamsChanged
		/// included.
		/// </summary>
		private bool bRefAccountsChanged = false;
		private bool bRefCorrWeight1Changed = false;
		private bool bRefCorrWeight2Changed = false;
		private bool bRefCorrWeight3Changed = false;
		private bool bRefCorrWeight4Changed = false;
		private bool bRefCorrWeight5Changed = false;
		/// <summary>
		/// Starts false, like the reference flags above.
		/// </summary>
		private bool pageParamsParamsChanged = false;

		// Настройки для поиска отгрузок
		private int shipmentsType;
		/// <summary>
		/// Until it is assigned, this holds DateTime.MinValue, the default for a DateTime field.
		/// The same is true of shipmentsEnd.
		/// </summary>
		private DateTime shipmentsBegin;
		/// <summary>
		/// shipmentsEnd and dtpShipmentEnd are not linked, so they agree only where code copies one
		/// into the other. Copying the default DateTime.MinValue into the picker throws, as noted
		/// at dtpDocShipmentEdit_docDate.
		/// </summary>
		private DateTime shipmentsEnd;

		/// <summary>
		/// Navigation and edit permissions start false, so the actions they guard stay off until
		/// code turns them on.
		/// </summary>
		private bool canToWeighing = false;
		/// <summary>
		/// A bool field does not enable a control by itself. For a toolbar button such as
		/// tsbToAssignmentS to follow this flag, code must copy the flag into the button's Enabled
		/// property each time it changes.
		/// </summary>
		private bool canToAssignmentS = false;
		private bool canEditWeighing = false;
		/// <summary>
		/// Both variant fields start at -1 rather than the default 0. Code that compares them
		/// against real values can therefore tell "not set" apart from a zero value.
		/// </summary>
		private int assignmentVariant = -1;
		/// <summary>
		/// assignmentVariantDgv is kept apart from assignmentVariant, so the two can hold different
		/// values, and writing one leaves the other unchanged.
		/// </summary>
		private int assignmentVariantDgv = -1;

		/// <summary>
		/// The three delegate fields are null until assigned. Invoking one before that throws
		/// NullReferenceException.
		/// </summary>
		private FillDocEditDelegate fillDocEdit;
		/// <summary>
		/// Assigning with = replaces whatever a delegate field held, while += appends another
		/// method. When several methods are combined, all of them run in order on each invocation.
		/// </summary>
		private CommitDocEditDelegate commitDocEdit;
		/// <summary>
		/// If several methods are combined into checkDocEdit and its delegate type returns a value,
		/// only the last method's result reaches the caller, so earlier checks cannot veto through
		/// the return value.
		/// </summary>
		private CheckDocEditDelegate checkDocEdit;
		/// <summary>
		/// This is a plain bool with no initializer, so it starts false.
		/// </summary>
		private bool DocEditHasChanges;
		/// <summary>
		/// With no initializer, this starts at 0 until code assigns it.
		/// </summary>
		private int weightUpBound;
		/// <summary>
		/// With no initializer, this holds the enum's zero value until code assigns it.
		/// </summary>
		private EDocEditType docEditType;
	}
}
