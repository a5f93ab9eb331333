/*
 * Runs the main form's startup, shutdown and Documents-page navigation, and hands the balance
 * buttons to the background worker. Load fills the lookup tables through their table adapters,
 * wires delegates and handlers, and starts a BgWorker that calls dgv_Refresh_Focus back; any
 * failure there closes the form. The Documents page is a three-level drill-down, Shipment →
 * Assignment → Weighing. Each level is refilled from the id read off its parent grid's selected
 * row, and each refill puts the cursor back on the previously current row by id. Under Mono, the
 * Parameters page's reference and correction grids get extra handlers that add, end and drop new
 * rows themselves and show combo-box names. Closing is refused while an archive read is running or
 * any terminal group box is disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MultiBalance.Globals;

namespace MultiBalance
{
    public partial class frmMain : Form
    {

        #region Form load - initialization

        /// <summary>
        /// Any exception from the fills or from the balance initialization is caught once, at the
        /// end: the message is shown and the rest of the set-up is skipped.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Attempt to connect to database, read lookup tables and initialization of main GUI data forms
            try
            {
                // the Parameters page's grids under Mono
                PageParamsGridsMonoInitialization();
                // data
                taCategory.Fill(dsBalance.Category);
                // The Mono grid hooks were attached just above, before the first Fill, so their
                // ListChanged handler already sees the bound tables being filled from empty.
                taFirm.Fill(dsBalance.Firm);
                taCultureRef.Fill(dsBalance.CultureRef);
                taRoles.Fill(dsBalance.Roles);
                taAccounts.Fill(dsBalance.Accounts);

                // set delegates
                Block.ParamsTerminalEnable = ParamsTerminalEnable;

                // balance initialization
                BalanceInitialization();

                // data
                taVariant.Fill(dsBalance.Variant);
                taClass.Fill(dsBalance.Class); addEmptyRow(dsBalance.Class); // add empty row class for variant without class
                taCulture.Fill(dsBalance.Culture);
                // Each of the five balances has its own correction table; findCorrWeight picks one
                // of them by balance id.
                taCorrWeight1.Fill(dsCorrWeight.CorrWeight1);
                taCorrWeight2.Fill(dsCorrWeight.CorrWeight2);
                taCorrWeight3.Fill(dsCorrWeight.CorrWeight3);
                taCorrWeight4.Fill(dsCorrWeight.CorrWeight4);
                taCorrWeight5.Fill(dsCorrWeight.CorrWeight5);
            }
            catch (Exception ex)
            {
                // Without database access the application cannot run, so it quits after telling
                // the user.
                MessageBox.Show("Доступ к базе данных отсутствует.\r\nПриложение завершает работу.\r\n" + ex.Message);
                // restoreClose makes Form1_FormClosing skip every check and prompt, including the
                // worker cancel. Close is queued with BeginInvoke, so it runs only after Load has
                // returned.
                restoreClose = true; BeginInvoke(new MethodInvoker(Close));
                // Returning here leaves the handlers below unattached and AppAuthState unset.
                return;
            }

            // 0-1 : form - application set up
            btnAuth.ForeColor = Color.Blue;
            tabControlMain.SelectedIndex = 0;
            // Begin and end both start at now. fillShipment passes these to the adapter, so the
            // first list covers a single day.
            ShipmentsBegin = DateTime.Now;
            ShipmentsEnd = DateTime.Now;
            // IndexAll is the value fillShipment checks to load every shipment type through
            // FillAll instead of a typed Fill.
            cbDocShipmentType.SelectedIndex = (int)ShipmentsAllIndex.IndexAll;

            // 2.1.1: form - event handlers

            // 2.1.1.1: form - event handlers - tabControlMain_Documents
            dtpShipmentBegin.ValueChanged += dtpShipment_ValueChanged;
            // Both pickers share one handler, which tells them apart by Tag. It detaches and
            // reattaches these same subscriptions while it moves the other picker.
            dtpShipmentEnd.ValueChanged += dtpShipment_ValueChanged;

            // 2.1.1.2. form - event handlers - tabControlMain_Terminal
            chbParamsTerminal1.CheckedChanged += chbParamsTerminal_CheckedChanged;
            // All five terminal check boxes share one handler.
            chbParamsTerminal2.CheckedChanged += chbParamsTerminal_CheckedChanged;
            chbParamsTerminal3.CheckedChanged += chbParamsTerminal_CheckedChanged;
            chbParamsTerminal4.CheckedChanged += chbParamsTerminal_CheckedChanged;
            chbParamsTerminal5.CheckedChanged += chbParamsTerminal_CheckedChanged;

            // 2.1.1.3. form - event handlers - tabControlMain_Params - Alarms
            dtpAlarmsValueChanged();
            // The alarms list is filled once now. The same routine is stored on Block so it can be
            // run again from elsewhere to refill the list.
            Block.FillAlarms = dtpAlarmsValueChanged;

            // 2.1.1.4. form - event handlers - tabControlMain_Params - References
            cbParamsReferences.SelectedIndex = 0;

            // 2.1.1.5. form - event handlers - tabControlMain_Params - Параметры
            PageParamsParamsChanged = false;

            // event handlers for dataGridView tabControlMain_ParamsReferences
            dgvAccounts.CellValueChanged += dgvAccounts_CellValueChanged;
            // These grid handlers are attached only at the end of load, after every table above
            // has been filled.
            dgvCulture.CellValueChanged += dgvCultureRef_CellValueChanged;
            dgvCorrWeight1.CellValueChanged += dgvCorrWeight1_CellValueChanged;

            // 2.2: authorization - initialization
            AppAuthState = EAppAuthState.NotAuthorized;
        }

        /// <summary>
        /// Sets the starting sequence numbers and creates the worker with dgv_Refresh_Focus as its
        /// callback. The parameter controls are filled after the worker exists but before Run
        /// starts it.
        /// </summary>
        private void BalanceInitialization()
        {
            int startNppWeighing = 500;
            int startNppInternalMove = 500;
            int startNppArchivProtocol = 5000;
            int startNppArchivForm = 500;
            // The four start values are passed to CommonTerminalData.Set in this order: weighing,
            // internal move, archive protocol, archive form.
            CommonTerminalData.Set(startNppWeighing, startNppInternalMove, startNppArchivProtocol, startNppArchivForm);
            bgWorker = new BgWorker(dgv_Refresh_Focus);
            PageParamsFillParamControls();
            bgWorker.Run();
        }

        #endregion

        #region Form closing - Application

        /// <summary>
        /// Reports whether any of the five terminal archive-select forms is reading. A form that
        /// was never created (null) counts as idle, so with none created the result is false.
        /// </summary>
        private bool IsArchRead()
        {
            bool bRead = false;
            if (frmTermArchSelect1 != null) bRead = bRead || frmTermArchSelect1.IsRun;
            if (frmTermArchSelect2 != null) bRead = bRead || frmTermArchSelect2.IsRun;
            if (frmTermArchSelect3 != null) bRead = bRead || frmTermArchSelect3.IsRun;
            if (frmTermArchSelect4 != null) bRead = bRead || frmTermArchSelect4.IsRun;
            if (frmTermArchSelect5 != null) bRead = bRead || frmTermArchSelect5.IsRun;
            return bRead;
        }

        /// <summary>
        /// On a normal close, the checks run in this order: an archive read in progress cancels
        /// silently; every terminal box must be enabled; the user confirms; unsaved parameters may
        /// be saved. The worker is cancelled only if the close still goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // restoreClose is set by the failed-load path, so that close goes through with no
            // prompts.
            if (!restoreClose)
            {
                // An archive read in progress blocks the close with no message.
                if (IsArchRead()) { e.Cancel = true; return; }
                // All five terminal group boxes must be enabled. A single disabled box means a
                // weighing is running, and the close is refused with a message.
                if (
                    gbParamsTerminal1.Enabled &&
                    gbParamsTerminal2.Enabled &&
                    gbParamsTerminal3.Enabled &&
                    gbParamsTerminal4.Enabled &&
                    gbParamsTerminal5.Enabled
                ) // Доступно закрытие приложения
                {
                    // Answering No keeps the form open. Yes goes on to the unsaved-parameters
                    // check.
                    if (MessageBox.Show("Закрыть приложение?", AuthData.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No) e.Cancel = true;
                    else
                    {
                        if (PageParamsParamsChanged) // Имеются несохранённые данные
                        {
                            // Cancel keeps the form open. Yes saves through PageParamsEditOk and
                            // closes. No closes without saving.
                            DialogResult dRes = MessageBox.Show("Имеются несохранённые данные.\r\nСохранить?", AuthData.AppName, MessageBoxButtons.YesNoCancel);
                            if (dRes == DialogResult.Cancel) e.Cancel = true;
                            if (dRes == DialogResult.Yes)
                            {
                                if (PageParamsParamsChanged) PageParamsEditOk();
                            }
                        }
                    }
                }
                else // Закрытие программы невозможно
                {
                    MessageBox.Show("Производится отвешивание.\r\nЗакрыть приложение невозможно", AuthData.AppName);
                    e.Cancel = true;
                }

                // The worker is stopped only when no branch above has cancelled the close.
                if (!e.Cancel) bgWorker.CancelBgWorker();
            }
        }

        #endregion
        #region Dispatcher

        #region Buttons "Menu"

        /// <summary>
        /// Each menu button's Tag holds, as a string, the index of the tab it opens. The same
        /// number picks the extra work in the switch below.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // clear control color
            Control ctlParent = ((Button)sender).Parent;
            int count = ctlParent.Controls.Count;
            // Every Button among the sender's siblings is reset to black. Only the clicked one is
            // then painted blue as the current menu.
            for (int i = 0; i < count; i++) if (ctlParent.Controls[i] is Button) ((Button)ctlParent.Controls[i]).ForeColor = Color.Black;
            // set control font and current tab 
            ((Button)sender).ForeColor = Color.Blue;
            // A Tag that is not a numeric string throws here, before the tab changes.
            tabControlMain.SelectedIndex = Convert.ToInt32((string)((Button)sender).Tag);
            // set strip Statuss label visibility
            tsslDocShipmentType.Visible = tsslDocShipment.Visible = tsslDocAssignment.Visible = false;
            switch (Convert.ToInt32(((Button)sender).Tag))
            {
                // Authorization
                case (int)ETabControlMainTags.BalanceConfigTag:
                    // The same button toggles: an administrator is logged out, while anyone else
                    // is put into waiting for a password.
                    if (AppAuthState == EAppAuthState.Administrator) AppAuthState = EAppAuthState.NotAuthorized; else AuthState = EAuthState.PwWait;
                    break;
                // Documents
                case (int)ETabControlMainTags.DocumentsTag:
                    // Opening Documents refreshes the whole drill-down and keeps the current rows.
                    dgv_Refresh_Focus();
                    tsslDocShipmentType.Visible = true;
                    // This relies on the page order Shipment < Assignment < Weighing. The shipment
                    // label shows on the Assignment and Weighing pages, the assignment label only
                    // on Weighing.
                    if (tabControlDoc.SelectedIndex >= (int)ETabControlDocTags.DocAssignmentTag) tsslDocShipment.Visible = true;
                    if (tabControlDoc.SelectedIndex == (int)ETabControlDocTags.DocWeighingTag) tsslDocAssignment.Visible = true;
                    break;
                // Параметры - справочники культур и фирм
                case (int)ETabControlMainTags.ParamsTag:
                    // Refresh dataset dsBalance - reference tables
                    dsBalance.CultureRef.Clear(); taCultureRef.Fill(dsBalance.CultureRef); addEmptyRow(dsBalance.CultureRef);
                    dsBalance.FirmRRef.Clear(); dsBalance.FirmSRef.Clear();
                    taFirmRRef.Fill(dsBalance.FirmRRef); taFirmSRef.Fill(dsBalance.FirmSRef);
                    addEmptyRow(dsBalance.FirmRRef); addEmptyRow(dsBalance.FirmSRef);
                    break;
                // Параметры - Справочники
                case (int)ETabControlMainTags.ParamsReference:
                    // Refresh Reference Culture
                    if (tabControlParamsReferences.SelectedIndex == (int)ETabControlRefTags.ParamsReferenceCultureTag)
                    {
                        // Only the reference page shown at the moment is reloaded; other pages
                        // keep their loaded data.
                        dsBalance.Culture.Clear(); taCulture.Fill(dsBalance.Culture);
                    }
                    else if (tabControlParamsReferences.SelectedIndex == (int)ETabControlRefTags.ParamsReferenceFirmTag)
                    {
                        dsBalance.Firm.Clear(); taFirm.Fill(dsBalance.Firm);
                    }
                    break;
            }
        }

        #endregion

        #region DataGridView refresh & focus

        /// <summary>
        /// Форма [Документы]: обновление и навигация на строке в грид-контроле Отгрузки (с учётом запретов перехода на страницы) 
        /// </summary>
        private void dgv_Refresh_Focus()
        {
            // Refreshes each level down to the page shown, keeping the cursor on the same ids. For
            // example, on the Weighing page with shipment 12, assignment 40 and weighing 7
            // current, all three grids are refilled and rows 12, 40 and 7 are made current again.
            // An empty shipment grid leaves everything as it is.
            if (dgvShipment.Rows.Count > 0) // Позиция таблицы в dgv текущая
            {
                // The id is read before fillShipment replaces the rows. Cells[1] is the same
                // column idToRowIndex matches on.
                int id = (int)dgvShipment.SelectedRows[0].Cells[1].Value;
                dgvFocusShipment(true, id);
                fillStatusStrip((int)ETabControlDocTags.DocShipmentTag);
                // Assignments are refreshed only when the Documents page is beyond Shipment.
                if (tabControlDoc.SelectedIndex > (int)ETabControlDocTags.DocShipmentTag)
                {
                    // The one-row header grid of the shipment shows no highlighted row.
                    dgvAssignmentShipment.ClearSelection();
                    if (dgvAssignment.Rows.Count > 0) // Позиция таблицы в dgv текущая
                    {
                        int idA = (int)dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value;
                        dgvFocusAssignment(true, idA, id);
                        fillStatusStrip((int)ETabControlDocTags.DocAssignmentTag);
                        // Weighings are refreshed only on the Weighing page, and only when the
                        // shipment has at least one assignment.
                        if (tabControlDoc.SelectedIndex > (int)ETabControlDocTags.DocAssignmentTag) // Позиция таблицы в dgv текущая
                        {
                            // An assignment with no weighings yet has no weighing row to keep: the
                            // refill then starts on the first row.
                            int idW = dgvWeighing.Rows.Count > 0 ? (int)dgvWeighing.SelectedRows[0].Cells[1].Value : 0;
                            dgvWeighingAssignment.ClearSelection();
                            dgvWeighingShipment.ClearSelection();
                            // The weighing grid is always refilled for assignment idA, then
                            // weighing idW is made current again.
                            dgvFocusWeighing(idW, idA);
                            fillStatusStrip((int)ETabControlDocTags.DocWeighingTag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With bRefill false, nothing is reloaded: only focus is set and CanToAssignmentS is
        /// recomputed. A null id refills without moving the cursor.
        /// </summary>
        private void dgvFocusShipment(bool bRefill, int? id)
        {
            fillShipment(bRefill);
            if (bRefill && id != null)
            {
                DataGridViewRowCollection Rows = dgvShipment.Rows;
                // An id that is no longer in the list puts the cursor on the first row, because
                // idToRowIndex returns 0 when nothing matches.
                if (Rows.Count > 0) dgvShipment.CurrentCell = dgvShipment[0, idToRowIndex(Rows, (int)id)];
            }
        }

        /// <summary>
        /// Works like dgvFocusShipment, but loads only the assignments of shipment idShipment.
        /// </summary>
        private void dgvFocusAssignment(bool bRefill, int? id, int idShipment)
        {
            fillAssignment(bRefill, idShipment);
            if (bRefill && id != null)
            {
                DataGridViewRowCollection Rows = dgvAssignment.Rows;
                if (Rows.Count > 0) dgvAssignment.CurrentCell = dgvAssignment[0, idToRowIndex(Rows, (int)id)];
            }
        }

        /// <summary>
        /// Always refills. An id with no matching row, such as the 0 passed when no weighing was
        /// current, lands on the first row.
        /// </summary>
        private void dgvFocusWeighing(int id, int idA)
        {
            fillWeighing(idA);
            DataGridViewRowCollection Rows = dgvWeighing.Rows;
            if (Rows.Count > 0) dgvWeighing.CurrentCell = dgvWeighing[0, idToRowIndex(Rows, id)];
        }

        /// <summary>
        /// Scans the rows in order and returns the index of the first one whose Cells[1] equals id,
        /// or 0 if none does. For ids 7, 12, 15, id 12 gives 1 and id 99 gives 0. Every row checked
        /// before the match must hold an int in that cell.
        /// </summary>
        private int idToRowIndex(DataGridViewRowCollection rows, int id)
        {
            int rowIndex = 0;
            foreach (DataGridViewRow dr in rows) if ((int)dr.Cells[1].Value == id)
                {
                    rowIndex = dr.Index;
                    break;
                }
            return rowIndex;
        }

        #endregion
        #region Page navigation

        /// <summary>
        /// The tool-strip button's Tag holds, as a string, the index of the Documents page to open.
        /// </summary>
        private void btnDocNav_Click(object sender, EventArgs e)
        {
            docNavigation(Convert.ToInt32((string)((ToolStripButton)sender).Tag));
        }

        /// <summary>
        /// Return drills into assignments, Insert adds, Delete and F2 delete or edit, and F5
        /// refreshes. Delete, F2 and Return's drill-down need at least one shipment. Every listed
        /// key is suppressed, even when its guard stops the action, and other keys reach the grid
        /// unchanged.
        /// </summary>
        private void dgvShipment_KeyDown(object sender, KeyEventArgs e)
        {
            bool suppressKeyPress = false;
            switch (e.KeyCode)
            {
                // dgvKeepRow runs first so the row Enter was pressed on stays current, and the
                // drill-down reads that row.
                case Keys.Return: dgvKeepRow(dgvShipment); if (CanToAssignmentS) docNavigation((int)ETabControlDocTags.DocAssignmentTag); suppressKeyPress = true; break;
                case Keys.Insert: AddShipment(); suppressKeyPress = true; break;
                case Keys.Delete: if (CanToAssignmentS) DeleteShipment(); suppressKeyPress = true; break;
                case Keys.F2: if (CanToAssignmentS) EditShipment(); suppressKeyPress = true; break;
                case Keys.F5: dgv_Refresh_Focus(); suppressKeyPress = true; break;
            }
            e.SuppressKeyPress = suppressKeyPress;
        }

        /// <summary>
        /// Like the shipment keys, plus Back to return to shipments and Ctrl+C to copy the selected
        /// assignment.
        /// </summary>
        private void dgvAssignment_KeyDown(object sender, KeyEventArgs e)
        {
            bool suppressKeyPress = false;
            switch (e.KeyCode)
            {
                case Keys.Return: dgvKeepRow(dgvAssignment); if (CanToWeighing) docNavigation((int)ETabControlDocTags.DocWeighingTag); suppressKeyPress = true; break;
                case Keys.Back: docNavigation((int)ETabControlDocTags.DocShipmentTag); suppressKeyPress = true; break;
                case Keys.Insert: AddAssignment(); suppressKeyPress = true; break;
                case Keys.Delete: if (CanToWeighing) DeleteAssignment(); suppressKeyPress = true; break;
                case Keys.F2: if (CanToWeighing) EditAssignment(); suppressKeyPress = true; break;
                case Keys.F5: dgv_Refresh_Focus(); suppressKeyPress = true; break;

                // Ctrl+C: копирование задания
                case Keys.C:
                    // The copy needs both Ctrl and at least one assignment. A plain C is still
                    // suppressed, so it never reaches the grid.
                    if (e.Control) if (CanToWeighing) DocEditCopyAssignment((int)dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value);
                    suppressKeyPress = true;
                    break;
            }
            e.SuppressKeyPress = suppressKeyPress;
        }

        /// <summary>
        /// The weighing grid has no Insert or Delete. F2 edits only when weighings exist, and Back
        /// returns to assignments.
        /// </summary>
        private void dgvWeighing_KeyDown(object sender, KeyEventArgs e)
        {
            bool suppressKeyPress = false;
            switch (e.KeyCode)
            {
                case Keys.Return: dgvKeepRow(dgvWeighing); suppressKeyPress = true; break;
                case Keys.Back: docNavigation((int)ETabControlDocTags.DocAssignmentTag); suppressKeyPress = true; break;
                case Keys.F5: dgv_Refresh_Focus(); suppressKeyPress = true; break;
                case Keys.F2: if (CanEditWeighing) EditWeighing(); suppressKeyPress = true; break;
            }
            e.SuppressKeyPress = suppressKeyPress;
        }

        // Under Mono a grid moves to the next row on Enter even after its KeyDown handler suppressed the key:
        // the row Enter was pressed on becomes current again once the key is processed
        internal static void dgvKeepRow(DataGridView dgv)
        {
            // The cell is captured now. The queued call makes it current again after the key has
            // been fully processed, and a grid with no current cell is left alone.
            DataGridViewCell cell = dgv.CurrentCell;
            if (cell != null) dgv.BeginInvoke(new MethodInvoker(() => dgv.CurrentCell = cell));
        }

        #region Parameters grids under Mono

        /// <summary>
        /// Under Mono the reference and correction grids of the Parameters page need help with their bound tables:
        /// a Fill from empty, the new row and the combo box columns (.NET's grid does this itself).
        /// </summary>
        private void PageParamsGridsMonoInitialization()
        {
            // The Mono runtime defines the type Mono.Runtime. Under .NET the lookup returns null
            // and none of these handlers are attached.
            if (Type.GetType("Mono.Runtime") == null) return;
            // Each grid's DataSource must be a BindingSource or the casts throw. Each lambda
            // captures its own grid, since a foreach variable is new on each pass.
            foreach (DataGridView dgv in new[] { dgvAccounts, dgvCulture, dgvFirms, dgvCorrWeight1, dgvCorrWeight2, dgvCorrWeight3, dgvCorrWeight4, dgvCorrWeight5 })
            {
                ((BindingSource)dgv.DataSource).ListChanged += (o, e) => PageParamsGrid_ListChanged(dgv, e);
                dgv.CellEnter += PageParamsGrid_CellEnter;
                dgv.RowLeave += PageParamsGrid_RowLeave;
                dgv.CellEndEdit += PageParamsGrid_CellEndEdit;
                dgv.CellFormatting += PageParamsGrid_CellFormatting;
                dgv.EditingControlShowing += PageParamsGrid_EditingControlShowing;
            }
        }

        // A grid that may add rows, bound to a table a Fill takes from empty to filled, adds an empty row to it and
        // stops showing the table: its new row is off while the Fill leaves the table empty, and back once the grid shows
        // the table's rows (when the list is reset with rows, the grid has already taken them) or the Fill is over
        private void PageParamsGrid_ListChanged(DataGridView dgv, ListChangedEventArgs e)
        {
            // Only list resets are handled; other changes pass through untouched.
            if (e.ListChangedType != ListChangedType.Reset) return;
            // The list already has rows, so the grid has taken them, and the new row can come back
            // at once.
            if (((BindingSource)dgv.DataSource).Count > 0) PageParamsGridNewRowOn(dgv);
            else if (dgv.AllowUserToAddRows)
            {
                // An empty reset with the new row on turns the row off. It comes back in a queued
                // call, after the current work has finished.
                dgv.AllowUserToAddRows = false;
                BeginInvoke(new MethodInvoker(() => PageParamsGridNewRowOn(dgv)));
            }
        }

        // The grid's new row comes back unless a row is being added
        private static void PageParamsGridNewRowOn(DataGridView dgv)
        {
            // Example: an empty list, or a last row already committed, turns the new row on. A
            // last row still pending from CellEnter's AddNew keeps it off until that row is ended
            // or dropped.
            BindingSource bs = (BindingSource)dgv.DataSource;
            if (bs.Count == 0 || !((DataRowView)bs[bs.Count - 1]).IsNew) dgv.AllowUserToAddRows = true;
        }

        // Mono's grid adds the row for its new row twice (the first one ended with its defaults): the row is added here
        // when the new row is entered, with the grid's new row off until the row is ended or dropped, so that the grid's
        // own adding never runs
        private void PageParamsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only a cell of the grid's own new row, with no data item bound yet, starts an add.
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex != dgv.NewRowIndex || dgv.Rows[e.RowIndex].DataBoundItem != null) return;   // while binding, the last row counts as new
            BindingSource bs = (BindingSource)dgv.DataSource;
            dgv.AllowUserToAddRows = false;
            // The new row is created on the BindingSource instead of by the grid. With the grid's
            // new row off, the grid's own add never runs.
            bs.AddNew();
            // Example: with 3 rows, entering column 2 of the new row at index 3 calls AddNew
            // (count 4) and makes cell [2, 3] current, the same place.
            dgv.CurrentCell = dgv[e.ColumnIndex, bs.Count - 1];
        }

        // An added row is ended on the first edit of one of its cells
        private void PageParamsGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only a row still pending from AddNew is ended. The grid's new row is then turned
            // back on.
            if (PageParamsGridEndNew(dgv, dgv.Rows[e.RowIndex].DataBoundItem as DataRowView)) PageParamsGridNewRowOn(dgv);
        }

        // An added row left without an edit is ended before the cursor leaves it (leaving would end it too), and dropped
        // once the cursor has left
        private void PageParamsGrid_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataRowView row = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // The drop is queued so that it runs after the cursor has left. A row that was ended
            // in CellEndEdit is no longer new here, so it is kept.
            if (PageParamsGridEndNew(dgv, row)) BeginInvoke(new MethodInvoker(() => PageParamsGridDropRow(dgv, row)));
        }

        // An added row is ended with the list's change events off: the table's view reports it added a second time,
        // and the grid would show another row with no data behind it
        private static bool PageParamsGridEndNew(DataGridView dgv, DataRowView row)
        {
            // Returns false for an unbound row or one already ended, so callers act only on a
            // pending add.
            if (row == null || !row.IsNew) return false;
            BindingSource bs = (BindingSource)dgv.DataSource;
            // Events are switched back on right after EndEdit. No reset is raised, so the grid
            // keeps its present rows.
            bs.RaiseListChangedEvents = false;
            bs.EndEdit();
            bs.RaiseListChangedEvents = true;
            return true;
        }

        private static void PageParamsGridDropRow(DataGridView dgv, DataRowView row)
        {
            // A row still Added is deleted, which for a row never saved takes it out of the table.
            // The new row is then allowed again.
            if (row.Row.RowState == DataRowState.Added) row.Delete();
            PageParamsGridNewRowOn(dgv);
        }

        // A combo box column shows its cells' values, not their DisplayMember: the name is looked up
        private void PageParamsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only combo-box columns holding int values are rewritten. A null or DBNull cell keeps
            // its value.
            DataGridViewComboBoxColumn column = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (column == null || !(e.Value is int)) return;
            BindingSource items = (BindingSource)column.DataSource;
            // Find looks up the value in the column's ValueMember field. A value missing from the
            // list (i < 0) is shown as it is.
            int i = items.Find(column.ValueMember, e.Value);
            if (i < 0) return;
            // Example: a cell holding 4 is shown with the DisplayMember text of the item whose
            // ValueMember is 4.
            e.Value = ((DataRowView)items[i])[column.DisplayMember];
            e.FormattingApplied = true;
        }

        // The drop-down list of a combo box cell, on the column's shared BindingSource, starts on that source's current
        // item: the cell's item is chosen
        private void PageParamsGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            ComboBox cb = e.Control as ComboBox;
            if (cb == null) return;
            // A new cell with no int value keeps the source's current item.
            if (dgv.CurrentCell.Value is int) cb.SelectedValue = dgv.CurrentCell.Value;
            // The editing control is reused between edits. A null Tag marks one that does not yet
            // have the DropDownClosed handler, so none is attached twice.
            if (cb.Tag == null) cb.DropDownClosed += PageParamsGridCombo_DropDownClosed;
            // The Tag keeps the grid for PageParamsGridComboEndEdit.
            cb.Tag = dgv;
        }

        // The edit of a combo box cell ends by parsing the name shown: the item chosen is ended as its value
        private void PageParamsGridCombo_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // The edit is ended in a queued call, after the drop-down has finished closing.
            BeginInvoke(new MethodInvoker(() => PageParamsGridComboEndEdit(cb)));
        }

        private void PageParamsGridComboEndEdit(ComboBox cb)
        {
            // Nothing is done if no item was chosen, or if the cell has left edit mode in the
            // meantime.
            DataGridView dgv = (DataGridView)cb.Tag;
            object value = cb.SelectedValue;
            if (value == null || !dgv.IsCurrentCellInEditMode) return;
            // The list is unbound and left with one item: the chosen value as text, selected.
            // EndEdit then parses that text. Choosing the item with value 4 stores "4", that is 4,
            // not its name.
            cb.DataSource = null;
            cb.Items.Add(value.ToString());
            cb.SelectedIndex = 0;
            dgv.EndEdit();
        }

        #endregion

        private void dgvShipment_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the shipment grid opens the page whose index is in the grid's Tag,
            // but only if there are shipments.
            if (CanToAssignmentS) docNavigation(Convert.ToInt32((string)((DataGridView)sender).Tag));
        }

        private void dgvAssignment_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same for assignments: the grid's Tag names the target page, and only with
            // assignments present.
            if (CanToWeighing) docNavigation(Convert.ToInt32((string)((DataGridView)sender).Tag));
        }

        /// <summary>
        /// Switches the Documents page, loads what the target level needs, then updates the status
        /// strip last, because that reads row counts of the grids just filled.
        /// </summary>
        private void docNavigation(int newIndex)
        {
            int idShipment = 0;
            int idAssignment = 0;
            // The previous page is kept to tell a drill-down from Shipment apart from a step back
            // from Weighing.
            int prevIndex = tabControlDoc.SelectedIndex;
            tabControlDoc.SelectedIndex = newIndex;
            switch (newIndex)
            {
                // Отгрузка
                case (int)ETabControlDocTags.DocShipmentTag: dgvShipment.Focus(); break;
                // Задание
                case (int)ETabControlDocTags.DocAssignmentTag:
                    // Assignments are reloaded only when coming from Shipment. Stepping back from
                    // Weighing keeps the loaded list and its current row.
                    if (prevIndex == (int)ETabControlDocTags.DocShipmentTag)
                    {
                        {
                            idShipment = (int)dgvShipment.SelectedRows[0].Cells[1].Value;
                            fillAssignment(true, idShipment);
                            // Cells[3] holds the shipment type, which is also its position in
                            // cbDocShipmentType. Type 2 therefore shows Items[2] as the label.
                            AssignmentVariantDgv = Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value);
                            lblAssignmentShipment.Text = cbDocShipmentType.Items[Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value)].ToString();
                            DataView dvAssignmentShipment = new DataView(dsBalance.Shipment);
                            // With shipment 42 the filter is "id = 42", so the header grid shows
                            // that one shipment.
                            dvAssignmentShipment.RowFilter = "id = " + idShipment.ToString();
                            dgvAssignmentShipment.DataSource = dvAssignmentShipment;
                            dgvAssignmentShipment.ClearSelection();
                        }
                    }
                    else dgvAssignment.Focus();
                    break;
                // Отвес
                case (int)ETabControlDocTags.DocWeighingTag:
                    // Weighings are always reloaded, for the assignment in the assignId column.
                    // Shipment ids come from Cells[1].
                    idAssignment = (int)dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value;
                    fillWeighing(idAssignment);
                    idShipment = (int)dgvShipment.SelectedRows[0].Cells[1].Value;
                    lblWeighingShipment.Text = cbDocShipmentType.Items[Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value)].ToString();
                    DataView dvWeighingShipment = new DataView(dsBalance.Shipment);
                    dvWeighingShipment.RowFilter = "id = " + idShipment.ToString();
                    dgvWeighingShipment.DataSource = dvWeighingShipment;
                    dgvWeighingShipment.ClearSelection();
                    DataView dvWeighingAssignment = new DataView(dsBalance.Assignment);
                    dvWeighingAssignment.RowFilter = "id = " + idAssignment.ToString();
                    dgvWeighingAssignment.DataSource = dvWeighingAssignment;
                    dgvWeighingAssignment.ClearSelection();
                    break;
            }
            fillStatusStrip(newIndex);
        }

        private void fillStatusStrip(int index)
        {
            // Both labels are hidden first. Shipment shows none, Assignment shows the shipment
            // line, and Weighing shows both.
            tsslDocAssignment.Visible = tsslDocShipment.Visible = false;
            switch (index)
            {
                case (int)ETabControlDocTags.DocShipmentTag:
                    break;
                case (int)ETabControlDocTags.DocAssignmentTag:
                    tsslDocShipment.Visible = true;
                    // Cells[2] is the shipment number and Cells[0] its date, shown as dd.MM.yyyy.
                    // The assignment count is the row count of the grid just filled.
                    tsslDocShipment.Text = "№: " + dgvShipment.SelectedRows[0].Cells[2].Value.ToString() +
                        " от " + ((DateTime)dgvShipment.SelectedRows[0].Cells[0].Value).ToString("dd.MM.yyyy")
                        + ", заданий: " + dgvAssignment.Rows.Count.ToString();
                    break;
                case (int)ETabControlDocTags.DocWeighingTag:
                    tsslDocShipment.Visible = tsslDocAssignment.Visible = true;
                    tsslDocShipment.Text = "№: " + dgvShipment.SelectedRows[0].Cells[2].Value.ToString() +
                        " от " + ((DateTime)dgvShipment.SelectedRows[0].Cells[0].Value).ToString("dd.MM.yyyy")
                        + ", заданий: " + dgvAssignment.Rows.Count.ToString();
                    // Assignment Cells[0] is its number and Cells[2] the balance number, followed
                    // by the weighing count.
                    tsslDocAssignment.Text = "Задание №: " + dgvAssignment.SelectedRows[0].Cells[0].Value.ToString()
                        + ", весы №: " + dgvAssignment.SelectedRows[0].Cells[2].Value.ToString()
                        + ", отвесов: " + dgvWeighing.Rows.Count.ToString();
                    break;
            }
        }

        #endregion

        #endregion
        #region Page Documents

        #region filter dates and types

        private void cbDocShipmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the chosen type is stored. The list is reloaded on the next fillShipment with
            // bRefill set.
            ShipmentsType = cbDocShipmentType.SelectedIndex;
        }

        /// <summary>
        /// Keeps begin ≤ end and the span at most three months by moving the other picker. Its own
        /// handlers are detached first, so that move does not run this handler again.
        /// </summary>
        private void dtpShipment_ValueChanged(object sender, EventArgs e)
        {
            dtpShipmentBegin.ValueChanged -= dtpShipment_ValueChanged;
            dtpShipmentEnd.ValueChanged -= dtpShipment_ValueChanged;
            DateTimePicker dtp = (DateTimePicker)sender;
            DateTime dtpValueNew = dtp.Value;
            // Tag "1" marks the begin picker. Any other Tag is treated as the end picker.
            if ((string)dtp.Tag == "1") // Дата начала
            {
                // A begin later than the end pulls the end up to the same value.
                if (dtpShipmentEnd.Value < dtpValueNew)  // Дата начала больше, чем дата окончания: даты равны
                    dtpShipmentEnd.Value = dtpValueNew;
                else
                {
                    // Otherwise, an end more than three months after the begin is pulled back to
                    // begin plus three months. An end four months later ends up exactly three
                    // months later.
                    dtpValueNew = dtpValueNew.AddMonths(3);
                    if (dtpShipmentEnd.Value > dtpValueNew)
                        dtpShipmentEnd.Value = dtpValueNew;
                }
                // Both limits are copied into the fields fillShipment passes to the adapter, and
                // the list is reloaded.
                ShipmentsBegin = dtp.Value;
                ShipmentsEnd = dtpShipmentEnd.Value;
                fillShipment(true);
            }
            else // Дата окончания
            {
                // The mirror case: an end earlier than the begin pulls the begin down to it, and a
                // begin more than three months earlier is moved up to end minus three months.
                if (dtpShipmentBegin.Value > dtpValueNew)
                    dtpShipmentBegin.Value = dtpValueNew;
                else
                {
                    dtpValueNew = dtpValueNew.AddMonths(-3);
                    if (dtpShipmentBegin.Value < dtpValueNew)
                        dtpShipmentBegin.Value = dtpValueNew;
                }
                ShipmentsBegin = dtpShipmentBegin.Value;
                ShipmentsEnd = dtp.Value;
                fillShipment(true);
            }
            dtpShipmentBegin.ValueChanged += dtpShipment_ValueChanged;
            dtpShipmentEnd.ValueChanged += dtpShipment_ValueChanged;
        }

        #endregion
        #region taAssignment Fill - Refresh - Focus

        /// <summary>
        /// Обновление грид-контроля окна Отгрузки (с учётом отбора по датам)
        /// </summary>
        private void fillShipment(bool bRefill)
        {
            // With IndexAll every type in the date range is loaded. Otherwise the type is passed
            // as a byte to the typed Fill.
            if (bRefill)
            {
                if (ShipmentsType == (int)ShipmentsAllIndex.IndexAll)
                    taShipment.FillAll(dsBalance.Shipment, ShipmentsBegin, ShipmentsEnd);
                else
                    taShipment.Fill(dsBalance.Shipment, (byte)ShipmentsType, ShipmentsBegin, ShipmentsEnd);
            }
            dgvShipment.Focus();
            // CanToAssignmentS gates Return, Delete, F2 and double-click on the shipment grid.
            CanToAssignmentS = dgvShipment.Rows.Count > 0;
        }

        private void fillAssignment(bool bRefill, int id)
        {
            if (bRefill)
            {
                // The Npp numbering restarts before each load of this shipment's assignments.
                tableNppClear(dsBalance.Assignment);
                taAssignment.Fill(dsBalance.Assignment, id);
            }
            dgvAssignment.Focus();
            // CanToWeighing gates the drill-down, delete, edit and copy of assignments.
            CanToWeighing = dgvAssignment.Rows.Count > 0;
        }

        private void fillWeighing(int id)
        {
            // Weighings are always reloaded, with Npp restarting, for assignment id.
            tableNppClear(dsBalance.WeighingS);
            taWeighingS.Fill(dsBalance.WeighingS, id);
            dgvWeighing.Focus();
            // CanEditWeighing gates F2 on the weighing grid.
            CanEditWeighing = dgvWeighing.Rows.Count > 0;
        }

        /// <summary>
        /// Empties the table and restarts its Npp counter. The table must have an auto-increment
        /// column named Npp.
        /// </summary>
        private void tableNppClear(DataTable table)
        {
            table.Clear();
            // данный код заменяет использование функции [DBCC CHECKIDENT]
            table.Columns["Npp"].AutoIncrementStep = -1;
            // The seed is first moved to -1 and then back to 1, so it really changes and the
            // counter restarts. After a load, the next row gets Npp 1.
            table.Columns["Npp"].AutoIncrementSeed = -1;
            table.Columns["Npp"].AutoIncrementStep = 1;
            table.Columns["Npp"].AutoIncrementSeed = 1;
        }

        #endregion

        #region Dispatcher Routines

        private void tsbAddShipment_Click(object sender, EventArgs e)
        {
            AddShipment();
        }

        private void tsbEditShipment_Click(object sender, EventArgs e)
        {
            EditShipment();
        }

        private void tsbDeleteShipment_Click(object sender, EventArgs e)
        {
            DeleteShipment();
        }

        private void AddShipment()
        {
            // Setting DocEditType starts the add. No row is needed, so Insert works even on an
            // empty grid.
            DocEditType = EDocEditType.addShipment;
        }

        private void EditShipment()
        {
            DocEditType = EDocEditType.edtShipment;
        }

        private void DeleteShipment()
        {
            // A shipment whose weightToExec cell is not DBNull is treated as having assignments
            // and is never deleted. Only otherwise is the user asked to confirm.
            if (!(dgvShipment.SelectedRows[0].Cells["ShipmentCol_weightToExec"].Value == DBNull.Value))
            {
                MessageBox.Show("Текущая отгрузка не может быть удалён,\r\nтак как содержит одно или несколько заданий", AuthData.AppName, MessageBoxButtons.OK);
            }
            else
            {
                if (MessageBox.Show("Удалить текущую отгрузку?",
                AuthData.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes) deleteShipment();
            }
        }

        private void tsbAddAssignment_Click(object sender, EventArgs e)
        {
            AddAssignment();
        }

        private void tsbEditAssignment_Click(object sender, EventArgs e)
        {
            EditAssignment();
        }

        private void tsbDeleteAssignment_Click(object sender, EventArgs e)
        {
            DeleteAssignment();
        }

        private void AddAssignment()
        {
            DocEditType = EDocEditType.addAssignment;
        }

        private void EditAssignment()
        {
            // The id and a readable name are built first, so the in-work check can say which
            // assignment is busy.
            int checkId = (int)dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value;
            // The name combines the type text, the shipment number, its date as dd.MM.yyyy and the
            // assignment number.
            string name = cbDocShipmentType.Items[Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value)].ToString() + "\r\n№ "
                + (string)dgvShipment.SelectedRows[0].Cells[2].Value + " от "
                + ((DateTime)dgvShipment.SelectedRows[0].Cells[0].Value).ToString("dd.MM.yyyy") + ",\r\nзадание № " + ((int)dgvAssignment.SelectedRows[0].Cells[0].Value).ToString();
            // An assignment in use stops here, after a message, and the edit mode is never
            // entered.
            if (CheckAssignmentInWork(checkId, name, (int)AssignmentInWorkStatus.StatusEdit)) return;
            DocEditType = EDocEditType.edtAssignment;
        }

        private void DeleteAssignment()
        {
            // An assignment whose weightExecuted cell is not DBNull is treated as having weighings
            // and is refused. Otherwise it must also not be in use, and then the user confirms.
            if (!(dgvAssignment.SelectedRows[0].Cells["AssignmentCol_weightExecuted"].Value == DBNull.Value))
            {
                MessageBox.Show("Текущee задание не может быть удалено,\r\nтак как содержит один или несколько отвесов", AuthData.AppName, MessageBoxButtons.OK);
            }
            else
            {
                int checkId = (int)dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value;
                string name = cbDocShipmentType.Items[Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[3].Value)].ToString() + "\r\n№ "
                    + (string)dgvShipment.SelectedRows[0].Cells[2].Value + " от "
                    + ((DateTime)dgvShipment.SelectedRows[0].Cells[0].Value).ToString("dd.MM.yyyy") + ",\r\nзадание № " + ((int)dgvAssignment.SelectedRows[0].Cells[0].Value).ToString();
                if (CheckAssignmentInWork(checkId, name, (int)AssignmentInWorkStatus.StatusDelete)) return;
                if (MessageBox.Show("Удалить текущее задание?",
                AuthData.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes) deleteAssignment();
            }
        }

        #region Buttons - Document Line edit

        private void tsbDocEditOk_Click(object sender, EventArgs e)
        {
            DocEditOkClick();
        }

        private void tsbDocEditCancel_Click(object sender, EventArgs e)
        {
            // The user is asked only when there are changes. Without changes, the edit ends at
            // once.
            if (DocEditHasChanges)
            {
                if (MessageBox.Show("Отменить изменения?",
                    AuthData.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Any edit type other than the two shipment types is finished as an assignment
                    // edit. Both ends are passed false.
                    if (DocEditType == EDocEditType.addShipment || DocEditType ==
                    EDocEditType.edtShipment)
                        DocShipmentEditFinish(false);
                    else // (DocEditType == EDocEditType.addAssignment || DocEditType == EDocEditType.edtAssignment)
                        DocAssignmentEditFinish(false);
                }
            }
            else
            {
                if (DocEditType == EDocEditType.addShipment || DocEditType == EDocEditType.edtShipment)
                    DocShipmentEditFinish(false);
                else // (DocEditType == EDocEditType.addAssignment || DocEditType == EDocEditType.edtAssignment)
                    DocAssignmentEditFinish(false);
            }
        }

        private void tabControlDocEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is ignored while a drop-down is open. With changes, it asks first, and the
            // key is suppressed only when the user agrees.
            if (e.KeyCode == Keys.Escape)
            {
                if (!DropDownOpened) if (DocEditHasChanges)
                    {
                        if (MessageBox.Show("Отменить изменения?",
                            AuthData.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (DocEditType == EDocEditType.addShipment || DocEditType == EDocEditType.edtShipment)
                                DocShipmentEditFinish(false);
                            else // (DocEditType == EDocEditType.addAssignment || DocEditType == EDocEditType.edtAssignment)
                                DocAssignmentEditFinish(false);
                            e.SuppressKeyPress = true;
                        }
                    }
                    else
                    {
                        if (DocEditType == EDocEditType.addShipment || DocEditType == EDocEditType.edtShipment)
                            DocShipmentEditFinish(false);
                        else // (DocEditType == EDocEditType.addAssignment || DocEditType == EDocEditType.edtAssignment)
                            DocAssignmentEditFinish(false);
                    }
            }
            if (e.KeyCode == Keys.S && e.Control)
            {
                // Ctrl+S commits only after checkDocEdit accepts the edit.
                if (checkDocEdit()) commitDocEdit();
            }
        }

        #endregion
        // Balance

        #region Balance Dispatcher Routines

        private void btnBalance1_Start_Click(object sender, EventArgs e)
        {
            // Each of the five balances has Start, Pause, Stop and Unload buttons, and each button
            // calls the matching method on the shared worker.
            bgWorker.Balance1_Start();
        }

        private void btnBalance1_Pause_Click(object sender, EventArgs e)
        {
            bgWorker.Balance1_Pause();
        }

        private void btnBalance1_Stop_Click(object sender, EventArgs e)
        {
            bgWorker.Balance1_Stop();
        }

        private void btnBalance1_Unload_Click(object sender, EventArgs e)
        {
            bgWorker.Balance1_Unload();
        }

        private void btnBalance2_Start_Click(object sender, EventArgs e)
        {
            bgWorker.Balance2_Start();
        }

        private void btnBalance2_Pause_Click(object sender, EventArgs e)
        {
            bgWorker.Balance2_Pause();
        }

        private void btnBalance2_Stop_Click(object sender, EventArgs e)
        {
            bgWorker.Balance2_Stop();
        }

        private void btnBalance2_Unload_Click(object sender, EventArgs e)
        {
            bgWorker.Balance2_Unload();
        }

        private void btnBalance3_Start_Click(object sender, EventArgs e)
        {
            bgWorker.Balance3_Start();
        }

        private void btnBalance3_Pause_Click(object sender, EventArgs e)
        {
            bgWorker.Balance3_Pause();
        }

        private void btnBalance3_Stop_Click(object sender, EventArgs e)
        {
            bgWorker.Balance3_Stop();
        }

        private void btnBalance3_Unload_Click(object sender, EventArgs e)
        {
            bgWorker.Balance3_Unload();
        }

        private void btnBalance4_Start_Click(object sender, EventArgs e)
        {
            bgWorker.Balance4_Start();
        }

        private void btnBalance4_Pause_Click(object sender, EventArgs e)
        {
            bgWorker.Balance4_Pause();
        }

        private void btnBalance4_Stop_Click(object sender, EventArgs e)
        {
            bgWorker.Balance4_Stop();
        }

        private void btnBalance4_Unload_Click(object sender, EventArgs e)
        {
            bgWorker.Balance4_Unload();
        }

        private void btnBalance5_Start_Click(object sender, EventArgs e)
        {
            bgWorker.Balance5_Start();
        }

        private void btnBalance5_Pause_Click(object sender, EventArgs e)
        {
            bgWorker.Balance5_Pause();
        }

        private void btnBalance5_Stop_Click(object sender, EventArgs e)
        {
            bgWorker.Balance5_Stop();
        }

        private void btnBalance5_Unload_Click(object sender, EventArgs e)
        {
            bgWorker.Balance5_Unload();
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            (sender as Control).Parent.Focus();
        }

        #endregion

        /// <summary>
        /// This returns true, after telling the user why, when the id is in the list of assignments
        /// in use; the iStatus value only selects the wording.
        /// </summary>
        private bool CheckAssignmentInWork(int checkId, string name, int iStatus)
        {
            bool bInWork = false;
            string doAction = String.Empty;
            // The scan stops at the first match. An iStatus other than the three handled ones
            // still shows the message, with an empty action line.
            foreach (int id in AssignmentsInWork.IdList) if (id == checkId)
            {
                switch (iStatus)
                {
                    case (int)AssignmentInWorkStatus.StatusRead: doAction = "Выбор отменён."; break;
                    case (int)AssignmentInWorkStatus.StatusEdit: doAction = "Редактирование невозможно."; break;
                    case (int)AssignmentInWorkStatus.StatusDelete: doAction = "Удаление невозможно."; break;
                }
                MessageBox.Show("'" + name + "' находится в работе.\r\n" + doAction,
                    AuthData.AppName, MessageBoxButtons.OK);
                bInWork = true;
                break;
            }
            return bInWork;
        }

        /// <summary>
        /// Returns the correction weight for a culture on a balance, or 0 if that balance's table
        /// has no row for the culture.
        /// </summary>
        private int findCorrWeight(int idBalance, int idCulture)
        {
            int iCorrWeight = 0;
            DataTable dtCorrWeight = null;
            // idBalance must be one of IDBAL1 to IDBAL5. Any other value leaves dtCorrWeight null
            // before the loop.
            switch (idBalance)
            {
                case IDBAL1: dtCorrWeight = dsCorrWeight.CorrWeight1; break;
                case IDBAL2: dtCorrWeight = dsCorrWeight.CorrWeight2; break;
                case IDBAL3: dtCorrWeight = dsCorrWeight.CorrWeight3; break;
                case IDBAL4: dtCorrWeight = dsCorrWeight.CorrWeight4; break;
                case IDBAL5: dtCorrWeight = dsCorrWeight.CorrWeight5; break;
            }
            foreach (DataRow dr in dtCorrWeight.Rows)
            {
                // The columns are looked up by the enum member names idCulture and weight. The
                // first matching row wins.
                if (Convert.ToInt32(dr[nameof(EDatasetCorrWeightColumnsIndex.idCulture)]) == idCulture) { iCorrWeight = Convert.ToInt32(dr[nameof(EDatasetCorrWeightColumnsIndex.weight)]); break; }
            }
            return iCorrWeight;
        }

        #endregion

        #endregion
    }
}
