/*
 * Backs the parameters page of the main form: it loads terminal addresses into the editors and
 * starts the balance terminals, then saves or discards edits to the terminal settings and the
 * reference tables. PageParamsFillParamControls reads the Terminal table into both the editors and
 * Globals.TermAddrs, and hands each enabled terminal's slot and controls to bgWorker.
 * PageParamsEditOk checks and writes the terminal editors back to the rows and Globals, creates or
 * frees terminals, then saves each reference table whose bRef…Changed flag is set.
 * PageParamsEditCancel restores editors from Globals and reloads changed tables.
 * PageParamsParamsChanged ties the unsaved state to the OK and Cancel toolbar buttons.
 */
using System;
using System.Windows.Forms;
using MultiBalance.DataAccess;
using System.Data;

namespace MultiBalance
{
    public partial class frmMain : Form
    {

        #region ParamsPage Members

        /// <summary>
        /// Setting it also enables or disables the OK and Cancel toolbar buttons, so they can be
        /// used only while there are unsaved changes; PageParamsEditOk and PageParamsEditCancel set
        /// it back to false when they finish.
        /// </summary>
        private bool PageParamsParamsChanged
        {
            get { return pageParamsParamsChanged; }
            set
            {
                pageParamsParamsChanged = value;
                tsbParamsOk.Enabled = tsbParamsCancel.Enabled = pageParamsParamsChanged;
            }
        }

        #endregion

        #region ParamsPage Methods

        private void PageParamsFillParamControls()
        {
            // The Terminal table is reloaded from the database before the loop, so the editors,
            // Globals.TermAddrs and the terminals all start from the stored rows.
            taTerminal.Fill(dsBalance.Terminal);
            foreach (MultiBalance.BalanceDataSet.TerminalRow trow in dsBalance.Terminal.Rows)
            {
                // A row with id n fills slot n-1, so id 1 goes to Items[0]. This must come before
                // CreateTerminalN, which passes that slot to bgWorker.
                Globals.TermAddrs.Items[trow.id - 1] = new Globals.TermAddr(trow.Ip,trow.Port,trow.Enabled);
                switch (trow.id)
                {
                    case 1:
                        tbParams_Ip1.Text = trow.Ip;
                        tbParams_Port1.Text = trow.Port.ToString();
                        chbParamsTerminal1.Checked = trow.Enabled;
                        // The address editors of a terminal can be edited only when its row is
                        // enabled.
                        PageParamsEnableTerminal(1, trow.Enabled);
                        // An enabled terminal is created through bgWorker. A disabled one gets no
                        // terminal, its balance panel is disabled and its fill indicator is drawn
                        // with height 0.
                        if (trow.Enabled)
                            CreateTerminal1();
                        else
                        {
                            panBalance1.Enabled = false;
                            panFillPercent1.Height = 0;
                        }
                        break;
                    case 2:
                        tbParams_Ip2.Text = trow.Ip;
                        tbParams_Port2.Text = trow.Port.ToString();
                        chbParamsTerminal2.Checked = trow.Enabled;
                        PageParamsEnableTerminal(2, trow.Enabled);
                        if (trow.Enabled)
                            CreateTerminal2();
                        else
                        {
                            panBalance2.Enabled = false;
                            panFillPercent2.Height = 0;
                        }
                        break;
                    case 3:
                        tbParams_Ip3.Text = trow.Ip;
                        tbParams_Port3.Text = trow.Port.ToString();
                        chbParamsTerminal3.Checked = trow.Enabled;
                        PageParamsEnableTerminal(3, trow.Enabled);
                        if (trow.Enabled)
                            CreateTerminal3();
                        else 
                        {
                            panBalance3.Enabled = false;
                            panFillPercent3.Height = 0;
                        }
                        break;
                    case 4:
                        tbParams_Ip4.Text = trow.Ip;
                        tbParams_Port4.Text = trow.Port.ToString();
                        chbParamsTerminal4.Checked = trow.Enabled;
                        PageParamsEnableTerminal(4, trow.Enabled);
                        if (trow.Enabled)
                            CreateTerminal4();
                        else 
                        {
                            panBalance4.Enabled = false;
                            panFillPercent4.Height = 0;
                        }
                        break;
                    case 5:
                        tbParams_Ip5.Text = trow.Ip;
                        tbParams_Port5.Text = trow.Port.ToString();
                        chbParamsTerminal5.Checked = trow.Enabled;
                        PageParamsEnableTerminal(5, trow.Enabled);
                        if (trow.Enabled)
                            CreateTerminal5();
                        else 
                        {
                            panBalance5.Enabled = false;
                            panFillPercent5.Height = 0;
                        }
                        break;
                    // Row 6 only fills its IP, port and check box; this case neither toggles its
                    // editors nor creates a terminal.
                    case 6:
                        tbParams_Ip6.Text = trow.Ip;
                        tbParams_Port6.Text = trow.Port.ToString();
                        chbParamsTerminal6.Checked = trow.Enabled;
                        break;
                }
            }
        }

