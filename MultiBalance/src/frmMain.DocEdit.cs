/*
 * Runs the form's document editor for shipments and for the assignments that belong to them.
 * Setting DocEditType does the setup: it refills the culture and firm lookup tables, picks the
 * shipment or assignment page, and binds the fill, check and commit delegates to that page's
 * methods. It then resets the fields and, in edit mode, loads them from the selected grid row.
 * DocEditOkClick runs the bound check and, if it passes, the bound commit, which inserts or
 * updates through the table adapters; the delete and copy methods write to the database in the
 * same way. Every path ends in a finish method that returns to the documents tab and reselects the
 * affected rows. Most methods read the current row of dgvShipment or dgvAssignment, so a row must
 * be selected there first, and weightUpBound carries the assignment weight limit from the reset or
 * fill step to the check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MultiBalance
{
    public partial class frmMain : Form
    {
        #region Свойства

        /// <summary>
        /// Variant code of the assignment being edited; the setter also writes the from and to
        /// captions on the edit page, so assigning it is how those captions get updated.
        /// </summary>
        private int AssignmentVariant
        {
            get { return assignmentVariant; }
            set
            {
                assignmentVariant = value;

                string assignmentFromIdent = string.Empty;
                string assignmentToIdent = string.Empty;
                // The switch has no default, so any code outside 1 to 10 leaves both captions
                // empty. Example: code 10 gives "Откуда" and "Судно", code 4 gives "Силос" twice.
                switch (assignmentVariant)
                {
                    case 1:  assignmentFromIdent = "Судно";     assignmentToIdent = "Силос";      break;
                    case 2:  assignmentFromIdent = "Автомобиль"; assignmentToIdent = "Силос";      break;
                    case 3:  assignmentFromIdent = "Вагон";     assignmentToIdent = "Силос";      break;
                    case 4:  assignmentFromIdent = "Силос";     assignmentToIdent = "Силос";      break;
                    case 5:  assignmentFromIdent = "Силос";     assignmentToIdent = "Автомобиль"; break;
                    case 6:  assignmentFromIdent = "Силос";     assignmentToIdent = "Вагон";      break;
                    case 7:  assignmentFromIdent = "Автомобиль"; assignmentToIdent = "Судно";      break;
                    case 8:  assignmentFromIdent = "Вагон";     assignmentToIdent = "Судно";      break;
                    case 9:  assignmentFromIdent = "Силос";     assignmentToIdent = "Судно";      break;
                    case 10: assignmentFromIdent = "Откуда";    assignmentToIdent = "Судно";      break;
                }
                lblDocAssignmentEdit_fromNum.Text = assignmentFromIdent;
                lblDocAssignmentEdit_toNum.Text = assignmentToIdent;
            }
        }

        /// <summary>
        /// Variant code for the assignment grids; the setter renames their from and to column
        /// headers. Its numbering is not the same as AssignmentVariant: here 1 gives
        /// "Силос"/"Силос" and 4 gives "Судно"/"Силос", the other way round from the edit page.
        /// Codes outside 1 to 7 leave both headers empty.
        /// </summary>
        private int AssignmentVariantDgv
        {
            get { return assignmentVariantDgv; }
            set
            {
                assignmentVariantDgv = value;

                String assignmentFromIdent = string.Empty;
                String assignmentToIdent = string.Empty;
                switch (assignmentVariantDgv)
                {
                    case 1:  assignmentFromIdent = "Силос"; assignmentToIdent = "Силос"; break;
                    case 2:  assignmentFromIdent = "Автомобиль"; assignmentToIdent = "Силос"; break;
                    case 3:  assignmentFromIdent = "Вагон"; assignmentToIdent = "Силос"; break;
                    case 4:  assignmentFromIdent = "Судно"; assignmentToIdent = "Силос"; break;
                    case 5:  assignmentFromIdent = "Силос"; assignmentToIdent = "Автомобиль"; break;
                    case 6:  assignmentFromIdent = "Силос"; assignmentToIdent = "Вагон"; break;
                    case 7:  assignmentFromIdent = "Силос/ транспорт"; assignmentToIdent = "Судно"; break;
                }
                // The chained assignment puts one header text on both dgvAssignment and
                // dgvWeighingAssignment, so the two grids always show matching captions.
                dgvAssignment.Columns["AssignmentCol_fromIdent"].HeaderText = dgvWeighingAssignment.Columns["WeighingAssignmentCol_fromIdent"].HeaderText = assignmentFromIdent;
                dgvAssignment.Columns["AssignmentCol_toIdent"].HeaderText = dgvWeighingAssignment.Columns["WeighingAssignmentCol_toIdent"].HeaderText = assignmentToIdent;
            }
        }

        /// <summary>
        /// Adds a blank choice to a lookup table: column 0 gets 0 and column 1 an empty string, so
        /// the table's first two columns must accept an integer and a string. A combo bound to the
        /// table then shows an empty item whose value is 0, and clearDocEdit selects it by setting
        /// SelectedIndex to 0.
        /// </summary>
        private void addEmptyRow(DataTable table)
        {
            DataRow row = table.NewRow();
            row[0] = 0;
            row[1] = string.Empty;
            // InsertAt position 0 keeps the blank row first even though Fill has already loaded
            // the real rows.
            table.Rows.InsertAt(row, 0);
        }

        /// <summary>
        /// Setting this switches the editor into a mode and prepares the whole page; reading it is
        /// how the commit and check methods tell an insert from an update. The integer value holds
        /// two things: divided by 2 it gives the tab page (0 shipment, 1 assignment), and an odd
        /// value means an existing document is edited rather than a new one added.
        /// </summary>
        private EDocEditType DocEditType
        {
            get { return docEditType; }
            set
            {
                docEditType = value;

                // Refill directories
                dsBalance.CultureRef.Clear();
                // Each table is cleared before Fill so that repeated mode changes leave the
                // fetched rows plus one blank row, rather than stacking a new blank row on top of
                // earlier ones.
                taCultureRef.Fill(dsBalance.CultureRef);
                addEmptyRow(dsBalance.CultureRef);

                dsBalance.FirmRRef.Clear();
                dsBalance.FirmSRef.Clear();
                taFirmRRef.Fill(dsBalance.FirmRRef);
                taFirmSRef.Fill(dsBalance.FirmSRef);
                addEmptyRow(dsBalance.FirmRRef);
                addEmptyRow(dsBalance.FirmSRef);

                TableLayoutPanel pan = null;
                // Example: an integer value of 3 gives page 3 / 2 = 1, the assignment page, and 3
                // % 2 = 1, edit mode; a value of 0 gives page 0 and add mode.
                int tabControlPage = (int)docEditType / 2;
                if (tabControlPage == 0)
                {
                    pan = tlPanelDocShipmentEdit;
                    // These three delegates are what the fill call below and DocEditOkClick run,
                    // so they must be set here before either is used.
                    fillDocEdit = fillShipmentEdit;
                    commitDocEdit = commitShipmentEdit;
                    checkDocEdit = checkShipmentEdit;
                    // Resetting comes before the optional fill, so any field whose cell in the
                    // selected row is DBNull keeps the default set here.
                    clearShipmentEdit(pan);
                    
                }
                else
                {
                    pan = tlPanelDocAssignmentEdit;
                    fillDocEdit = fillAssignmentEdit; 
                    commitDocEdit = commitAssignmentEdit;
                    checkDocEdit = checkAssignmentEdit;
                    // clearAssignmentEdit reads dgvShipment.SelectedRows[0], so an assignment mode
                    // can only be set while a shipment row is selected.
                    clearAssignmentEdit(pan);
                    
                }

                // Only odd values load data; add modes keep the captions that clearShipmentEdit or
                // clearAssignmentEdit wrote.
                if ((int)docEditType % 2 == 1)
                {
                    lblDocShipmentEditType.Text = "Редактирование отгрузки";
                    lblDocAssignmentEditType.Text = "Редактирование задания";
                    lblDocShipmentEditType.ForeColor = lblDocAssignmentEditType.ForeColor = Color.ForestGreen;
                    
                    // Окончательное заполнение--------------------------------
                    fillDocEdit();
                }
                // The inner tab is switched after filling. The main tab change and the tag value
                // "2" mark the editor as open, and the finish methods later set the tag back to
                // "1".
                tabControlDocEdit.SelectedIndex = tabControlPage;

                // SendKeys queues a Tab keystroke for the active control, moving keyboard focus
                // one step on from wherever it was.
                SendKeys.Send("{Tab}");
                tabControlMain.SelectedIndex = 2;
                btnDoc.Tag = "2";
                
                // Reset last, after every programmatic change above, so the freshly opened editor
                // starts with no pending changes.
                DocEditHasChanges = false;
            }
        }

        /// <summary>
        /// Resets every input that sits directly in the panel, and by recursion every input in
        /// nested TableLayoutPanels; controls inside other container types are not visited. Dates
        /// become now, text boxes empty, combo boxes their first item and numeric boxes the current
        /// year. For that to work, each combo box here needs at least one item and each
        /// NumericUpDown a range that includes the year.
        /// </summary>
        private void clearDocEdit(TableLayoutPanel pan)
        {
            foreach (Control control in pan.Controls)
            {
                if (control is DateTimePicker)
                    ((DateTimePicker)control).Value = DateTime.Now;

                if (control is TextBox)
                    ((TextBox)control).Text = string.Empty;

                if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = 0;

                if (control is NumericUpDown)
                    ((NumericUpDown)control).Value = DateTime.Now.Year;

                if (control is TableLayoutPanel)
                    clearDocEdit((TableLayoutPanel)control);
            }
        }

        /// <summary>
        /// Prepares the shipment page for a new document. The type combo is re-enabled because
        /// fillShipmentEdit disables it for a shipment that has weightToExec set; clearDocEdit then
        /// resets it to index 0 along with the other fields.
        /// </summary>
        private void clearShipmentEdit(TableLayoutPanel pan)
        {
            lblDocShipmentEditType.Text = "Новая отгрузка";
            lblDocShipmentEditType.ForeColor = Color.Blue;

            cbDocShipmentEdit_Type.SelectedIndex = 0;
            cbDocShipmentEdit_Type.Enabled = true;

            clearDocEdit(pan);
        }

        /// <summary>
        /// Prepares the assignment page for the selected shipment. It clears the fields and shows
        /// the shipment's type, number and date. It limits the variant, culture and class choices
        /// to what the shipment allows and copies the shipment's dose and year. Finally it sets
        /// weightUpBound to the shipment weight not yet given to assignments.
        /// </summary>
        private void clearAssignmentEdit(TableLayoutPanel pan)
        {            
            clearDocEdit(pan);
            
            lblDocAssignmentEditType.Text = "Новое задание";
            lblDocAssignmentEditType.ForeColor = Color.Blue;

            // Positional cells of the shipment row are used here: 3 holds the type code, which
            // indexes cbDocShipmentType.Items, 2 the document number and 0 the date, which must
            // hold a DateTime because it is cast directly.
            lblDocAssignmentEdit_ShipmentType.Text = cbDocShipmentType.Items[Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value)].ToString();
            lblDocAssignmentEdit_ShipmentdocNo.Text = dgvShipment.SelectedRows[0].Cells[2].Value.ToString();
            lblDocAssignmentEdit_ShipmentdocDate.Text = ((DateTime)dgvShipment.SelectedRows[0].Cells[0].Value).ToString("dd.MM.yyyy");
            
            int assignmentVariantFrom = 0;
            int assignmentVariantTo = 0; 
            int currentDocShipmentType = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value);

            // Each shipment type maps to an inclusive range of variant ids. Types 1 to 6 allow a
            // single variant and type 7 allows 7 to 10; any other type leaves the range at 0 to 0.
            switch (currentDocShipmentType)
            {
                case 1: { assignmentVariantFrom = 4; assignmentVariantTo = 4; break; }
                case 2: { assignmentVariantFrom = 2; assignmentVariantTo = 2; break; }
                case 3: { assignmentVariantFrom = 3; assignmentVariantTo = 3; break; }
                case 4: { assignmentVariantFrom = 1; assignmentVariantTo = 1; break; }
                case 5: { assignmentVariantFrom = 5; assignmentVariantTo = 5; break; }
                case 6: { assignmentVariantFrom = 6; assignmentVariantTo = 6; break; }
                case 7: { assignmentVariantFrom = 7; assignmentVariantTo = 10; break; }
            }
            DataView dv = new DataView(dsBalance.Variant);                        
            // Example: type 7 gives the filter "id >= 7 and id <= 10", so the combo lists up to
            // four variants. The filter lives on a new DataView, so dsBalance.Variant itself and
            // any other binding to it keep all their rows.
            dv.RowFilter = "id >= " + assignmentVariantFrom + " and id <= " + assignmentVariantTo;  
            cbDocAssignmentEdit_Variant.DataSource = dv;

            // Read after the DataSource is set, so SelectedValue is the first variant of the
            // filtered view, and the property setter updates the from and to captions. If the
            // filter matches nothing, SelectedValue is null, Convert.ToInt32 gives 0 and both
            // captions become empty.
            AssignmentVariant = Convert.ToInt32(cbDocAssignmentEdit_Variant.SelectedValue);
            
            // A DBNull culture is turned into 0 so that it takes the branch offering every
            // culture.
            int localShipmentIdCulture = dgvShipment.SelectedRows[0].Cells["ShipmentCol_idCulture"].Value == DBNull.Value ? 0 : Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_idCulture"].Value);
            // If the shipment has no culture (0 or empty), every culture is offered, including the empty
            // row. Otherwise only the shipment's own culture is offered, so an assignment cannot
            // differ from its shipment. The class list below follows the same rule.
            if (localShipmentIdCulture == 0)
            {
                // The two branches bind different tables: CultureRef, which has the blank row from
                // addEmptyRow, and below it a view over dsBalance.Culture.
                cbDocAssignmentEdit_Culture.DataSource = dsBalance.CultureRef;
            }            
            else
            {
                dv = new DataView(dsBalance.Culture);
                dv.RowFilter = "id = " + localShipmentIdCulture;
                cbDocAssignmentEdit_Culture.DataSource = dv;
            }            

            // As with culture, a DBNull class id counts as 0.
            int localShipmentClassId = dgvShipment.SelectedRows[0].Cells["ShipmentCol_idClass"].Value == DBNull.Value ? 0 : Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_idClass"].Value);
            if (localShipmentClassId == 0)
            {
                // Unlike the culture list, the unfiltered class list binds dsBalance.Class
                // directly, and addEmptyRow is not applied to it in this file.
                cbDocAssignmentEdit_class.DataSource = dsBalance.Class;
            }
            else
            {
                dv = new DataView(dsBalance.Class);
                dv.RowFilter = "id = " + localShipmentClassId;
                cbDocAssignmentEdit_class.DataSource = dv;
            }
            // The dose is copied only when the shipment has one; otherwise the box stays empty
            // from clearDocEdit, and checkAssignmentEdit rejects an empty dose.
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_dose"].Value) != DBNull.Value) 
                tbDocAssignmentEdit_dose.Text = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_dose"].Value).ToString();
            
            decimal Weight = Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weight"].Value);
            decimal WeightToExec = (dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) != DBNull.Value ? Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) : 0;
            // The bound is the shipment weight not yet given to assignments, cut to an integer by
            // the cast. Example: weight 10 000 and weightToExec 7 500.6 give 2 499; with no
            // weightToExec the whole shipment weight is available.
            weightUpBound = (int)(Weight - WeightToExec);

            // The limit shown to the user is built with FormatWeight and is the same number that
            // checkAssignmentEdit compares against.
            lblDocAssignmentEdit_weightUpBound.Text = "* Не более " + FormatWeight(weightUpBound) + " кг";
                        
            // The year comes from the shipment, or is the current year when the shipment has none.
            nudDocAssignmentEdit_year.Value = dgvShipment.SelectedRows[0].Cells["ShipmentCol_year"].Value == DBNull.Value ? DateTime.Now.Year : Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_year"].Value);
        }

        /// <summary>
        /// Loads the selected shipment row into the shipment page; it runs only in edit mode, after
        /// clearShipmentEdit. Type codes are shifted down by one to become combo indexes, so code 1
        /// selects the first item. Each nullable cell is checked for DBNull first, so a missing
        /// value keeps the cleared default rather than failing the conversion.
        /// </summary>
        private void fillShipmentEdit()
        {
            // Отгрузки
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_type"].Value) != DBNull.Value) 
                cbDocShipmentEdit_Type.SelectedIndex = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_type"].Value) - 1;
            cbDocShipmentEdit_Type.Enabled = (dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) == DBNull.Value; // Тип отгрузки можно изменить только для пустых отгрузок
            dtpDocShipmentEdit_docDate.Value = (DateTime)dgvShipment.SelectedRows[0].Cells["ShipmentCol_docDate"].Value;
            tbDocShipmentEdit_docNo.Text = dgvShipment.SelectedRows[0].Cells["ShipmentCol_docNo"].Value.ToString();
            // The weight is shown as a whole number. Convert.ToInt32 rounds halves to even, so
            // 1250.5 shows as 1250 and 1251.5 as 1252.
            tbDocShipmentEdit_weight.Text = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weight"].Value).ToString();
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_dose"].Value) != DBNull.Value) 
                tbDocShipmentEdit_dose.Text = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_dose"].Value).ToString();
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_idCulture"].Value) != DBNull.Value) 
                cbDocShipmentEdit_Culture.SelectedValue = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_idCulture"].Value);
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_class"].Value) != DBNull.Value) 
                cbDocShipmentEdit_class.SelectedValue = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_idClass"].Value);
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_year"].Value) != DBNull.Value) 
                nudDocShipmentEdit_year.Value = Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_year"].Value);
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_idRecipient"].Value) != DBNull.Value) 
                cbDocShipmentEdit_Recipient.SelectedValue = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_idRecipient"].Value);
            if ((dgvShipment.SelectedRows[0].Cells["ShipmentCol_idSender"].Value) != DBNull.Value) 
                cbDocShipmentEdit_Sender.SelectedValue = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells["ShipmentCol_idSender"].Value);
            // The creation time and user are only displayed; neither commit method reads these
            // boxes back.
            tbDocShipmentEdit_docCreateTime.Text = Convert.ToDateTime(dgvShipment.SelectedRows[0].Cells["ShipmentCol_docCreateTime"].Value).ToString("dd.MM.yyyy HH:mm");
            tbDocShipmentEdit_docCreateUser.Text = dgvShipment.SelectedRows[0].Cells["ShipmentCol_docCreateUser"].Value.ToString();
        }

        /// <summary>
        /// Loads the selected assignment into the assignment page in edit mode. It runs after
        /// clearAssignmentEdit has set the choice lists and a first weightUpBound, and it replaces
        /// that bound.
        /// </summary>
        private void fillAssignmentEdit()
        {
            // Задания
            if ((dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idVariant"].Value) != DBNull.Value) 
                cbDocAssignmentEdit_Variant.SelectedValue = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idVariant"].Value);
            tbDocAssignmentEdit_docNo.Text = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_docNo"].Value.ToString();
            tbDocAssignmentEdit_weight.Text = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_weight"].Value).ToString();
            tbDocAssignmentEdit_dose.Text = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_dose"].Value).ToString();
            if ((dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idCulture"].Value) != DBNull.Value)   
                cbDocAssignmentEdit_Culture.SelectedValue = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idCulture"].Value);
            if ((dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idClass"].Value) != DBNull.Value) 
                cbDocAssignmentEdit_class.SelectedValue = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idClass"].Value);
            if ((dgvAssignment.SelectedRows[0].Cells["AssignmentCol_year"].Value) != DBNull.Value) 
                nudDocAssignmentEdit_year.Value = Convert.ToDecimal(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_year"].Value);
            tbDocAssignmentEdit_fromIdent.Text = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_fromIdent"].Value.ToString();
            tbDocAssignmentEdit_toIdent.Text = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_toIdent"].Value.ToString();
            decimal Weight = Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weight"].Value);
            decimal WeightToExec = (dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) != DBNull.Value ? Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) : 0;
            decimal CurrentAssignmentWeight = (dgvAssignment.SelectedRows[0].Cells["AssignmentCol_weight"].Value) != DBNull.Value ? Convert.ToDecimal(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_weight"].Value) : 0;
            // Unlike the add case, the assignment's own current weight is added back, so an edited
            // assignment may keep its present weight plus whatever the shipment still has free.
            // Example: shipment 10 000, weightToExec 7 500 and this assignment 3 000 give a bound
            // of 5 500.
            weightUpBound = (int)((Weight - WeightToExec) + CurrentAssignmentWeight);
            lblDocAssignmentEdit_weightUpBound.Text = "* Не более " + FormatWeight(weightUpBound) + " кг";
            tbDocAssignmentEdit_docCreateTime.Text = Convert.ToDateTime(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_docCreateTime"].Value).ToString("dd.MM.yyyy HH:mm");
            tbDocAssignmentEdit_docCreateUser.Text = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_docCreateUser"].Value.ToString();
        }

        /// <summary>
        /// Reads the shipment page and, depending on DocEditType, either inserts a new shipment or
        /// updates the selected one, then returns to the documents tab focused on that shipment. It
        /// relies on checkShipmentEdit having passed first, since the weight and dose parses throw
        /// on empty text.
        /// </summary>
        private void commitShipmentEdit()
        {
            byte        docShipmentEdit_Type        = Convert.ToByte(cbDocShipmentEdit_Type.SelectedValue);
            // The round trip through ToShortDateString drops the time of day, so the date passed
            // on is midnight of the picked day.
            DateTime    docShipmentEdit_docDate     = Convert.ToDateTime(dtpDocShipmentEdit_docDate.Value.ToShortDateString());
            string      docShipmentEdit_docNo       = tbDocShipmentEdit_docNo.Text;
            // Spaces are stripped before parsing so that input with group spaces, such as "12
            // 500", parses as 12500.
            decimal     docShipmentEdit_weight      = Decimal.Parse(tbDocShipmentEdit_weight.Text.Replace(" ", ""));
            decimal     docShipmentEdit_dose        = Decimal.Parse(tbDocShipmentEdit_dose.Text.Replace(" ", ""));
            // The logged-in user's login is sent with every insert and update.
            string      docShipmentEdit_LoginUsr    = Globals.AuthData.Login;
            // A combo left on a blank row added by addEmptyRow yields 0 here.
            int         docShipmentEdit_idCulture   = Convert.ToInt32(cbDocShipmentEdit_Culture.SelectedValue);
            int         docShipmentEdit_idRecipient = Convert.ToInt32(cbDocShipmentEdit_Recipient.SelectedValue);
            int         docShipmentEdit_idSender    = Convert.ToInt32(cbDocShipmentEdit_Sender.SelectedValue);
            int         docShipmentEdit_idClass     = Convert.ToInt32(cbDocShipmentEdit_class.SelectedValue);
            short       docShipmentEdit_year        = Convert.ToInt16(nudDocShipmentEdit_year.Value);
            // -1 is only a starting value: the insert branch passes it by ref so the adapter can
            // return the new id in it, and the edit branch overwrites it with the selected row's
            // id.
            int?        outShipmentId               = -1;

            if (DocEditType == EDocEditType.addShipment)
            {
                taShipment.InsertQuery(docShipmentEdit_Type
                                     , docShipmentEdit_docDate
                                     , docShipmentEdit_docNo
                                     , docShipmentEdit_weight
                                     , docShipmentEdit_dose
                                     , docShipmentEdit_LoginUsr
                                     , docShipmentEdit_idCulture
                                     , docShipmentEdit_idRecipient
                                     , docShipmentEdit_idSender
                                     , ref outShipmentId
                                     , docShipmentEdit_idClass
                                     , docShipmentEdit_year
                                       );
            }
            else
            {
                // Cell 1 of the shipment row holds the shipment id; the delete, copy and
                // assignment methods read the same cell.
                outShipmentId = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);
                taShipment.UpdateQuery(docShipmentEdit_Type
                                     , docShipmentEdit_docDate
                                     , docShipmentEdit_docNo
                                     , docShipmentEdit_weight
                                     , docShipmentEdit_dose
                                     , docShipmentEdit_LoginUsr
                                     , docShipmentEdit_idCulture
                                     , docShipmentEdit_idRecipient
                                     , docShipmentEdit_idSender
                                     , outShipmentId
                                     , docShipmentEdit_idClass
                                     , docShipmentEdit_year
                    );
            }

            DocShipmentEditFinish(true, outShipmentId); // Show changes
        }
        
        /// <summary>
        /// Same flow for assignments. The new or edited assignment belongs to the selected
        /// shipment, and that shipment's id also goes to the finish step so the shipment row is
        /// reselected.
        /// </summary>
        private void commitAssignmentEdit()
        {
            int    docAssignmentEdit_idShipment  = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);
            int    docAssignmentEdit_Variant     = Convert.ToInt32(cbDocAssignmentEdit_Variant.SelectedValue);
            string docAssignmentEdit_docNo       = tbDocAssignmentEdit_docNo.Text;
            decimal docAssignmentEdit_weight      = Decimal.Parse(tbDocAssignmentEdit_weight.Text.Replace(" ", ""));
            decimal docAssignmentEdit_dose        = Decimal.Parse(tbDocAssignmentEdit_dose.Text.Replace(" ", ""));
            string docAssignmentEdit_LoginUsr    = Globals.AuthData.Login;
            int    docAssignmentEdit_Culture     = Convert.ToInt32(cbDocAssignmentEdit_Culture.SelectedValue);            
            int    docAssignmentEdit_Class       = Convert.ToInt32(cbDocAssignmentEdit_class.SelectedValue);
            short  docAssignmentEdit_year        = Convert.ToInt16(nudDocAssignmentEdit_year.Value);
            string docAssignmentEdit_fromIdent   = tbDocAssignmentEdit_fromIdent.Text;
            string docAssignmentEdit_toIdent     = tbDocAssignmentEdit_toIdent.Text;
            int?   outAssignmentId               = -1;

            // Only the insert is given the shipment id; the update call has no shipment parameter,
            // so an edit here cannot move an assignment to another shipment.
            if (DocEditType == EDocEditType.addAssignment)
                taAssignment.InsertQuery(docAssignmentEdit_idShipment,
                                         (byte)docAssignmentEdit_Variant,
                                         docAssignmentEdit_docNo,
                                         docAssignmentEdit_weight,
                                         docAssignmentEdit_dose,
                                         docAssignmentEdit_LoginUsr,
                                         docAssignmentEdit_Culture,
                                         docAssignmentEdit_Class,
                                         docAssignmentEdit_year,
                                         docAssignmentEdit_fromIdent,
                                         docAssignmentEdit_toIdent,
                                         ref outAssignmentId
                                         );
            else
            {
                // The assignment id is read from the column at index
                // PageDocsAssignmentColumns.assignId rather than by column name.
                outAssignmentId = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value);
                taAssignment.UpdateQuery((byte)docAssignmentEdit_Variant, 
                                         docAssignmentEdit_docNo,
                                         docAssignmentEdit_weight,
                                         docAssignmentEdit_dose,
                                         docAssignmentEdit_LoginUsr,
                                         docAssignmentEdit_Culture,
                                         docAssignmentEdit_Class,
                                         docAssignmentEdit_year,
                                         docAssignmentEdit_fromIdent,
                                         docAssignmentEdit_toIdent,
                                         outAssignmentId
                                         );
            }

            DocAssignmentEditFinish(true, outAssignmentId, docAssignmentEdit_idShipment); // Show changes
        }

        /// <summary>
        /// Deletes the selected shipment through the ShipmentDelete stored procedure, then
        /// reselects a neighbouring row. The neighbour is chosen before the delete, while the
        /// doomed row is still in the grid.
        /// </summary>
        private void deleteShipment()
        {
            int idShipment = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);

            ((BindingSource)dgvShipment.DataSource).MoveNext();
            // MoveNext on the last row leaves the position unchanged, so the same id comes back
            // and the code steps back to the previous row instead. With a single row, both moves
            // stay put and the deleted id itself is passed on. Both reads rely on the grid's
            // selected row following the BindingSource position.
            int outShipmentId = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);
            if (idShipment == outShipmentId)
            {
                ((BindingSource)dgvShipment.DataSource).MovePrevious();
                outShipmentId = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);
            }

            // The connection is opened for this one call and disposed by the using block; the
            // procedure receives the id as @id.
            using (SqlConnection connection = new SqlConnection(Properties.Settings.Default.BalanceConnectionString))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand("ShipmentDelete", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@id", idShipment));
                cmd.ExecuteNonQuery();
            }
            
            DocShipmentEditFinish(true, outShipmentId); // Show changes
        }
        
        /// <summary>
        /// Same pattern for the selected assignment, using AssignmentDelete. The parent shipment id
        /// is captured first so that the finish step can reselect that shipment.
        /// </summary>
        private void deleteAssignment()
        {
            int idShipment = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);
            int idAssignment = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value);

            ((BindingSource)dgvAssignment.DataSource).MoveNext();
            int outAssignmentId = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value);
            if (idAssignment == outAssignmentId)
            {
                ((BindingSource)dgvAssignment.DataSource).MovePrevious();
                outAssignmentId = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value);
            }

            using (SqlConnection connection = new SqlConnection(Properties.Settings.Default.BalanceConnectionString))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand("AssignmentDelete", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@id", idAssignment));
                cmd.ExecuteNonQuery();
            }

            DocAssignmentEditFinish(true, outAssignmentId, idShipment); // Show changes
        }

        /// <summary>
        /// Handles the OK action. checkDocEdit and commitDocEdit are the delegates chosen by the
        /// DocEditType setter, so a mode must have been set first. On failure the check shows its
        /// own message and focuses the bad field, so nothing more happens here.
        /// </summary>
        private void DocEditOkClick()
        {
            if (checkDocEdit()) // Check input
                commitDocEdit(); // Commit and show
        }

        /// <summary>
        /// Signatures for the check and commit steps; the check methods return true only when every
        /// rule has passed.
        /// </summary>
        private delegate bool CheckDocEditDelegate();
        private delegate void CommitDocEditDelegate();

        /// <summary>
        /// Leaves the editor: the button tag goes back to "1", the main tab to the documents page,
        /// and dgvFocusShipment is asked to select the shipment with the given id.
        /// </summary>
        private void DocShipmentEditFinish(bool refill, int? id)
        {
            btnDoc.Tag = "1";
            tabControlMain.SelectedIndex = (int)ETabControlMainTags.DocumentsTag;

            dgvFocusShipment(refill, id);
        }

        /// <summary>
        /// Same exit for assignments. The assignment grid is refocused first and the shipment grid
        /// after it, both with the same refill flag. The selection in dgvAssignmentShipment is
        /// cleared last so no row there stays highlighted.
        /// </summary>
        private void DocAssignmentEditFinish(bool refill, int? id, int idShipment)
        {
            btnDoc.Tag = "1";
            tabControlMain.SelectedIndex = (int)ETabControlMainTags.DocumentsTag;

            dgvFocusAssignment(refill, id, idShipment);
            dgvFocusShipment(refill, idShipment);

            dgvAssignmentShipment.ClearSelection();
        }
        
        /// <summary>
        /// Copies the selected assignment under the selected shipment with the same number,
        /// variant, weight, dose, culture, class, year and from and to identifiers. The copy is
        /// made only if its weight still fits in the shipment's free weight.
        /// </summary>
        private void DocEditCopyAssignment(int idSource)
        {
            // 1 Если суммарный вес заданий превышает вес отгрузки, то выдать сообщение об этом

            string docNo = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_docNo"].Value.ToString();
            
            decimal Weight = Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weight"].Value);
            decimal WeightToExec = (dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) != DBNull.Value ? Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) : 0;
            // Free weight is the shipment weight minus weightToExec, cut to an integer. Example:
            // weight 10 000 and weightToExec 7 500 leave 2 500, so an assignment of 2 500 is
            // copied and one of 3 000 is refused with a message.
            decimal WeightForExec = (int)(Weight - WeightToExec);
            if (Convert.ToDecimal(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_weight"].Value) <= WeightForExec)
            {
                // Данные для копирования
                int idShipment  = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value);
                int idVariant   = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idVariant"].Value);
                // Weight is reused here to hold the assignment's own weight, which is what the
                // copy receives.
                Weight = Convert.ToDecimal(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_weight"].Value);
                decimal dose              = Convert.ToDecimal (dgvAssignment.SelectedRows[0].Cells["AssignmentCol_dose"].Value);
                // The copy is recorded under the current user's login, not the source assignment's
                // creator.
                string loginUsr         = Globals.AuthData.Login;
                int idCulture           = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idCulture"].Value);
                int idClass             = Convert.ToInt32(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_idClass"].Value);
                short year              = Convert.ToInt16(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_year"].Value);
                string fromIdent        = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_fromIdent"].Value.ToString();
                string toIdent          = dgvAssignment.SelectedRows[0].Cells["AssignmentCol_toIdent"].Value.ToString();
                int? outAssignmentId = -1;
                taAssignment.InsertQuery(idShipment, 
                                         (byte)idVariant,
                                         docNo,
                                         Weight,
                                         dose,
                                         loginUsr,
                                         idCulture,
                                         idClass,
                                         year,
                                         fromIdent,
                                         toIdent,
                                         ref outAssignmentId
                                         );
                // The id returned by InsertQuery goes to the finish step so that the new copy is
                // selected.
                DocAssignmentEditFinish(true, outAssignmentId, idShipment);
            }
            else
            {                
                MessageBox.Show("Суммарный вес заданий превышает заданный вес отгрузки.\r\nКопирование невозможно.", Globals.AuthData.AppName, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Validates the shipment page in a fixed order and stops at the first failure, which
        /// focuses that field and sets the one message shown at the end. Number and weight are
        /// required, and the weight must be at least MinWeight. The dose is required, must lie
        /// between MinDose and MaxDose, and may not exceed the weight. Only emptiness is checked
        /// before parsing, so text that is not a number once spaces are removed makes Decimal.Parse
        /// throw.
        /// </summary>
        private bool checkShipmentEdit()
        {
            bool result = false;
            string errorInfo = string.Empty;

            if (tbDocShipmentEdit_docNo.Text == string.Empty)
            {
                tbDocShipmentEdit_docNo.Focus();
                errorInfo = "Поле '№ документа' не может быть пустым";
            }
            else
                if (tbDocShipmentEdit_weight.Text == string.Empty)
                {
                    tbDocShipmentEdit_weight.Focus();
                    errorInfo = "Поле 'Общий вес, кг' не может быть пустым";
                }
                else
                {
                    decimal Weight = Decimal.Parse(tbDocShipmentEdit_weight.Text.Replace(" ", ""));
                    if (Weight < Globals.CommonBalanceData.MinWeight)
                    {
                        tbDocShipmentEdit_weight.Focus();
                        errorInfo = "Нельзя задать 'Общий вес, кг', меньший " + Globals.CommonBalanceData.MinWeight + " кг";
                    }
                    else
                    {

                        // In add mode WeightToExec stays 0, so this rule only applies to edits:
                        // the new weight may not go below the weight already recorded for the
                        // shipment. Example: changing a shipment with weightToExec 6 000 to a
                        // weight of 5 000 is refused.
                        decimal WeightToExec=0;
                        if (dgvShipment.SelectedRows.Count != 0)
                            if (DocEditType == EDocEditType.edtShipment)
                                    WeightToExec = (dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) != DBNull.Value ? Convert.ToDecimal(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value) : 0;

                        if (Weight < WeightToExec)
                        {
                            tbDocShipmentEdit_weight.Focus();
                            // N0 formats the number without decimals, using the current culture's
                            // group separator.
                            errorInfo = "Нельзя задать 'Общий вес, кг', меньший " + WeightToExec.ToString("N0") + " кг";
                        }
                        else
                            if (tbDocShipmentEdit_dose.Text == string.Empty)
                            {
                                tbDocShipmentEdit_dose.Focus();
                                errorInfo = "Поле 'Доза, кг' не может быть пустым";
                            }
                            else
                            {
                                decimal newDose = Decimal.Parse(tbDocShipmentEdit_dose.Text.Replace(" ", ""));
                                if (newDose < Globals.CommonBalanceData.MinDose)
                                {
                                    tbDocShipmentEdit_dose.Focus();
                                    errorInfo = "Нельзя задать 'Дозу, кг', меньшую " + Globals.CommonBalanceData.MinDose + " кг";
                                }
                                else
                                    if (newDose > Globals.CommonBalanceData.MaxDose)
                                    {
                                        tbDocShipmentEdit_dose.Focus();
                                        errorInfo = "Нельзя задать 'Дозу, кг', большую " + Globals.CommonBalanceData.MaxDose + " кг";
                                    }
                                    else
                                        if (newDose > Weight)
                                        {
                                            tbDocShipmentEdit_dose.Focus();
                                            // Reached only when the dose exceeds the weight; a
                                            // dose equal to the weight passes.
                                            errorInfo = "Заданный вес не может быть меньше заданной дозы";
                                        }
                            }
                    }
                }

            // An empty errorInfo means every rule passed; otherwise one message box reports the
            // first failure and false is returned.
            if (errorInfo != string.Empty)
                MessageBox.Show(errorInfo, Globals.AuthData.AppName, MessageBoxButtons.OK);
            else
                result = true;

            return result;
        }
        
        /// <summary>
        /// Validates the assignment page the same way as checkShipmentEdit, except that no document
        /// number is required and the weight is also capped by weightUpBound.
        /// </summary>
        private bool checkAssignmentEdit()
        {
            bool result = false;
            string errorInfo = string.Empty;
            
            if (tbDocAssignmentEdit_weight.Text == string.Empty)
            {
                tbDocAssignmentEdit_weight.Focus();
                errorInfo = "Поле 'Общий вес, кг' не может быть пустым";
            }
            else
            {
                // Example: with weightUpBound 2 500, the input "3 000" parses to 3000 and is
                // refused, while "2 500" passes this step.
                decimal Weight = Decimal.Parse(tbDocAssignmentEdit_weight.Text.Replace(" ", ""));
                if (Weight < Globals.CommonBalanceData.MinWeight)
                {
                    tbDocAssignmentEdit_weight.Focus();
                    errorInfo = "Нельзя задать 'Общий вес, кг', меньший " + Globals.CommonBalanceData.MinWeight + " кг";
                }
                else
                {
                    // weightUpBound is set by clearAssignmentEdit or fillAssignmentEdit, so one of
                    // them must run before this check.
                    if (Weight > weightUpBound)
                    {
                        tbDocAssignmentEdit_weight.Focus();
                        errorInfo = "Нельзя задать 'Общий вес, кг', больший " + weightUpBound.ToString("N0") + " кг";
                    }                    
                    else
                        if (tbDocAssignmentEdit_dose.Text == string.Empty)
                        {
                            tbDocAssignmentEdit_dose.Focus();
                            errorInfo = "Поле 'Доза, кг' не может быть пустым";
                        }
                        else
                        {
                            // The dose rules match the shipment check: between MinDose and MaxDose
                            // and no more than the weight.
                            decimal newDose = Decimal.Parse(tbDocAssignmentEdit_dose.Text.Replace(" ", ""));
                            if (newDose < Globals.CommonBalanceData.MinDose)
                            {
                                tbDocAssignmentEdit_dose.Focus();
                                errorInfo = "Нельзя задать 'Доза, кг', меньшую " + Globals.CommonBalanceData.MinDose + " кг";
                            }
                            else
                                if (newDose > Globals.CommonBalanceData.MaxDose)
                                {
                                    tbDocAssignmentEdit_dose.Focus();
                                    errorInfo = "Нельзя задать 'Доза, кг', большую " + Globals.CommonBalanceData.MaxDose + " кг";
                                }
                                else
                                    if (newDose > Weight)
                                    {
                                        tbDocAssignmentEdit_dose.Focus();
                                        errorInfo = "Заданный вес не может быть меньше заданной дозы";
                                    }
                        }
                }                    
            }

            if (errorInfo != string.Empty)
                MessageBox.Show(errorInfo, Globals.AuthData.AppName, MessageBoxButtons.OK);
            else
                result = true;

            return result;
        }
        #endregion
    }
}
