using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using MultiBalance.DataAccess;
using MultiBalance.Globals;
using MultiBalance.Properties;

namespace MultiBalance.Dialogs
{
    /// <summary>
    /// Terminal archive of one scale: the operator chooses an assignment and a period; the terminal's doses of that
    /// period (at most as many as the assignment has) are read and written to the assignment in one transaction,
    /// replacing its weighings of this scale in the period. The main window keeps the window and shows it again, so
    /// closing only hides it.
    /// </summary>
    public partial class FrmTermArchSelect : Form
    {
        public BgWorker bgWorker;
        /// <summary>
        /// Zero-based scale slot, as BgWorker takes it.
        /// </summary>
        public int idBalance;

        private bool isRun;
        private FrmAssignmentSelect frmAssignmentSelect;
        private int assignId;
        private int assignDoses;
        private DateTime dtBegin;
        private DateTime dtEnd;

        public FrmTermArchSelect()
        {
            InitializeComponent();
            dtpBegin.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Now;
        }

        /// <summary>
        /// True while the archive is read and written.
        /// </summary>
        public bool IsRun
        {
            get { return isRun; }
        }

        private void btnSelAssign_Click(object sender, EventArgs e)
        {
            if (frmAssignmentSelect == null)
                frmAssignmentSelect = new FrmAssignmentSelect();
            if (frmAssignmentSelect.ShowDialog() != DialogResult.OK) return;
            // an assignment on a scale gets its weighings from there
            if (AssignmentsInWork.IdList.Contains(frmAssignmentSelect.AssignId))
            {
                lblResult.Text = "'" + frmAssignmentSelect.AssignName + "' находится в работе.";
                return;
            }
            assignId = frmAssignmentSelect.AssignId;
            assignDoses = (int)((frmAssignmentSelect.AssignWeight + frmAssignmentSelect.AssignDose - 1) / frmAssignmentSelect.AssignDose);
            lblAssignment.Text = frmAssignmentSelect.AssignName;
            lblResult.Text = string.Empty;
            btnLoad.Enabled = true;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            isRun = true;
            btnLoad.Enabled = btnSelAssign.Enabled = btnClose.Enabled = false;
            dtBegin = dtpBegin.Value;
            dtEnd = dtpEnd.Value;
            lblResult.Text = "Чтение архива терминала...";
            bgWorker.Balance_QueryTermArchWeight(idBalance, dtBegin, dtEnd, assignDoses);
            tmrRead.Start();
        }

        private void tmrRead_Tick(object sender, EventArgs e)
        {
            if (!bgWorker.TermArchReady(idBalance)) return;
            tmrRead.Stop();
            List<CommonTerminalData.ArchWeight> weights = CommonTerminalData.TermArch[idBalance];
            if (weights == null)
                lblResult.Text = "Нет связи с терминалом. Архив не прочитан.";
            else if (weights.Count == 0)
                lblResult.Text = "В архиве терминала нет отвесов за этот период.";
            else
                lblResult.Text = WriteWeights(weights);
            isRun = false;
            btnLoad.Enabled = btnSelAssign.Enabled = btnClose.Enabled = true;
        }

        private string WriteWeights(List<CommonTerminalData.ArchWeight> weights)
        {
            string sExMess = string.Empty;
            try
            {
                using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();

                    bool bRes = DBManage.WeighingSDelete(conn, trans, assignId, idBalance + 1, dtBegin, dtEnd, ref sExMess);
                    foreach (CommonTerminalData.ArchWeight w in weights)
                        if (bRes) bRes = DBManage.WriteWeighingTermArch(conn, trans, assignId, w.Weight, w.Dose, w.Begin, w.End, idBalance + 1, ref sExMess);
                    if (bRes) bRes = DBManage.TermArchExpFin(conn, trans, assignId, ref sExMess);

                    if (bRes) trans.Commit(); else trans.Rollback();
                }
            }
            catch (Exception ex)
            {
                return "Архив не записан.\r\n" + ex.Message;
            }
            return sExMess.Length == 0 ? "Записано отвесов: " + weights.Count : "Архив не записан.\r\n" + sExMess;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTermArchSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            if (isRun) return;
            Hide();
            bgWorker.Balance_SetTermArchEnable(idBalance, true);
        }
    }
}