        /// <summary>
        /// Registers balance 1 with bgWorker under IDBAL1, passing its address slot Items[0] and
        /// all of its controls. Balance n uses LEDs pbLed(2n-1) and pbLed(2n), so balance 1 uses
        /// pbLed1 and pbLed2. The argument after the remaining-weight box is passed as null for
        /// every balance.
        /// </summary>
        private void CreateTerminal1()
        {
            bgWorker.CreateTerminal(IDBAL1, tbBalance1_weightAssign, tbBalance1_doseAssign, btnBalance1_Start,
                btnBalance1_Pause, btnBalance1_Stop, btnBalance1_SelAssign, btnBalance1_Unload,
                                        tbBalance1_weight, tbBalance1_weightShipped, tbBalance1_weightRest,
                                        null,
                                        lblBalance1_Caption, lblBalance1_Message, lblBalance1_AssignmentState,
                pbLed1, pbLed2,
                pbHValve1, pbLValve1,
                panControl1, panFillPercent1,
                Globals.TermAddrs.Items[0],btnBalance1_Manual,btnBalance1_Pult,btnTermArch1,
                  panWeighDone1,panBreakAss1, lblDisable1);
        }

        /// <summary>
        /// Same call for balance 2: IDBAL2, slot Items[1], LEDs pbLed3 and pbLed4.
        /// </summary>
        private void CreateTerminal2()
        {
            bgWorker.CreateTerminal(IDBAL2, tbBalance2_weightAssign, tbBalance2_doseAssign, btnBalance2_Start,
                btnBalance2_Pause, btnBalance2_Stop, btnBalance2_SelAssign, btnBalance2_Unload,
                                        tbBalance2_weight, tbBalance2_weightShipped, tbBalance2_weightRest,
                                        null,
                                        lblBalance2_Caption, lblBalance2_Message, lblBalance2_AssignmentState,
                pbLed3, pbLed4,
                pbHValve2, pbLValve2,
                panControl2, panFillPercent2,
                Globals.TermAddrs.Items[1], btnBalance2_Manual, btnBalance2_Pult, btnTermArch2,
                  panWeighDone2, panBreakAss2, lblDisable2);
        }

        /// <summary>
        /// Same call for balance 3: IDBAL3, slot Items[2], LEDs pbLed5 and pbLed6.
        /// </summary>
        private void CreateTerminal3()
        {
            bgWorker.CreateTerminal(IDBAL3, tbBalance3_weightAssign, tbBalance3_doseAssign, btnBalance3_Start,
                btnBalance3_Pause, btnBalance3_Stop, btnBalance3_SelAssign, btnBalance3_Unload,
                                        tbBalance3_weight, tbBalance3_weightShipped, tbBalance3_weightRest,
                                        null,
                                        lblBalance3_Caption, lblBalance3_Message, lblBalance3_AssignmentState,
                pbLed5, pbLed6,
                pbHValve3, pbLValve3,
                panControl3, panFillPercent3,
                Globals.TermAddrs.Items[2], btnBalance3_Manual, btnBalance3_Pult, btnTermArch3,
                  panWeighDone3, panBreakAss3, lblDisable3);
        }

        /// <summary>
        /// Same call for balance 4: IDBAL4, slot Items[3], LEDs pbLed7 and pbLed8.
        /// </summary>
        private void CreateTerminal4()
        {
            bgWorker.CreateTerminal(IDBAL4, tbBalance4_weightAssign, tbBalance4_doseAssign, btnBalance4_Start,
                btnBalance4_Pause, btnBalance4_Stop, btnBalance4_SelAssign, btnBalance4_Unload,
                                        tbBalance4_weight, tbBalance4_weightShipped, tbBalance4_weightRest,
                                        null,
                                        lblBalance4_Caption, lblBalance4_Message, lblBalance4_AssignmentState,
                pbLed7, pbLed8,
                pbHValve4, pbLValve4,
                panControl4, panFillPercent4,
                Globals.TermAddrs.Items[3], btnBalance4_Manual, btnBalance4_Pult, btnTermArch4,
                  panWeighDone4, panBreakAss4, lblDisable4);
        }

