/*
 * Turns main-window events into calls on the background worker for five balances, into methods of
 * the document, parameters and report pages, and into direct database calls. Most handlers only
 * set shared change flags (PageParamsParamsChanged, the bRef…Changed family, DocEditHasChanges)
 * and never clear them. The Delete-key handlers on the reference grids follow one order: confirm
 * with the user, clear the current cell, remove the row through the BindingSource, raise the
 * flags, then suppress the key. Dialogs are created on first use, kept in fields and reused on
 * later clicks. AppAuthState decides which section buttons the logged-in role may use.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MultiBalance.Dialogs;

namespace MultiBalance
{
    #region Declarations

    public partial class frmMain : Form
    {
        //----------------------------------------------------------------------
        // Обработчики событий для основных действий в окне основных действий
        private void btnBalance1_SetAssign_Click(object sender, EventArgs e)
        {
            // The one button both starts and cancels a task for balance 1. If the worker reports
            // that the assignment state is not ready, the user picks a task; otherwise the current
            // task is reset. The four handlers below repeat this shape for balances 2 to 5 and
            // differ only in the balance id and the worker method.
            if ( ! bgWorker.AssignmentStateIsReady( IDBAL1 ) )
            {
                // A single selection dialog is created on first use and kept in a field, and all
                // five balance buttons share it. ShowDialog hides the form rather than disposing
                // it, so the same instance can be shown again.
                if( frmAssignmentSelect == null )
                    frmAssignmentSelect = new FrmAssignmentSelect();
                if( frmAssignmentSelect.ShowDialog( ) == DialogResult.OK )
                {
                    // A request goes to the worker only when CheckAssignmentInWork returns false
                    // for the chosen id and name. A true result ends the handler without sending
                    // anything.
                    if( ! CheckAssignmentInWork( frmAssignmentSelect.AssignId, frmAssignmentSelect.AssignName, (int)AssignmentInWorkStatus.StatusRead ) )
                    {// Решено задание в работу - послать запрос на выполнение задания
                        // findCorrWeight gets this balance's id and the task's culture, so the
                        // correction value sent depends on both the scale and the crop.
                        bgWorker.Balance1_SetAssign(
                            frmAssignmentSelect.AssignId,
                            frmAssignmentSelect.AssignName,
                            frmAssignmentSelect.AssignWeight,
                            frmAssignmentSelect.AssignDose,
                            frmAssignmentSelect.AssignIdVariant,
                            findCorrWeight( IDBAL1, frmAssignmentSelect.AssignIdCulture ),
                            frmAssignmentSelect.AssignFrom,
                            frmAssignmentSelect.AssignTo
                        );
                    }
                }
            }
            else
            {
                // Reached when the state is ready, so here the button acts as a reset for this
                // balance.
                bgWorker.Balance_ResetAssign( IDBAL1 );
            }

        }
        /// <summary>
        /// Same flow as the balance 1 handler, bound to IDBAL2 and Balance2_SetAssign.
        /// </summary>
        private void btnBalance2_SelAssign_Click(object sender, EventArgs e)
        {
            if (!bgWorker.AssignmentStateIsReady(IDBAL2))
            {
                if (frmAssignmentSelect == null)
                    frmAssignmentSelect = new FrmAssignmentSelect();
                if (frmAssignmentSelect.ShowDialog() == DialogResult.OK)
                {
                    if (!CheckAssignmentInWork(frmAssignmentSelect.AssignId, frmAssignmentSelect.AssignName, (int)AssignmentInWorkStatus.StatusRead))
                        // Решено задание в работу - послать запрос на выполнение задания
                        bgWorker.Balance2_SetAssign(
                            frmAssignmentSelect.AssignId,
                            frmAssignmentSelect.AssignName,
                            frmAssignmentSelect.AssignWeight,
                            frmAssignmentSelect.AssignDose,
                            frmAssignmentSelect.AssignIdVariant,
                            findCorrWeight( IDBAL2, frmAssignmentSelect.AssignIdCulture ),
                            frmAssignmentSelect.AssignFrom,
                            frmAssignmentSelect.AssignTo
                        );
                }
            }
            else
                bgWorker.Balance_ResetAssign(IDBAL2);

        }
        /// <summary>
        /// Same flow as the balance 1 handler, bound to IDBAL3 and Balance3_SetAssign.
        /// </summary>
        private void btnBalance3_SelAssign_Click(object sender, EventArgs e)
        {
            if (!bgWorker.AssignmentStateIsReady(IDBAL3))
            {
                if (frmAssignmentSelect == null)
                    frmAssignmentSelect = new FrmAssignmentSelect();
                if (frmAssignmentSelect.ShowDialog() == DialogResult.OK)
                {
                    if (!CheckAssignmentInWork(frmAssignmentSelect.AssignId, frmAssignmentSelect.AssignName, (int)AssignmentInWorkStatus.StatusRead))
                        // Решено задание в работу - послать запрос на выполнение задания
                        bgWorker.Balance3_SetAssign(
                            frmAssignmentSelect.AssignId,
                            frmAssignmentSelect.AssignName,
                            frmAssignmentSelect.AssignWeight,
                            frmAssignmentSelect.AssignDose,
                            frmAssignmentSelect.AssignIdVariant,
                            findCorrWeight( IDBAL3, frmAssignmentSelect.AssignIdCulture ),
                            frmAssignmentSelect.AssignFrom,
                            frmAssignmentSelect.AssignTo
                        );
                }
            }
            else
                bgWorker.Balance_ResetAssign(IDBAL3);
        }
        /// <summary>
        /// Same flow as the balance 1 handler, bound to IDBAL4 and Balance4_SetAssign.
        /// </summary>
        private void btnBalance4_SelAssign_Click(object sender, EventArgs e)
        {
            if (!bgWorker.AssignmentStateIsReady(IDBAL4))
            {
                if (frmAssignmentSelect == null)
                    frmAssignmentSelect = new FrmAssignmentSelect();
                if (frmAssignmentSelect.ShowDialog() == DialogResult.OK)
                {
                    if (!CheckAssignmentInWork(frmAssignmentSelect.AssignId, frmAssignmentSelect.AssignName, (int)AssignmentInWorkStatus.StatusRead))
                        // Решено задание в работу - послать запрос на выполнение задания
                        bgWorker.Balance4_SetAssign(
                            frmAssignmentSelect.AssignId,
                            frmAssignmentSelect.AssignName,
                            frmAssignmentSelect.AssignWeight,
                            frmAssignmentSelect.AssignDose,
                            frmAssignmentSelect.AssignIdVariant,
                            findCorrWeight( IDBAL4, frmAssignmentSelect.AssignIdCulture ),
                            frmAssignmentSelect.AssignFrom,
                            frmAssignmentSelect.AssignTo
                        );
                }
            }
            else
                bgWorker.Balance_ResetAssign(IDBAL4);
        }
        /// <summary>
        /// Same flow as the balance 1 handler, bound to IDBAL5 and Balance5_SetAssign.
        /// </summary>
        private void btnBalance5_SelAssign_Click(object sender, EventArgs e)
        {
            if (!bgWorker.AssignmentStateIsReady(IDBAL5))
            {
                if (frmAssignmentSelect == null)
                    frmAssignmentSelect = new FrmAssignmentSelect();
                if (frmAssignmentSelect.ShowDialog() == DialogResult.OK)
                {
                    if (!CheckAssignmentInWork(frmAssignmentSelect.AssignId, frmAssignmentSelect.AssignName, (int)AssignmentInWorkStatus.StatusRead))
                        // Решено задание в работу - послать запрос на выполнение задания
                        bgWorker.Balance5_SetAssign(
                            frmAssignmentSelect.AssignId,
                            frmAssignmentSelect.AssignName,
                            frmAssignmentSelect.AssignWeight,
                            frmAssignmentSelect.AssignDose,
                            frmAssignmentSelect.AssignIdVariant,
                            findCorrWeight( IDBAL5, frmAssignmentSelect.AssignIdCulture ),
                            frmAssignmentSelect.AssignFrom,
                            frmAssignmentSelect.AssignTo
                        );
                }
            }
            else
                bgWorker.Balance_ResetAssign(IDBAL5);
        }





        /// <summary>
        /// The console buttons pass straight to the worker's method for each balance; the form
        /// keeps no state for them.
        /// </summary>
        private void btnBalance1_Pult_Click(object sender, EventArgs e)
        {
            bgWorker.Balance1_ManagePult();
        }

        private void btnBalance2_Pult_Click(object sender, EventArgs e)
        {
            bgWorker.Balance2_ManagePult();
        }

        private void btnBalance3_Pult_Click(object sender, EventArgs e)
        {
            bgWorker.Balance3_ManagePult();
        }

        private void btnBalance4_Pult_Click(object sender, EventArgs e)
        {
            bgWorker.Balance4_ManagePult();
        }

        private void btnBalance5_Pult_Click(object sender, EventArgs e)
        {
            bgWorker.Balance5_ManagePult();
        }



        /// <summary>
        /// The manual-mode buttons also pass straight to the worker, one method per balance.
        /// </summary>
        private void btnBalance1_Manual_Click(object sender, EventArgs e)
        {
            bgWorker.Balance1_SetManual();
        }


        private void btnBalance2_Manual_Click(object sender, EventArgs e)
        {
            bgWorker.Balance2_SetManual();
        }


        private void btnBalance3_Manual_Click(object sender, EventArgs e)
        {
            bgWorker.Balance3_SetManual();
        }


        private void btnBalance4_Manual_Click(object sender, EventArgs e)
        {
            bgWorker.Balance4_SetManual();
        }


        private void btnBalance5_Manual_Click(object sender, EventArgs e)
        {
            bgWorker.Balance5_SetManual();
        }
        //----------------------------------------------------------------------

        private void cbDocAssignmentEdit_Variant_SelectedValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection sets
            // AssignmentVariant to 0 instead of throwing.
            AssignmentVariant = Convert.ToInt32(cbDocAssignmentEdit_Variant.SelectedValue);
        }

        private void tbParamsIP_Leave(object sender, EventArgs e)
        {
            // Because of the cast, this handler may be attached only to TextBox controls; the
            // checking itself is done in PageParamsIP_Leave.
            PageParamsIP_Leave((TextBox) sender);
        }

        private void tbParamsPort_Leave(object sender, EventArgs e)
        {
            PageParamsPort_Leave((TextBox)sender);
        }

        private void tsbParamsOk_Click(object sender, EventArgs e)
        {
            PageParamsEditOk();
        }

        private void tsbParamsCancel_Click(object sender, EventArgs e)
        {
            PageParamsEditCancel();
        }

        private void chbParamsTerminal_CheckedChanged(object sender, EventArgs e)
        {
            // Each terminal checkbox carries its terminal number in Tag, so one handler serves all
            // of them. Convert.ToInt32 reads a null Tag as 0.
            PageParamsEnableTerminal(Convert.ToInt32(((CheckBox)sender).Tag), ((CheckBox)sender).Checked);
        }

        private void tsbMakeReport_Click(object sender, EventArgs e)
        {
            // The report toolbar buttons each call one report method of the reports page and keep
            // no state here.
            MainFormPageReportsMakeRepWeighingRegistry();
        }
        private void tsbMakeRepProductivity_Click(object sender, EventArgs e)
        {
            MainFormPageReportsMakeRepWeighingRegistryAdv2();
        }

        private void tsbMakePDF_Click(object sender, EventArgs e)
        {
            MainFormPageReportsMakePdf();
        }

        private void tsbCopyAssignment_Click(object sender, EventArgs e)
        {
            // The id is read from the first selected row, so at least one row must be selected in
            // dgvAssignment. The cell value must be a boxed int for the cast to work.
            DocEditCopyAssignment((int)dgvAssignment.SelectedRows[0].Cells[(int)PageDocsAssignmentColumns.assignId].Value);

        }

        private void tsbRefreshAssignment_Click(object sender, EventArgs e)
        {
            dgv_Refresh_Focus();
        }

        private void cbDoc_DropDown(object sender, EventArgs e)
        {
            // DropDownOpened is true while a document combo box list is open and false again once
            // the list closes.
            DropDownOpened = true;
        }

        private void cbDoc_DropDownClosed(object sender, EventArgs e)
        {
            DropDownOpened = false;
        }

        private void controlDocEdit_Changed(object sender, EventArgs e)
        {
            // Shared by the document editor controls. Any change only raises DocEditHasChanges;
            // nothing here lowers it.
            DocEditHasChanges = true;
        }

        private void tbDocEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (code 8), '.' and space reach the box. Any other character is
            // marked handled and dropped.
            if (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ' ') e.Handled = !char.IsDigit(e.KeyChar);

        }

        private void tbDocEdit_Digits_TextChanged(object sender, EventArgs e)
        {
            
            TextBox tb = (TextBox)sender;
            // Empty text returns at once, which also ends the extra pass started when the code
            // below writes an empty string.
            if (tb.Text.Length == 0) return;
            // Detaching from tbDocShipmentEdit_weight stops the Text assignment below from firing
            // TextChanged back into this method for that box. The handler is attached again at the
            // end.
            tbDocShipmentEdit_weight.TextChanged -= new EventHandler(tbDocEdit_Digits_TextChanged);
            DocEditHasChanges = true;
            // Spaces from earlier grouping are removed before parsing, so "1 234" reads as 1234.
            // Text that is not a whole number (the key filter lets '.' through) or is too large for
            // an int clears the box, as in tbBalance_Digits_TextChanged.
            int iWeight;
            String sWeight = Int32.TryParse(tb.Text.Replace(" ", ""), out iWeight) ? iWeight.ToString() : "";
            // When parsing fails, iWeight is 0, so neither Insert runs on the empty string.
            // Example: "1234567" has length 7; the first Insert at 4 gives "1234 567", and the
            // second at 1 gives "1 234 567". Both positions use the original length, which works
            // because the second insertion lies to the left of the first.
            int weightLen = sWeight.Length;
            if (iWeight >= 1000) sWeight = sWeight.Insert(weightLen - 3, " ");
            if (iWeight >= 1000000) sWeight = sWeight.Insert(weightLen - 6, " ");
            tb.Text = sWeight;
            // Replacing Text moves the caret, so it is put back at the end, where typing goes on.
            tb.SelectionStart = tb.Text.Length;
            tbDocShipmentEdit_weight.TextChanged += new EventHandler(tbDocEdit_Digits_TextChanged);
        }

        private void tbBalance_Digits_TextChanged(object sender, EventArgs e)
        {
            // Formats the text the same way as tbDocEdit_Digits_TextChanged, but Int32.Parse
            // throws on text that is not a number or is out of range, and the catch then clears
            // the box.
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length == 0) return;
            tbDocShipmentEdit_weight.TextChanged -= new EventHandler(tbDocEdit_Digits_TextChanged);
            try
            {
                int iWeight = Int32.Parse(tb.Text.Replace(" ", ""));
                String sWeight = iWeight.ToString();
                int weightLen = sWeight.Length;
                if (iWeight >= 1000) sWeight = sWeight.Insert(weightLen - 3, " ");
                if (iWeight >= 1000000) sWeight = sWeight.Insert(weightLen - 6, " ");
                tb.Text = sWeight;
                tb.SelectionStart = tb.Text.Length;
            }
            catch (Exception ex)
            {
                ex.GetType();
                // Clearing the sender raises TextChanged again, and that pass stops at the
                // empty-text check above.
                tb.Text = "";
            }
            tbDocShipmentEdit_weight.TextChanged += new EventHandler(tbDocEdit_Digits_TextChanged);
        }

        private String FormatWeight(int weight)
        {
            // Groups the digits with spaces for display: 45000 gives "45 000", 1234567 gives "1
            // 234 567", and values below 1000, negatives included, stay as plain digits. Only two
            // separators are ever inserted, so at most the lowest six digits are grouped.
            String sWeight = weight.ToString();
            int weightLen = sWeight.Length;
            if (weight >= 1000) sWeight = sWeight.Insert(weightLen - 3, " ");
            if (weight >= 1000000) sWeight = sWeight.Insert(weightLen - 6, " ");
            return sWeight;
        }

        private void dtpAlarms_ValueChanged(object sender, EventArgs e)
        {
            dtpAlarmsValueChanged();
        }

        private void dtpAlarmsValueChanged()
        {
            // Strips the time from the picked value, so the query covers one whole day between
            // midnight of that day and midnight of the next. A pick at 14:30 therefore still
            // starts the range at 00:00.
            DateTime dtp1 = new DateTime(dtpAlarms.Value.Year, dtpAlarms.Value.Month, dtpAlarms.Value.Day);
            DateTime dtp2 = dtp1.AddDays(1);
            // Fill loads the rows into dsBalanceAlarm.Alarms. The grid is bound through a
            // BindingSource, which is then moved to its last row.
            taAlarms.Fill(dsBalanceAlarm.Alarms, dtp1, dtp2);
            ((BindingSource)dgvAlarms.DataSource).MoveLast();
        }

        private void dgvAlarms_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // A true eventStatus paints the row text red and a false one paints it green. The
            // colour is set on the row style before each paint.
            Color color = Convert.ToBoolean(dgvAlarms.Rows[e.RowIndex].Cells["AlarmsCol_eventStatus"].Value) ? Color.Red : Color.Green;
            dgvAlarms.Rows[e.RowIndex].DefaultCellStyle.ForeColor = color;
        }

        private void ParametersChanged(object sender, EventArgs e)
        {
            // Marks both the terminals reference and the parameters page as changed; neither flag
            // is cleared here.
            bRefTerminalsChanged = PageParamsParamsChanged = true;
        }

        private void cbParamsReferences_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box and the tab control share the same index order, so choosing an entry
            // switches to the tab at the same position.
            tabControlParamsReferences.SelectedIndex = cbParamsReferences.SelectedIndex;
            if (tabControlParamsReferences.SelectedIndex == (int)EDataSetIndex.Culture)
            {
                // Clearing before Fill makes the table hold only the rows just read, not those
                // rows mixed with rows from an earlier visit.
                dsBalance.Culture.Clear();
                taCulture.Fill(dsBalance.Culture);
            }
            else if (tabControlParamsReferences.SelectedIndex == (int)EDataSetIndex.Firms)
            {
                dsBalance.Firm.Clear();
                taFirm.Fill(dsBalance.Firm);
            }
        }

        private void tabControlParams_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parameters tab index is compared with EDataSetIndex.Culture, so the culture
            // table is reloaded whenever the tab at that position opens.
            if (tabControlParams.SelectedIndex == (int)EDataSetIndex.Culture)
            {
                dsBalance.Culture.Clear();
                taCulture.Fill(dsBalance.Culture);
            }
        }

        private void dgvRef_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the error text and sets Cancel, so the grid does not finish the action that
            // caused the error.
            MessageBox.Show(e.Exception.Message, Globals.AuthData.AppName);
            e.Cancel = true;
        }

        private void dgvAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            // bKeyPressed becomes SuppressKeyPress at the end. Here it turns true only when this
            // handler removed a row; otherwise the key goes on to the grid.
            bool bKeyPressed = false;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (dgvAccounts.CurrentRow != null)
                    {
                        // Account id 1 is treated as the administrator and cannot be deleted here.
                        if (Convert.ToInt32(dgvAccounts["AccountsCol_id", dgvAccounts.CurrentRow.Index].Value) == 1)
                             MessageBox.Show("Удалить учётную запись администратора невозможно", Globals.AuthData.AppName, MessageBoxButtons.OK);
                        else
                        {
                            DialogResult result = MessageBox.Show("Удалить текущую запись?", Globals.AuthData.AppName, MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                // The row index is read before CurrentCell is cleared, because
                                // after clearing there is no current cell left to ask.
                                int rowIndex = dgvAccounts.CurrentCell.RowIndex;
                                dgvAccounts.CurrentCell = null;   // under Mono the removal would move the cursor into the new row, which adds one
                                ((BindingSource)dgvAccounts.DataSource).RemoveAt(rowIndex);
                                // RemoveAt only changes the bound data. These flags mark the
                                // accounts and the parameters page as changed.
                                bRefAccountsChanged = true;
                                PageParamsParamsChanged = true;
                                bKeyPressed = true;
                            }
                        }

                    }
                    break;
            }
            e.SuppressKeyPress = bKeyPressed;
        }

        private void dgvAccounts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The current row's id identifies the administrator, and the event's column identifies
            // the Blocked column. Any other edit only raises the change flags.
            if (Convert.ToInt32(dgvAccounts["AccountsCol_id", dgvAccounts.CurrentRow.Index].Value) == 1
                && e.ColumnIndex == (int)EPageParamsSecurityGridColumns.Blocked)
            {// Запись администратора - блокировать нельзя
                // The handler is detached while true is written back into the cell, so that write
                // does not raise CellValueChanged into this method again. It is attached again
                // right after.
                dgvAccounts.CellValueChanged -= new DataGridViewCellEventHandler(dgvAccounts_CellValueChanged);
                MessageBox.Show("Учётную записи администратора заблокировать невозможно", Globals.AuthData.AppName, MessageBoxButtons.OK);
                dgvAccounts[e.ColumnIndex, e.RowIndex].Value = true;
                dgvAccounts.CellValueChanged += new DataGridViewCellEventHandler(dgvAccounts_CellValueChanged);
            }
            else
            {
                bRefAccountsChanged = true;
                PageParamsParamsChanged = true;
            }
        }

        private void dgvCultureRef_KeyDown(object sender, KeyEventArgs e)
        {
            bool bKeyPressed = false;
            bool canDelete;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (dgvCulture.CurrentRow != null)
                    {
                        int rowIndex = dgvCulture.CurrentCell.RowIndex;
                        // Both checks must pass. && skips the Assignment check when Shipment
                        // already refers to this culture id.
                        canDelete = PageParamsCanDeleteRefRecord("Shipment", "idCulture", Convert.ToInt32(dgvCulture[(int)EPageParamsCultureGridColumns.idCulture, rowIndex].Value))
                            && PageParamsCanDeleteRefRecord("Assignment", "idCulture", Convert.ToInt32(dgvCulture[(int)EPageParamsCultureGridColumns.idCulture, rowIndex].Value));
                        if (canDelete)
                        {
                            DialogResult result = MessageBox.Show("Удалить текущую запись?", Globals.AuthData.AppName, MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                // The current cell is cleared before RemoveAt, in the same order
                                // as in dgvAccounts_KeyDown.
                                dgvCulture.CurrentCell = null;
                                ((BindingSource)dgvCulture.DataSource).RemoveAt(rowIndex);
                                bRefCultureChanged = true;
                                PageParamsParamsChanged = true;
                                bKeyPressed = true;
                            }
                        }
                        else
                        {
                            // A referenced culture is kept, and the key is still suppressed so the
                            // grid does not act on it.
                            MessageBox.Show("Удалить текущую запись нельзя,\r\nтак как на неё имеются ссылки в базе данных", Globals.AuthData.AppName);
                            bKeyPressed = true;
                        }
                    }
                    break;
                default:
                    break;
            }
            e.SuppressKeyPress = bKeyPressed;
        }

        private void dgvCultureRef_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell edit in the culture grid marks that reference and the parameters page as
            // changed.
            bRefCultureChanged = true;
            PageParamsParamsChanged = true;
        }

        private void dgvFirms_KeyDown(object sender, KeyEventArgs e)
        {
            bool bKeyPressed = false;
            bool canDelete;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (dgvFirms.CurrentRow != null)
                    {
                        int rowIndex = dgvFirms.CurrentCell.RowIndex;
                        // A firm can be a sender or a recipient in Shipment, so both columns are
                        // checked. && skips the second check when the first already finds a
                        // reference.
                        canDelete = PageParamsCanDeleteRefRecord("Shipment", "idSender", Convert.ToInt32(dgvFirms[(int)EPageParamsFirmsGridColumns.idFirm, rowIndex].Value))
                            && PageParamsCanDeleteRefRecord("Shipment", "idRecipient", Convert.ToInt32(dgvFirms[(int)EPageParamsFirmsGridColumns.idFirm, rowIndex].Value));
                        if (canDelete)
                        {
                            DialogResult result = MessageBox.Show("Удалить текущую запись?", Globals.AuthData.AppName, MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                // The current cell is cleared before RemoveAt, in the same order
                                // as in dgvAccounts_KeyDown.
                                dgvFirms.CurrentCell = null;
                                ((BindingSource)dgvFirms.DataSource).RemoveAt(rowIndex);
                                bRefFirmsChanged = true;
                                PageParamsParamsChanged = true;
                                bKeyPressed = true;
                            }
                        }
                        else
                        {
                            // A referenced firm is kept, and the key is still suppressed.
                            MessageBox.Show("Удалить текущую запись нельзя,\r\nтак как на неё имеются ссылки в базе данных", Globals.AuthData.AppName);
                            bKeyPressed = true;
                        }
                    }
                    break;
                default:
                    break;
            }
            e.SuppressKeyPress = bKeyPressed;
        }

        private void dgvFirms_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell edit in the firms grid marks that reference and the parameters page as
            // changed.
            bRefFirmsChanged = true;
            PageParamsParamsChanged = true;
        }

        private EAppAuthState AppAuthState
        {
            get
            {
                return appAuthState;
            }
            set
            {
                appAuthState = value;
                // All section buttons are disabled first, so each case only lists the buttons its
                // role gets. A value with no case leaves all five disabled and AuthState
                // unchanged.
                btnAuth.Enabled = btnDoc.Enabled = btnBal.Enabled = btnParam.Enabled = btnRep.Enabled = false;
                switch (appAuthState)
                {
                    case EAppAuthState.NotAuthorized:
                        // When not authorised, only the login button stays usable, and AuthState
                        // waits for a password.
                        AuthState = EAuthState.PwWait;
                        btnAuth.Enabled = true;
                        break;
                    case EAppAuthState.Operator:
                        AuthState = EAuthState.PwOk;
                        // An operator gets every section except btnParam; an administrator also
                        // gets btnParam.
                        btnAuth.Enabled = btnDoc.Enabled = btnBal.Enabled = btnRep.Enabled = true;
                        break;
                    case EAppAuthState.Administrator:
                        AuthState = EAuthState.PwOk;
                        btnAuth.Enabled = btnDoc.Enabled = btnBal.Enabled = btnParam.Enabled = btnRep.Enabled = true;
                        break;
                    default:
                        break;
                }

            }
        }
        private void tsbAutorization_Click(object sender, EventArgs e)
        {
            AuthorizationTry();
        }

        private void tsbChangePassword_Click(object sender, EventArgs e)
        {
            // Only switches the authorisation state to asking for a new password; the password is
            // handled elsewhere through AuthState.
            AuthState = EAuthState.PwNeedNew;
        }

        private void btnParamsBackupSel_Click(object sender, EventArgs e)
        {
            // Backup and restore share PageParamsBackupSelect, and each fills its own path box.
            PageParamsBackupSelect(tbParamsBackupPath);
        }

        private void btnParamsBackup_Click(object sender, EventArgs e)
        {
            String sMsg = String.Empty;
            // An empty path shows a message and moves focus back to the box; nothing is written.
            if (tbParamsBackupPath.Text == String.Empty)
            {
                sMsg = "Путь к файлу резервной копии отсутствует";
                tbParamsBackupPath.Focus();
            }
            else
            {
                // DirectoryInfo is used here only to get the parent folder and the extension of
                // the typed path. The parent folder must exist; the file itself need not.
                DirectoryInfo DIArchive = new DirectoryInfo(tbParamsBackupPath.Text);
                if (Directory.Exists(DIArchive.Parent.FullName))
                {
                    // A path without the ".bak" extension gets it appended, so "arch\base" becomes
                    // "arch\base.bak", while "arch\base.bak" stays as it is.
                    if (DIArchive.Extension != ".bak")
                        DIArchive = new DirectoryInfo(tbParamsBackupPath.Text + ".bak");
                    sMsg = PageParamsBackupDatabase(DIArchive.FullName);
                    // PageParamsBackupDatabase returns "Ok" on success. Any other text is taken as
                    // the error and shown under the failure message.
                    sMsg = (sMsg == "Ok") ? "Резервная копия создана успешно" : "Ошибка создания резервной копии\r\n" + sMsg;
                }
                else
                {
                    sMsg = "Путь '" + DIArchive.Parent.FullName + "' не существует";
                    tbParamsBackupPath.Focus();
                }
            }
            // Every branch ends here, so the user always gets exactly one message.
            MessageBox.Show(sMsg, Globals.AuthData.AppName);
        }

        private void btnParamsRestoreSel_Click(object sender, EventArgs e)
        {
            PageParamsBackupSelect(tbParamsRestorePath);
        }

        private void btnParamsRestore_Click(object sender, EventArgs e)
        {
            String sMsg = String.Empty;
            if (tbParamsRestorePath.Text == String.Empty)
            {
                sMsg = "Путь к файлу резервной копии отсутствует";
                tbParamsRestorePath.Focus();
            }
            else
            {
                // Unlike backup, restore requires the file itself to exist.
                if (File.Exists(tbParamsRestorePath.Text))
                {
                    sMsg = PageParamsRestoreDatabase(tbParamsRestorePath.Text);
                    if (sMsg == "Ok")
                    {
                        sMsg = new StringBuilder("Восстановление базы данных выполнено успешно\r\n")
                            .Append("Чтобы изменения вступили в силу, перезапустите приложение.").ToString();
                        // restoreClose is a field, so once a restore succeeds the form closes
                        // after this message.
                        restoreClose = true;
                    }
                    else
                        sMsg = "Ошибка восстановление базы данных\r\n" + sMsg;
                }
                else
                {
                    sMsg = "Путь '" + tbParamsRestorePath.Text + "' не существует";
                    tbParamsRestorePath.Focus();
                }
            }
            MessageBox.Show(sMsg, Globals.AuthData.AppName);
            // Close runs only after the message box returns, so the user reads the result first.
            if (restoreClose) Close();
        }

        private void tbLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return in the login box starts the same login attempt as the toolbar
            // button.
            if (e.KeyCode == Keys.Return) AuthorizationTry();
        }
        #endregion

        private void tsbMakeBatch_Click(object sender, EventArgs e)
        {
            // The batch dialog is created once and reused on later clicks.
            if (frmShipmentBatchInsertSelect == null)
                frmShipmentBatchInsertSelect = new FrmShipmentBatchInsertSelect();
            if (frmShipmentBatchInsertSelect.ShowDialog() == DialogResult.OK)
            {
                DateTime dtp = frmShipmentBatchInsertSelect.dtpDocDate.Value;
                // Shift index 0 maps to "08-20", and any other index maps to "20-08".
                String sDocSmen = (frmShipmentBatchInsertSelect.cbDocSmen.SelectedIndex == 0) ? "08-20" : "20-08";
                // Only the date part of the picked value is passed. The shipment list is then
                // reloaded and the grid refreshed so the new rows appear.
                MultiBalance.DataAccess.DBManage.ShipmentBatchInsert(new DateTime(dtp.Year, dtp.Month, dtp.Day), sDocSmen);
                fillShipment( true );
                dgv_Refresh_Focus();
            }
        }

        private void dgvCorrWeight1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Each of the five correction grids has its own flag, and any edit also marks the
            // parameters page as changed.
            bRefCorrWeight1Changed = true;
            PageParamsParamsChanged = true;
        }

        private void dgvCorrWeight2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bRefCorrWeight2Changed = true;
            PageParamsParamsChanged = true;
        }

        private void dgvCorrWeight3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bRefCorrWeight3Changed = true;
            PageParamsParamsChanged = true;
        }

        private void dgvCorrWeight4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bRefCorrWeight4Changed = true;
            PageParamsParamsChanged = true;
        }

        private void dgvCorrWeight5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bRefCorrWeight5Changed = true;
            PageParamsParamsChanged = true;
        }

        private void dgvCorrWeight_KeyDown(object sender, KeyEventArgs e)
        {
            bool bKeyPressed = false;
            // One handler serves all five correction grids: sender gives the grid, and its Tag
            // gives the balance number.
            DataGridView dgv = (DataGridView)sender;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (dgv.CurrentRow != null)
                    {
                        DialogResult result = MessageBox.Show("Удалить текущую запись?", Globals.AuthData.AppName, MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            int rowIndex = dgv.CurrentCell.RowIndex;
                            dgv.CurrentCell = null;
                            ((BindingSource)dgv.DataSource).RemoveAt(rowIndex);
                            // Tag "1" to "5" picks the matching flag. Any other Tag, null
                            // included, marks only the parameters page as changed.
                            switch ((String)dgv.Tag)
                            {
                                case "1":
                                    bRefCorrWeight1Changed = true;
                                    break;
                                case "2":
                                    bRefCorrWeight2Changed = true;
                                    break;
                                case "3":
                                    bRefCorrWeight3Changed = true;
                                    break;
                                case "4":
                                    bRefCorrWeight4Changed = true;
                                    break;
                                case "5":
                                    bRefCorrWeight5Changed = true;
                                    break;
                                default:
                                    break;
                            }
                            PageParamsParamsChanged = true;
                            bKeyPressed = true;
                        }
                    }
                    break;
                default:
                    break;
            }
            e.SuppressKeyPress = bKeyPressed;
        }

        /// <summary>
        /// Selects the whole login text when the box gets focus, so typing replaces it.
        /// </summary>
        private void tbLogin_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Runs the periodic report of the reports page.
            MainFormPageReportsMakePeriodicRep();
        }

        private void tmrPeriodicReport_Tick(object sender, EventArgs e)
        {
        }

        private void WriteCyclicLog1()
        {
            // The relative name is resolved against the process's working directory.
            String logFileName = "mb1.log";
            StringBuilder sbLine = new StringBuilder(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.ffff "));
            // File.CreateText replaces any existing file, so after each call the log holds one
            // line: the current time as dd.MM.yyyy HH:mm:ss.ffff followed by a space.
            using (StreamWriter sw = File.CreateText(logFileName))
            {
                sw.WriteLine(sbLine.ToString());
            }
        }

        private void btnTermArch1_Click(object sender, EventArgs e)
        {
            // Archive access for this balance is turned off in the worker before the archive
            // window opens.
            bgWorker.Balance_SetTermArchEnable(IDBAL1, false);
            // The window is built once for each balance and given the shared worker and the
            // balance id, and its title gets the balance number. Later clicks reuse it, so the
            // number is appended only once.
            if (frmTermArchSelect1 == null)
            {
                frmTermArchSelect1 = new FrmTermArchSelect();
                frmTermArchSelect1.bgWorker = bgWorker;
                frmTermArchSelect1.idBalance = IDBAL1;
                frmTermArchSelect1.Text = frmTermArchSelect1.Text + "1";
            }
            // Show is modeless, so the main form stays usable while the archive window is open.
            frmTermArchSelect1.Show();
        }

        private void btnTermArch2_Click(object sender, EventArgs e)
        {
            // Same as btnTermArch1_Click, for balance 2.
            bgWorker.Balance_SetTermArchEnable(IDBAL2, false);
            if (frmTermArchSelect2 == null)
            {
                frmTermArchSelect2 = new FrmTermArchSelect();
                frmTermArchSelect2.bgWorker = bgWorker;
                frmTermArchSelect2.idBalance = IDBAL2;
                frmTermArchSelect2.Text = frmTermArchSelect2.Text + "2";
            }
            frmTermArchSelect2.Show();
        }

        private void btnTermArch3_Click(object sender, EventArgs e)
        {
            // Same as btnTermArch1_Click, for balance 3.
            bgWorker.Balance_SetTermArchEnable(IDBAL3, false);
            if (frmTermArchSelect3 == null)
            {
                frmTermArchSelect3 = new FrmTermArchSelect();
                frmTermArchSelect3.bgWorker = bgWorker;
                frmTermArchSelect3.idBalance = IDBAL3;
                frmTermArchSelect3.Text = frmTermArchSelect3.Text + "3";
            }
            frmTermArchSelect3.Show();
        }

        private void btnTermArch4_Click(object sender, EventArgs e)
        {
            // Same as btnTermArch1_Click, for balance 4.
            bgWorker.Balance_SetTermArchEnable(IDBAL4, false);
            if (frmTermArchSelect4 == null)
            {
                frmTermArchSelect4 = new FrmTermArchSelect();
                frmTermArchSelect4.bgWorker = bgWorker;
                frmTermArchSelect4.idBalance = IDBAL4;
                frmTermArchSelect4.Text = frmTermArchSelect4.Text + "4";
            }
            frmTermArchSelect4.Show();
        }

        private void btnTermArch5_Click(object sender, EventArgs e)
        {
            // Same as btnTermArch1_Click, for balance 5.
            bgWorker.Balance_SetTermArchEnable(IDBAL5, false);
            if (frmTermArchSelect5 == null)
            {
                frmTermArchSelect5 = new FrmTermArchSelect();
                frmTermArchSelect5.bgWorker = bgWorker;
                frmTermArchSelect5.idBalance = IDBAL5;
                frmTermArchSelect5.Text = frmTermArchSelect5.Text + "5";
            }
            frmTermArchSelect5.Show();
        }

        private void btnWeighDoneOk1_Click(object sender, EventArgs e)
        {
            // Confirms a finished weighing for balance 1; button1 to button4 below do the same for
            // balances 2 to 5.
            bgWorker.WeighDoneOk(IDBAL1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bgWorker.WeighDoneOk(IDBAL2);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bgWorker.WeighDoneOk(IDBAL3);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            bgWorker.WeighDoneOk(IDBAL4);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            bgWorker.WeighDoneOk(IDBAL5);
        }
        //----------------------------------------------------------------------
        private void tsbEditWeighing_Click(object sender, EventArgs e)
        {
            EditWeighing();
        }

        private void EditWeighing()
        {
            // The edit dialog is created once and reused on later calls.
            if (frmUpdateWeighing == null)
                frmUpdateWeighing = new FrmUpdateWeighing();
            // Captions are built from the current rows of dgvShipment, dgvAssignment and
            // dgvWeighing, so each grid needs a current row with these cells filled. The shipment
            // line reads like "Category №12 от dd.MM.yyyy".
            frmUpdateWeighing.Shipment = dgvShipment.CurrentRow.Cells["ShipmentCol_Category"].Value.ToString() +
                " №" + dgvShipment.CurrentRow.Cells["ShipmentCol_docNo"].Value.ToString() + 
                " от " + ((DateTime)dgvShipment.CurrentRow.Cells["ShipmentCol_docDate"].Value).ToString("dd.MM.yyyy");
            frmUpdateWeighing.Assignment = "№" + dgvAssignment.CurrentRow.Cells["AssignmentCol_Npp"].Value.ToString() +
                ", док. №" + dgvAssignment.CurrentRow.Cells["AssignmentCol_docNo"].Value.ToString();
            frmUpdateWeighing.Weighing = "Отвес №" + dgvWeighing.CurrentRow.Cells["WeighingCol_Npp"].Value.ToString();
            // From and To go into the dialog as text and are read back from it after OK.
            frmUpdateWeighing.From = dgvWeighing.CurrentRow.Cells["WeighingCol_from"].Value.ToString();
            frmUpdateWeighing.To = dgvWeighing.CurrentRow.Cells["WeighingCol_to"].Value.ToString();
            frmUpdateWeighing.IdBal = "Весы №" + dgvWeighing.CurrentRow.Cells["WeighingCol_idBalance"].Value.ToString();
            if (frmUpdateWeighing.ShowDialog() == DialogResult.OK)
            {
                // Only after OK are the edited From and To written for the weighing id of the
                // current row, and then the grids are refreshed.
                MultiBalance.DataAccess.DBManage.WeighingSUpdate(Convert.ToInt32(dgvWeighing.CurrentRow.Cells["WeighingCol_id"].Value), frmUpdateWeighing.From, frmUpdateWeighing.To);
                dgv_Refresh_Focus();
            }
        }

        private void btnBreakAss1_Continue_Click(object sender, EventArgs e)
        {
            // Continue and Break are wired for balance 1 only and pass the user's choice to the
            // worker.
            bgWorker.BreakAss_Continue(IDBAL1);
        }

        private void btnBreakAss1_Break_Click(object sender, EventArgs e)
        {
            bgWorker.BreakAss_Break(IDBAL1);
        }

    }
    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
}