        /// <summary>
        /// Same call for balance 5: IDBAL5, slot Items[4], LEDs pbLed9 and pbLed10.
        /// </summary>
        private void CreateTerminal5()
        {
            bgWorker.CreateTerminal(IDBAL5, tbBalance5_weightAssign, tbBalance5_doseAssign, btnBalance5_Start,
                btnBalance5_Pause, btnBalance5_Stop, btnBalance5_SelAssign, btnBalance5_Unload,
                                        tbBalance5_weight, tbBalance5_weightShipped, tbBalance5_weightRest,
                                        null,
                                        lblBalance5_Caption, lblBalance5_Message, lblBalance5_AssignmentState,
                pbLed9, pbLed10,
                pbHValve5, pbLValve5,
                panControl5, panFillPercent5,
                Globals.TermAddrs.Items[4], btnBalance5_Manual, btnBalance5_Pult, btnTermArch5,
                  panWeighDone5, panBreakAss5, lblDisable5);
        }

        /// <summary>
        /// Saves the page in a fixed order: terminals first, then Accounts, CorrWeight1 to 5,
        /// Culture and Firms. A bad IP address returns at once. Earlier terminals in the loop then
        /// keep their new values in the rows and in Globals, but taTerminal.Update is not reached
        /// and every flag stays set. PageParamsParamsChanged is cleared only when the method runs
        /// to its end.
        /// </summary>
        private void PageParamsEditOk()
        {
            //Terminal
            if (bRefTerminalsChanged)
            {
                // One row variable is reused for each of the five terminal blocks. FindByid looks
                // up the row by its id key.
                BalanceDataSet.TerminalRow trow;
                // Only terminals whose group box is enabled are read back. ParamsTerminalEnable
                // switches those boxes.
                if (gbParamsTerminal1.Enabled)
                {
                    // PageParamsIP_Leave has already shown the message and put the cursor in the
                    // box when it returns false.
                    if (!PageParamsIP_Leave(tbParams_Ip1)) return;
                    trow = dsBalance.Terminal.FindByid(1);
                    // The chained assignment writes the same text into both the Globals slot and
                    // the data row, so Cancel and the next save start from the same value.
                    Globals.TermAddrs.Items[0].Ip = trow.Ip = tbParams_Ip1.Text;
                    // The port box is put into 0..65535 as its Leave handler does (the OK button
                    // takes no focus, so Leave may not have run) before Convert.ToUInt16.
                    PageParamsPort_Leave(tbParams_Port1);
                    // Conversion reads the box after the clamp, so "70000" is saved as 65535.
                    Globals.TermAddrs.Items[0].Port = trow.Port = Convert.ToUInt16(tbParams_Port1.Text);
                    Globals.TermAddrs.Items[0].Enabled = trow.Enabled = chbParamsTerminal1.Checked;
                    // Four cases. No terminal and enabled: create it and enable its panel.
                    // Terminal present and disabled: free it and reset its display. No terminal
                    // and disabled, or terminal present and enabled: bgWorker is not called.
                    if (bgWorker.TermIsNull(IDBAL1))
                    {
                        if (trow.Enabled)
                        {
                            CreateTerminal1();
                            panBalance1.Enabled = true;
                        }
                    }
                    else
                        if (!trow.Enabled)
                        {
                            // Once freed, the panel is disabled, the fill bar goes to height 0,
                            // both LEDs turn grey and the valve images go back to their default
                            // pictures.
                            bgWorker.FreeTerminal(IDBAL1);
                            panBalance1.Enabled = false;
                            panFillPercent1.Height = 0;
                            pbLed1.Image = pbLed2.Image = Properties.Resources.circle_grey24;
                            pbHValve1.Image = Properties.Resources.BunkVesy_HW;
                            pbLValve1.Image = Properties.Resources.BunkVesy_LW;
                        }
                }
                // Terminal 2 follows the same steps as terminal 1, with IDBAL2, Items[1] and LEDs
                // pbLed3 and pbLed4.
                if (gbParamsTerminal2.Enabled)
                {
                    if (!PageParamsIP_Leave(tbParams_Ip2)) return;
                    trow = dsBalance.Terminal.FindByid(2);
                    Globals.TermAddrs.Items[1].Ip = trow.Ip = tbParams_Ip2.Text;
                    PageParamsPort_Leave(tbParams_Port2);
                    Globals.TermAddrs.Items[1].Port = trow.Port = Convert.ToUInt16(tbParams_Port2.Text);
                    Globals.TermAddrs.Items[1].Enabled = trow.Enabled = chbParamsTerminal2.Checked;
                    if (bgWorker.TermIsNull(IDBAL2))
                    {
                        if (trow.Enabled)
                        {
                            CreateTerminal2();
                            panBalance2.Enabled = true;
                        }
                    }
                    else
                        if (!trow.Enabled)
                        {
                            bgWorker.FreeTerminal(IDBAL2);
                            panBalance2.Enabled = false;
                            panFillPercent2.Height = 0;
                            pbLed3.Image = pbLed4.Image = Properties.Resources.circle_grey24;
                            pbHValve2.Image = Properties.Resources.BunkVesy_HW;
                            pbLValve2.Image = Properties.Resources.BunkVesy_LW;
                        }
                }
                // Terminal 3 follows the same steps, with IDBAL3, Items[2] and LEDs pbLed5 and
                // pbLed6.
                if (gbParamsTerminal3.Enabled)
                {
                    if (!PageParamsIP_Leave(tbParams_Ip3)) return;
                    trow = dsBalance.Terminal.FindByid(3);
                    Globals.TermAddrs.Items[2].Ip = trow.Ip = tbParams_Ip3.Text;
                    PageParamsPort_Leave(tbParams_Port3);
                    Globals.TermAddrs.Items[2].Port = trow.Port = Convert.ToUInt16(tbParams_Port3.Text);
                    Globals.TermAddrs.Items[2].Enabled = trow.Enabled = chbParamsTerminal3.Checked;
                    if (bgWorker.TermIsNull(IDBAL3))
                    {
                        if (trow.Enabled)
                        {
                            CreateTerminal3();
                            panBalance3.Enabled = true;
                        }
                    }
                    else
                        if (!trow.Enabled)
                        {
                            bgWorker.FreeTerminal(IDBAL3);
                            panBalance3.Enabled = false;
                            panFillPercent3.Height = 0;
                            pbLed5.Image = pbLed6.Image = Properties.Resources.circle_grey24;
                            pbHValve3.Image = Properties.Resources.BunkVesy_HW;
                            pbLValve3.Image = Properties.Resources.BunkVesy_LW;
                        }
                }
                // Terminal 4 follows the same steps, with IDBAL4, Items[3] and LEDs pbLed7 and
                // pbLed8.
                if (gbParamsTerminal4.Enabled)
                {
                    if (!PageParamsIP_Leave(tbParams_Ip4)) return;
                    trow = dsBalance.Terminal.FindByid(4);
                    Globals.TermAddrs.Items[3].Ip = trow.Ip = tbParams_Ip4.Text;
                    PageParamsPort_Leave(tbParams_Port4);
                    Globals.TermAddrs.Items[3].Port = trow.Port = Convert.ToUInt16(tbParams_Port4.Text);
                    Globals.TermAddrs.Items[3].Enabled = trow.Enabled = chbParamsTerminal4.Checked;
                    if (bgWorker.TermIsNull(IDBAL4))
                    {
                        if (trow.Enabled)
                        {
                            CreateTerminal4();
                            panBalance4.Enabled = true;
                        }
                    }
                    else
                        if (!trow.Enabled)
                        {
                            bgWorker.FreeTerminal(IDBAL4);
                            panBalance4.Enabled = false;
                            panFillPercent4.Height = 0;
                            pbLed7.Image = pbLed8.Image = Properties.Resources.circle_grey24;
                            pbHValve4.Image = Properties.Resources.BunkVesy_HW;
                            pbLValve4.Image = Properties.Resources.BunkVesy_LW;
                        }
                }
                // Terminal 5 follows the same steps, with IDBAL5, Items[4] and LEDs pbLed9 and
                // pbLed10.
                if (gbParamsTerminal5.Enabled)
                {
                    if (!PageParamsIP_Leave(tbParams_Ip5)) return;
                    trow = dsBalance.Terminal.FindByid(5);
                    Globals.TermAddrs.Items[4].Ip = trow.Ip = tbParams_Ip5.Text;
                    PageParamsPort_Leave(tbParams_Port5);
                    Globals.TermAddrs.Items[4].Port = trow.Port = Convert.ToUInt16(tbParams_Port5.Text);
                    Globals.TermAddrs.Items[4].Enabled = trow.Enabled = chbParamsTerminal5.Checked;
                    if (bgWorker.TermIsNull(IDBAL5))
                    {
                        if (trow.Enabled)
                        {
                            CreateTerminal5();
                            panBalance5.Enabled = true;
                        }
                    }
                    else
                        if (!trow.Enabled)
                        {
                            bgWorker.FreeTerminal(IDBAL5);
                            panBalance5.Enabled = false;
                            panFillPercent5.Height = 0;
                            pbLed9.Image = pbLed10.Image = Properties.Resources.circle_grey24;
                            pbHValve5.Image = Properties.Resources.BunkVesy_HW;
                            pbLValve5.Image = Properties.Resources.BunkVesy_LW;
                        }
                }
                // One Update writes every changed Terminal row after all five blocks have passed
                // their IP check. The flag is cleared only after that.
                taTerminal.Update(dsBalance.Terminal);
                this.bRefTerminalsChanged = false;
            }

            // dt and iCurr are reused by each table block below.
            DataTable dt;
            int iCurr;
            //Accounts
            if (bRefAccountsChanged)
            {
                // GetChanges returns null when the table has no added, deleted or modified rows.
                // In that case this block saves nothing and leaves bRefAccountsChanged set.
                dt = dsBalance.Accounts.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    // The grid row index is taken before the reload. Afterwards the cursor goes to
                    // column 0 of the same index, so a cursor on row 4 goes back to cell [0, 4].
                    iCurr = dgvAccounts.CurrentRow == null ? -1 : dgvAccounts.CurrentRow.Index;
                    // Only the copy of changed rows is sent to the database. Fill then reloads the
                    // table from the database.
                    taAccounts.Adapter.Update(dt);
                    taAccounts.Fill(dsBalance.Accounts);
                    if (iCurr != -1)
                        dgvAccounts.CurrentCell = dgvAccounts[0, iCurr];
                    this.bRefAccountsChanged = false;
                }
            }
            //CorrWeight1
            if (bRefCorrWeight1Changed)
            {
                // Same save sequence as Accounts, for CorrWeight1 and its grid.
                dt = dsCorrWeight.CorrWeight1.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    iCurr = dgvCorrWeight1.CurrentRow == null ? -1 : dgvCorrWeight1.CurrentRow.Index;
                    taCorrWeight1.Adapter.Update(dt);
                    taCorrWeight1.Fill(dsCorrWeight.CorrWeight1);
                    if (iCurr != -1)
                        dgvCorrWeight1.CurrentCell = dgvCorrWeight1[0, iCurr];
                    this.bRefCorrWeight1Changed = false;
                }
            }
            //CorrWeight2
            if (bRefCorrWeight2Changed)
            {
                // Same save sequence, for CorrWeight2.
                dt = dsCorrWeight.CorrWeight2.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    iCurr = dgvCorrWeight2.CurrentRow == null ? -1 : dgvCorrWeight2.CurrentRow.Index;
                    taCorrWeight2.Adapter.Update(dt);
                    taCorrWeight2.Fill(dsCorrWeight.CorrWeight2);
                    if (iCurr != -1)
                        dgvCorrWeight2.CurrentCell = dgvCorrWeight2[0, iCurr];
                    this.bRefCorrWeight2Changed = false;
                }
            }
            //CorrWeight3
            if (bRefCorrWeight3Changed)
            {
                // Same save sequence, for CorrWeight3.
                dt = dsCorrWeight.CorrWeight3.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    iCurr = dgvCorrWeight3.CurrentRow == null ? -1 : dgvCorrWeight3.CurrentRow.Index;
                    taCorrWeight3.Adapter.Update(dt);
                    taCorrWeight3.Fill(dsCorrWeight.CorrWeight3);
                    if (iCurr != -1)
                        dgvCorrWeight3.CurrentCell = dgvCorrWeight3[0, iCurr];
                    this.bRefCorrWeight3Changed = false;
                }
            }
            //CorrWeight4
            if (bRefCorrWeight4Changed)
            {
                // Same save sequence, for CorrWeight4.
                dt = dsCorrWeight.CorrWeight4.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    iCurr = dgvCorrWeight4.CurrentRow == null ? -1 : dgvCorrWeight4.CurrentRow.Index;
                    taCorrWeight4.Adapter.Update(dt);
                    taCorrWeight4.Fill(dsCorrWeight.CorrWeight4);
                    if (iCurr != -1)
                        dgvCorrWeight4.CurrentCell = dgvCorrWeight4[0, iCurr];
                    this.bRefCorrWeight4Changed = false;
                }
            }
            //CorrWeight5
            if (bRefCorrWeight5Changed)
            {
                // Same save sequence, for CorrWeight5.
                dt = dsCorrWeight.CorrWeight5.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    iCurr = dgvCorrWeight5.CurrentRow == null ? -1 : dgvCorrWeight5.CurrentRow.Index;
                    taCorrWeight5.Adapter.Update(dt);
                    taCorrWeight5.Fill(dsCorrWeight.CorrWeight5);
                    if (iCurr != -1)
                        dgvCorrWeight5.CurrentCell = dgvCorrWeight5[0, iCurr];
                    this.bRefCorrWeight5Changed = false;
                }
            }
            //cbCulture
            if (bRefCultureChanged)
            {
                // Unlike the blocks above, this flag is cleared before GetChanges, so it is
                // cleared even when there are no pending Culture changes.
                this.bRefCultureChanged = false;
                dt = dsBalance.Culture.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                if (dt != null)
                {
                    iCurr = dgvCulture.CurrentRow == null ? -1 : dgvCulture.CurrentRow.Index;
                    taCulture.Adapter.Update(dt);
                    taCulture.Fill(dsBalance.Culture);
                    if (iCurr != -1)
                        dgvCulture.CurrentCell = dgvCulture[0, iCurr];
                }
            }
            //Firms
            if (bRefFirmsChanged)
            {
                dt = dsBalance.Firm.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
                // The flag is cleared before the write. If the update fails, the error is shown
                // and the edits stay pending, flag and page state set, as after a failed write of
                // the other tables.
                this.bRefFirmsChanged = false;
                if (dt != null)
                {
                    // Update, Fill and the cursor restore all sit inside the try, so an error in
                    // any of them takes the catch path.
                    try
                    {
                        iCurr = dgvFirms.CurrentRow == null ? -1 : dgvFirms.CurrentRow.Index;
                        taFirm.Adapter.Update(dt);
                        taFirm.Fill(dsBalance.Firm);
                        if (iCurr != -1)
                            dgvFirms.CurrentCell = dgvFirms[0, iCurr];
                    }
                    catch (Exception ex)
                    {
                        this.bRefFirmsChanged = true;
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
            // Reached only when no terminal IP failed and the Firms save did not fail. It turns
            // the OK and Cancel buttons off.
            PageParamsParamsChanged = false;
        }

        /// <summary>
        /// Nothing changes unless the user answers Yes. On Yes, the terminal editors get back the
        /// values held in Globals.TermAddrs, and each table with a set flag is reloaded from the
        /// database, which drops its local edits.
        /// </summary>
        private void PageParamsEditCancel()
        {
            DialogResult dr = MessageBox.Show("Отменить изменения?", Globals.AuthData.AppName, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                // The terminal editors are restored only while the page is marked changed. The
                // values come from Globals, which PageParamsFillParamControls and PageParamsEditOk
                // keep in step with the saved rows.
                if (PageParamsParamsChanged)
                {
                    tbParams_Ip1.Text = Globals.TermAddrs.Items[0].Ip;
                    tbParams_Port1.Text = Globals.TermAddrs.Items[0].Port.ToString();
                    chbParamsTerminal1.Checked = Globals.TermAddrs.Items[0].Enabled;
                    tbParams_Ip2.Text = Globals.TermAddrs.Items[1].Ip;
                    tbParams_Port2.Text = Globals.TermAddrs.Items[1].Port.ToString();
                    chbParamsTerminal2.Checked = Globals.TermAddrs.Items[1].Enabled;
                    tbParams_Ip3.Text = Globals.TermAddrs.Items[2].Ip;
                    tbParams_Port3.Text = Globals.TermAddrs.Items[2].Port.ToString();
                    chbParamsTerminal3.Checked = Globals.TermAddrs.Items[2].Enabled;
                    tbParams_Ip4.Text = Globals.TermAddrs.Items[3].Ip;
                    tbParams_Port4.Text = Globals.TermAddrs.Items[3].Port.ToString();
                    chbParamsTerminal4.Checked = Globals.TermAddrs.Items[3].Enabled;
                    tbParams_Ip5.Text = Globals.TermAddrs.Items[4].Ip;
                    tbParams_Port5.Text = Globals.TermAddrs.Items[4].Port.ToString();
                    chbParamsTerminal5.Checked = Globals.TermAddrs.Items[4].Enabled;
                    this.PageParamsParamsChanged = false;
                }
                int iCurr;
                //Accounts
                if (bRefAccountsChanged)
                {
                    // The index is read before the reload because Fill replaces the rows the grid
                    // shows.
                    iCurr = dgvAccounts.CurrentRow == null ? -1 : dgvAccounts.CurrentRow.Index;
                    taAccounts.Fill(dsBalance.Accounts);
                    // Rows added and not saved are gone after the reload, and with them the
                    // position the cursor had there.
                    if (iCurr != -1 && iCurr < dgvAccounts.RowCount)
                        dgvAccounts.CurrentCell = dgvAccounts[0, iCurr];
                    bRefAccountsChanged = false;
                }
                //CorrWeight1
                if (bRefCorrWeight1Changed)
                {
                    // Same reload-and-reposition as Accounts, for CorrWeight1.
                    iCurr = dgvCorrWeight1.CurrentRow == null ? -1 : dgvCorrWeight1.CurrentRow.Index;
                    taCorrWeight1.Fill(dsCorrWeight.CorrWeight1);
                    if (iCurr != -1 && iCurr < dgvCorrWeight1.RowCount)
                        dgvCorrWeight1.CurrentCell = dgvCorrWeight1[0, iCurr];
                    bRefCorrWeight1Changed = false;
                }
                //CorrWeight2
                if (bRefCorrWeight2Changed)
                {
                    // Same reload-and-reposition, for CorrWeight2.
                    iCurr = dgvCorrWeight2.CurrentRow == null ? -1 : dgvCorrWeight2.CurrentRow.Index;
                    taCorrWeight2.Fill(dsCorrWeight.CorrWeight2);
                    if (iCurr != -1 && iCurr < dgvCorrWeight2.RowCount)
                        dgvCorrWeight2.CurrentCell = dgvCorrWeight2[0, iCurr];
                    bRefCorrWeight2Changed = false;
                }
                //CorrWeight3
                if (bRefCorrWeight3Changed)
                {
                    // Same reload-and-reposition, for CorrWeight3.
                    iCurr = dgvCorrWeight3.CurrentRow == null ? -1 : dgvCorrWeight3.CurrentRow.Index;
                    taCorrWeight3.Fill(dsCorrWeight.CorrWeight3);
                    if (iCurr != -1 && iCurr < dgvCorrWeight3.RowCount)
                        dgvCorrWeight3.CurrentCell = dgvCorrWeight3[0, iCurr];
                    bRefCorrWeight3Changed = false;
                }
                //CorrWeight4
                if (bRefCorrWeight4Changed)
                {
                    // Same reload-and-reposition, for CorrWeight4.
                    iCurr = dgvCorrWeight4.CurrentRow == null ? -1 : dgvCorrWeight4.CurrentRow.Index;
                    taCorrWeight4.Fill(dsCorrWeight.CorrWeight4);
                    if (iCurr != -1 && iCurr < dgvCorrWeight4.RowCount)
                        dgvCorrWeight4.CurrentCell = dgvCorrWeight4[0, iCurr];
                    bRefCorrWeight4Changed = false;
                }
                //CorrWeight5
                if (bRefCorrWeight5Changed)
                {
                    // Same reload-and-reposition, for CorrWeight5.
                    iCurr = dgvCorrWeight5.CurrentRow == null ? -1 : dgvCorrWeight5.CurrentRow.Index;
                    taCorrWeight5.Fill(dsCorrWeight.CorrWeight5);
                    if (iCurr != -1 && iCurr < dgvCorrWeight5.RowCount)
                        dgvCorrWeight5.CurrentCell = dgvCorrWeight5[0, iCurr];
                    bRefCorrWeight5Changed = false;
                }
                //cbCulture
                if (bRefCultureChanged)
                {
                    // Same reload-and-reposition, for Culture.
                    iCurr = dgvCulture.CurrentRow == null ? -1 : dgvCulture.CurrentRow.Index;
                    taCulture.Fill(dsBalance.Culture);
                    if (iCurr != -1 && iCurr < dgvCulture.RowCount)
                        dgvCulture.CurrentCell = dgvCulture[0, iCurr];
                    bRefCultureChanged = false;
                }
                //Firms
                if (bRefFirmsChanged)
                {
                    // Same reload-and-reposition, for Firms.
                    iCurr = dgvFirms.CurrentRow == null ? -1 : dgvFirms.CurrentRow.Index;
                    taFirm.Fill(dsBalance.Firm);
                    if (iCurr != -1 && iCurr < dgvFirms.RowCount)
                        dgvFirms.CurrentCell = dgvFirms[0, iCurr];
                    bRefFirmsChanged = false;
                }
                // Cleared even when only tables were reloaded, so OK and Cancel are off after any
                // confirmed cancel.
                PageParamsParamsChanged = false;
            }
        }
        
        /// <summary>
        /// Turns the address editor layout of terminal iTerm (1..6) on or off. Any other value does
        /// nothing.
        /// </summary>
        private void PageParamsEnableTerminal(int iTerm, bool bEnable)
        {
            // PageParamsFillParamControls calls this for terminals 1 to 5, passing each row's
            // Enabled value.
            switch (iTerm)
            {
                case 1:
                    tlpParamsTerminal1.Enabled=bEnable;
                    break;
                case 2:
                    tlpParamsTerminal2.Enabled=bEnable;
                    break;
                case 3:
                    tlpParamsTerminal3.Enabled=bEnable;
                    break;
                case 4:
                    tlpParamsTerminal4.Enabled=bEnable;
                    break;
                case 5:
                    tlpParamsTerminal5.Enabled=bEnable;
                    break;
                case 6:
                    tlpParamsTerminal6.Enabled=bEnable;
                    break;
            }
        }

        /// <summary>
        /// Switches the whole group box of terminal iTerm (1..6); any other value changes no box.
        /// PageParamsEditOk reads back only terminals whose box is enabled. Backup and Restore stay
        /// enabled only while all six boxes are enabled, so disabling terminal 2 turns both buttons
        /// off until it is enabled again.
        /// </summary>
        private void ParamsTerminalEnable(int iTerm, bool bEnable)
        {
            switch (iTerm)
            {
                case 1:
                    gbParamsTerminal1.Enabled = bEnable;
                    break;
                case 2:
                    gbParamsTerminal2.Enabled = bEnable;
                    break;
                case 3:
                    gbParamsTerminal3.Enabled = bEnable;
                    break;
                case 4:
                    gbParamsTerminal4.Enabled = bEnable;
                    break;
                case 5:
                    gbParamsTerminal5.Enabled = bEnable;
                    break;
                case 6:
                    gbParamsTerminal6.Enabled = bEnable;
                    break;
            }
            btnParamsRestore.Enabled = btnParamsBackup.Enabled =
                gbParamsTerminal1.Enabled &&
                gbParamsTerminal2.Enabled &&
                gbParamsTerminal3.Enabled &&
                gbParamsTerminal4.Enabled &&
                gbParamsTerminal5.Enabled &&
                gbParamsTerminal6.Enabled;

        }

        /// <summary>
        /// PageParamsEditOk calls this before converting each port box. After it runs, the text
        /// parses as a whole number from 0 to 65535.
        /// </summary>
        private void PageParamsPort_Leave(TextBox tb)
        {
            // Empty text, text that is not a number and negative numbers become port 0, and values
            // above 65535 are clamped, so 70000 becomes 65535.
            long port;
            if (!long.TryParse(tb.Text, out port) || port < 0) tb.Text = "0";
            else if (port > 65535) tb.Text = "65535";
        }

        private bool PageParamsIP_Leave(TextBox tb)
        {
            bool bState = true;
            string[] sArr;
            char[] ch = { '.' };
            try
            {
                sArr = tb.Text.Split(ch);
                // The wrong part count is thrown so that it reaches the same catch as a part that
                // does not parse.
                if (sArr.Length != 4)
                    throw new Exception();
                // Each of the four parts is a number in 0..255.
                for (int i = 0; i < 4; i++)
                    byte.Parse(sArr[i]);
            }
            catch (Exception ex)
            {
                ex.GetType();
                bState=false;
                tabControlParams.SelectedIndex = 0;
                tb.Focus();
                tb.SelectAll();
                MessageBox.Show("IP-адрес некорректный", Globals.AuthData.AppName);
            }
            return bState;
        }

        /// <summary>
        /// The wait cursor is shown only while DBManage.BackupDatabase runs, and its result string
        /// is returned as is.
        /// </summary>
        private string PageParamsBackupDatabase(string FileName)
        {
            this.Cursor = Cursors.WaitCursor;
            string s = DBManage.BackupDatabase(FileName);
            this.Cursor = Cursors.Default;
            return s;
        }

        /// <summary>
        /// The box gets the chosen path only when the dialog ends with OK; otherwise its text is
        /// left as it was.
        /// </summary>
        private void PageParamsBackupSelect(TextBox tb)
        {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
                tb.Text = openFileDialog1.FileName;
        }

        /// <summary>
        /// Same wait-cursor wrapper as the backup, around DBManage.RestoreDatabase.
        /// </summary>
        private string PageParamsRestoreDatabase(string FileName)
        {
            this.Cursor = Cursors.WaitCursor;
            string s = DBManage.RestoreDatabase(FileName);
            this.Cursor = Cursors.Default;
            return s;
        }

        /// <summary>
        /// Passes the table name, field name and id straight to DBManage.CanDeleteRefRecord and
        /// returns its answer.
        /// </summary>
        private bool PageParamsCanDeleteRefRecord(string sTableName, string sFieldName, int id)
        {
            return DBManage.CanDeleteRefRecord(sTableName, sFieldName, id);
        }

        #endregion

    }

}
