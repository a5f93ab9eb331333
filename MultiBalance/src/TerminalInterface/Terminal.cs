/*
 * Drives one weighing terminal with one socket request at a time and mirrors it on a panel of the
 * main window. On the worker thread ProcessOut picks the next request and opens a SocketStream; on
 * later cycles ProcessIn collects the reply, updates the link state and passes it to Handle.
 * Handle records the reported state, confirms queued commands, stores finished doses in the
 * database or collects archive entries. On the UI thread the operator methods only change fields
 * and queue commands, and ProcessVisual copies a snapshot of those fields and sets the controls.
 * Most state the two threads share is kept under one lock, and database calls and control updates
 * are made outside it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using MultiBalance.DataAccess;
using MultiBalance.Globals;
using MultiBalance.Properties;
using MultiBalance.SocketInterface;

// Protocol with a weighing terminal: one SocketStream request, one reply of at most 128 bytes, then the connection
// closes. UTF-8 words separated by spaces; times as yyyyMMddHHmmss.
//   "?"  -> "ST <state> <weight> <upper valve 0|1><lower valve 0|1> <doses done> <doses> <manual 0|1> <pult 0|1>"
//           state: I idle, R assignment loaded, W weighing, P paused, T stopped, U unloading, D all doses done
//   "A <weight> <dose> <corr> <variant>": load an assignment of ceil(weight / dose) doses (the last one the rest),
//           the upper valve closing <corr> before each dose; "S" start / continue; "P" pause; "T" stop;
//           "U" unload the hopper; "X" drop the assignment; "M" manual mode on / off; "R" remote panel (pult)
//           on / off  -> "OK" or "ER <reason>"
//   "D <n>" -> "DS <n> <weight> <dose> <begin> <end>": the n-th finished dose (1..) of the assignment, or "NO <n>"
//   "H <from> <to> <i>" -> "DS <i> <weight> <dose> <begin> <end>": the i-th (0..) dose of the terminal's archive
//           that ended within [from, to], or "NO <i>"
namespace MultiBalance.TerminalInterface
{
    /// <summary>
    /// One scale. ProcessIn / ProcessOut (worker thread) talk to its terminal and write each finished dose to the
    /// database; ProcessVisual (UI thread) shows the scale on its panel. The operator's requests are only noted
    /// here and sent by ProcessOut.
    /// </summary>
    public class Terminal
    {
        /// <summary>
        /// Operator requests passed in through WeighingState; Act turns Actived into a load (if
        /// needed) and a start, and the others into pause, stop and unload.
        /// </summary>
        public enum EWeighingState { Actived, Paused, Aborted, Unload }

        /// <summary>
        /// Lifecycle of the loaded assignment: SetAssignment moves None to Ready, the first start
        /// moves it to InWork, and the last written dose to Done. WeighDoneOk and BreakAss_Break
        /// return it to None, ResetAssignment does so from Ready, and a refused load puts it back
        /// to Ready.
        /// </summary>
        private enum EAssignmentState { None, Ready, InWork, Done }

        // a request not answered within this many cycles counts as a lost connection
        private const int ReplyCycles = 20;
        /// <summary>
        /// Used both to send the archive bounds and to parse every time a reply carries.
        /// </summary>
        private const string TimeFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// Controls of this scale's panel; after the constructor only ProcessVisual changes them.
        /// </summary>
        private TextBox tbWeightAssign, tbDoseAssign, tbWeight, tbWeightShipped, tbWeightRest;
        private Button btnStart, btnPause, btnStop, btnSelAssign, btnUnload, btnManual, btnPult, btnTermArch;
        private Label lblCaption, lblMessage, lblAssignmentState, lblDisable;
        private PictureBox pbLED1, pbLED2, pbHValve1, pbLValve1;
        private Panel panControl, panFillPercent, panWeighDone, panBreakAss;
        /// <summary>
        /// Where ProcessOut connects; read again for each request.
        /// </summary>
        private TermAddr termAddr;
        /// <summary>
        /// The terminal id; idBalance - 1 is this scale's slot in CommonTerminalData.TermArch.
        /// </summary>
        private int idBalance;

        /// <summary>
        /// Guards the fields below that both threads touch; it is never held across a database
        /// call.
        /// </summary>
        private readonly object sync = new object();
        /// <summary>
        /// The one request in flight; while it is not null, ProcessOut sends nothing until
        /// ProcessIn closes it.
        /// </summary>
        private SocketStream sock;
        /// <summary>
        /// Kept with the socket because a reply such as OK or DS is only understood through the
        /// request it answers.
        /// </summary>
        private string sockRequest;
        /// <summary>
        /// ProcessIn calls since the request was sent; ProcessOut resets it.
        /// </summary>
        private int sockCycles;
        /// <summary>
        /// null until the first request succeeds or fails, which keeps the LED gray and lets the
        /// first success pass without a restored-link alarm.
        /// </summary>
        private bool? linkOk;
        /// <summary>
        /// Operator commands in order; the head is sent and stays queued until an OK or ER reply,
        /// so a command whose reply was lost is sent again.
        /// </summary>
        private Queue<string> commands = new Queue<string>();
        /// <summary>
        /// Only the latest WeighingState request survives; ProcessOut turns it into commands before
        /// choosing what to send.
        /// </summary>
        private EWeighingState? reqState;
        /// <summary>
        /// Text for lblMessage: a refusal, a lost link or a failed write; the next OK and a
        /// restored link clear it.
        /// </summary>
        private string message = string.Empty;
        /// <summary>
        /// Set after an alarm row is written; ProcessVisual clears it and refreshes the alarms
        /// grid.
        /// </summary>
        private bool alarmsChanged;
        /// <summary>
        /// Last value passed to Block.ParamsTerminalEnable; null, so the first ProcessVisual always
        /// calls it.
        /// </summary>
        private bool? paramsEnabled;
        /// <summary>
        /// hasWeight turns true whenever a dose is written; other code clears it through HasWeight.
        /// </summary>
        private bool inVisual, hasWeight;

        // the terminal as it last reported
        private char devState = 'I';
        /// <summary>
        /// devDone is the terminal's count of finished doses; ProcessOut asks for doses until
        /// written catches up with it.
        /// </summary>
        private int devWeight, devDone;
        private bool hValve, lValve, manual, pult;

        // the assignment
        private EAssignmentState assState = EAssignmentState.None;
        /// <summary>
        /// written counts the doses stored in the database; the next one asked for is written + 1.
        /// </summary>
        private int assId, idVariant, corrWeight, doses, written;
        private string caption, sFromIdent, sToIdent;
        private uint weightA, doseA;
        /// <summary>
        /// Sum of the written doses' weights; as a long it makes weightA - shipped signed, so the
        /// rest can be clamped at zero.
        /// </summary>
        private long shipped;
        /// <summary>
        /// End time of the dose that completed the assignment.
        /// </summary>
        private DateTime dtDone;
        /// <summary>
        /// Whether assId is in AssignmentsInWork.IdList, so LeaveList removes it only once.
        /// </summary>
        private bool inList;

        // the archive
        private bool termArchEnable = true, archActive, archReady;
        private DateTime archFrom, archTo;
        /// <summary>
        /// The most entries to fetch; archList.Count is the index asked for next.
        /// </summary>
        private int archCount;
        private List<CommonTerminalData.ArchWeight> archList;

        /// <summary>
        /// Only stores the controls and the address; nothing is sent until the worker thread calls
        /// ProcessOut.
        /// </summary>
        public Terminal(TextBox tbWeightAssign, TextBox tbDoseAssign, Button btnStart, Button btnPause, Button btnStop,
            Button btnSelAssign, Button btnUnload, TextBox tbWeight, TextBox tbWeightShipped, TextBox tbWeightRest,
            TextBox tbWeightTotal, Label lblCaption, Label lblMessage, Label lblAssignmentState, PictureBox pbLED1,
            PictureBox pbLED2, PictureBox pbHValve1, PictureBox pbLValve1, Panel panControl, Panel panFillPercent,
            TermAddr termAddr, int id, Button btnManual, Button btnPult, Button btnTermArch, Panel panWeighDone,
            Panel panBreakAss, Label lblDisable)
        {
            this.tbWeightAssign = tbWeightAssign;
            this.tbDoseAssign = tbDoseAssign;
            this.btnStart = btnStart;
            this.btnPause = btnPause;
            this.btnStop = btnStop;
            this.btnSelAssign = btnSelAssign;
            this.btnUnload = btnUnload;
            this.tbWeight = tbWeight;
            this.tbWeightShipped = tbWeightShipped;
            this.tbWeightRest = tbWeightRest;
            this.lblCaption = lblCaption;
            this.lblMessage = lblMessage;
            this.lblAssignmentState = lblAssignmentState;
            this.pbLED1 = pbLED1;
            this.pbLED2 = pbLED2;
            this.pbHValve1 = pbHValve1;
            this.pbLValve1 = pbLValve1;
            this.panControl = panControl;
            this.panFillPercent = panFillPercent;
            this.termAddr = termAddr;
            this.idBalance = id;
            this.btnManual = btnManual;
            this.btnPult = btnPult;
            this.btnTermArch = btnTermArch;
            this.panWeighDone = panWeighDone;
            this.panBreakAss = panBreakAss;
            this.lblDisable = lblDisable;
        }

        /// <summary>
        /// True from the start to the end of ProcessVisual; it is set under Block.MtxInVisual.
        /// </summary>
        public bool InVisual
        {
            get { return inVisual; }
        }

        public bool HasWeight
        {
            get { lock (sync) return hasWeight; }
            set { lock (sync) hasWeight = value; }
        }

        /// <summary>
        /// Write-only: the request is stored and applied by the next ProcessOut, so a later set
        /// before then replaces an earlier one.
        /// </summary>
        public EWeighingState WeighingState
        {
            set { lock (sync) reqState = value; }
        }

        #region Worker thread

        /// <summary>
        /// Takes the reply to the request ProcessOut sent; no reply in time means the connection is lost.
        /// </summary>
        public void ProcessIn()
        {
            string request, reply = null;
            lock (sync)
            {
                if (sock == null) return;
                request = sockRequest;
                // A reply ends the request. Any other state except a connection error keeps
                // waiting for up to ReplyCycles calls, and the 21st call without a reply closes
                // the socket as lost.
                if (sock.ReadyState == ESocketState.Received)
                    reply = Encoding.UTF8.GetString(sock.RespBuffer);
                else if (sock.ReadyState != ESocketState.ConnErr && ++sockCycles <= ReplyCycles)
                    return;
                // Clearing the socket lets ProcessOut send the next request.
                sock.Close();
                sock = null;
            }
            // Called outside the lock because SetLink may write an alarm to the database.
            SetLink(reply != null);
            // Words are split on single spaces, so Handle reads them by position.
            if (reply != null) Handle(request, reply.Split(' '));
        }

        /// <summary>
        /// Sends the next request: the operator's commands first, then a finished dose not yet written, then the
        /// archive being read, else the state.
        /// </summary>
        public void ProcessOut(int cycle)
        {
            lock (sync)
            {
                // One request at a time: while the previous one is open, nothing is sent.
                if (sock != null) return;
                // Turning the operator's request into commands before choosing lets a start's A
                // command go out in this same call.
                if (reqState != null) Act(reqState.Value);
                reqState = null;
                // Peek, not Dequeue: Handle removes the command only when OK or ER arrives.
                if (commands.Count > 0) sockRequest = commands.Peek();
                // every other cycle, so that the state is still read while a dose cannot be written
                else if (assState == EAssignmentState.InWork && written < devDone && cycle % 2 == 0) sockRequest = "D " + (written + 1);
                else if (archActive) sockRequest = "H " + archFrom.ToString(TimeFormat) + " " + archTo.ToString(TimeFormat) + " " + archList.Count;
                else sockRequest = "?";
                // Restarts the reply timeout that ProcessIn counts.
                sockCycles = 0;
                try
                {
                    // Requests are sent as ASCII; only replies are decoded as UTF-8.
                    sock = new SocketStream(termAddr.Ip, termAddr.Port, Encoding.ASCII.GetBytes(sockRequest));
                    sock.BeginRequest();
                    return;
                }
                catch (Exception)
                {
                    sock = null; // a bad address
                }
            }
            // A request that cannot even be created counts as a lost link, which also ends any
            // archive read.
            SetLink(false);
        }

        /// <summary>
        /// Runs under the lock from ProcessOut. Each request adds at most two commands and does
        /// nothing in a state it does not fit, except Unload, which is always queued.
        /// </summary>
        private void Act(EWeighingState state)
        {
            switch (state)
            {
                case EWeighingState.Actived:
                    // The first start loads the assignment with weight, dose, correction and
                    // variant, and the state becomes InWork at once, before the terminal confirms;
                    // an ER reply to A puts it back to Ready.
                    if (assState == EAssignmentState.Ready)
                    {
                        commands.Enqueue("A " + weightA + " " + doseA + " " + corrWeight + " " + idVariant);
                        assState = EAssignmentState.InWork;
                    }
                    // Example: from Ready the queue gets A then S; from InWork after a pause it
                    // gets only S.
                    if (assState == EAssignmentState.InWork) commands.Enqueue("S");
                    break;
                case EWeighingState.Paused:
                    if (assState == EAssignmentState.InWork) commands.Enqueue("P");
                    break;
                case EWeighingState.Aborted:
                    if (assState == EAssignmentState.InWork) commands.Enqueue("T");
                    break;
                case EWeighingState.Unload:
                    commands.Enqueue("U");
                    break;
            }
        }

        private void SetLink(bool ok)
        {
            bool? was;
            lock (sync)
            {
                // A failed request ends an archive read: it is marked ready with a null result, so
                // the caller stops waiting.
                if (!ok && archActive)
                {
                    archActive = false;
                    archReady = true;
                    CommonTerminalData.TermArch[idBalance - 1] = null;
                }
                was = linkOk;
                // Only changes are reported, so repeated failures write no further alarms.
                if (was == ok) return;
                linkOk = ok;
                message = ok ? string.Empty : "Нет связи с терминалом " + termAddr.Ip + ":" + termAddr.Port;
            }
            // The first failure writes an alarm even without a previous success, but the restored
            // alarm needs a previous failure, not the initial null.
            if (!ok) WriteAlarm(true, "Связь", "Нет связи с терминалом " + termAddr.Ip + ":" + termAddr.Port);
            else if (was == false) WriteAlarm(false, "Связь", "Связь с терминалом восстановлена");
        }

        private void Handle(string request, string[] w)
        {
            switch (w[0])
            {
                // Fields by position: w[1] state letter, w[2] weight, w[3] two valve digits, w[4]
                // doses done, w[6] manual, w[7] panel; w[5], the dose count, is not read.
                case "ST":
                    lock (sync)
                    {
                        devState = w[1][0];
                        devWeight = int.Parse(w[2]);
                        hValve = w[3][0] == '1';
                        lValve = w[3][1] == '1';
                        devDone = int.Parse(w[4]);
                        manual = w[6] == "1";
                        pult = w[7] == "1";
                    }
                    break;
                case "OK":
                case "ER":
                    lock (sync)
                    {
                        // The reply answers the head of the queue, which ProcessOut sent, so the
                        // head is removed whether it was accepted or refused.
                        if (commands.Count > 0) commands.Dequeue();
                        if (w[0] == "ER")
                        {
                            // The reason is every word after ER, joined again with spaces.
                            message = string.Join(" ", w, 1, w.Length - 1);
                            // a refused assignment is not started
                            if (request[0] == 'A') { commands.Clear(); assState = EAssignmentState.Ready; }
                            break;
                        }
                        message = string.Empty;
                        // An accepted command sets the expected state at once, so the panel does
                        // not wait for the next poll; A and X also zero devDone, so no dose of an
                        // earlier assignment is asked for.
                        switch (request[0])
                        {
                            case 'A': devState = 'R'; devDone = 0; break;
                            case 'X': devState = 'I'; devDone = 0; break;
                            case 'S': devState = 'W'; break;
                            case 'P': devState = 'P'; break;
                            case 'T': devState = 'T'; break;
                        }
                    }
                    break;
                case "DS":
                    // A DS reply answers either a D or an H request, and the request's first
                    // letter tells which.
                    if (request[0] == 'D') WriteDose(w);
                    else lock (sync)
                    {
                        // Entries that arrive after the read has ended (link lost or count
                        // reached) are dropped.
                        if (!archActive) break;
                        archList.Add(new CommonTerminalData.ArchWeight { Weight = uint.Parse(w[2]), Dose = uint.Parse(w[3]), Begin = ParseTime(w[4]), End = ParseTime(w[5]) });
                        // Example: with count 3 the read stops after entries 0, 1 and 2, without
                        // asking for a fourth.
                        if (archList.Count >= archCount) ArchDone();
                    }
                    break;
                case "NO":
                    // NO means the archive holds fewer matching entries than were asked for; what
                    // was collected is published.
                    if (request[0] == 'H') lock (sync) if (archActive) ArchDone();
                    break;
            }
        }

        private void WriteDose(string[] w)
        {
            int n = int.Parse(w[1]);
            uint weight = uint.Parse(w[2]), dose = uint.Parse(w[3]);
            DateTime dtBegin = ParseTime(w[4]), dtEnd = ParseTime(w[5]);
            int idAssignment;
            string sFrom, sTo;
            lock (sync)
            {
                // Ignores a reply for a dose already written or out of turn, and any that arrive
                // after the assignment has left InWork.
                if (assState != EAssignmentState.InWork || n != written + 1) return;
                idAssignment = assId;
                sFrom = sFromIdent;
                sTo = sToIdent;
            }
            try
            {
                // Called outside the lock, with copies of the assignment's values taken under it.
                DBManage.WriteWeighing(idAssignment, weight, dose, dtBegin, dtEnd, idBalance, sFrom, sTo);
            }
            catch (Exception ex)
            {
                // not counted, so it is asked for and written again
                lock (sync) message = "Отвес не записан: " + ex.Message;
                return;
            }
            lock (sync)
            {
                written++;
                shipped += weight;
                hasWeight = true;
                // Example: weightA 25000 and doseA 10000 give 3 doses, so the third written dose
                // makes it Done, and Done stops ProcessOut from asking for more.
                if (written >= doses && assState == EAssignmentState.InWork)
                {
                    assState = EAssignmentState.Done;
                    dtDone = dtEnd;
                }
            }
        }

        /// <summary>
        /// Callers hold the lock; the collected list is published to this scale's TermArch slot.
        /// </summary>
        private void ArchDone()
        {
            archActive = false;
            archReady = true;
            CommonTerminalData.TermArch[idBalance - 1] = archList;
        }

        /// <summary>
        /// Culture-independent; anything not in TimeFormat throws.
        /// </summary>
        private static DateTime ParseTime(string s)
        {
            return DateTime.ParseExact(s, TimeFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes a terminal event to the Alarms table; true for an alarm, false when it is over.
        /// </summary>
        private void WriteAlarm(bool eventStatus, string type, string text)
        {
            try
            {
                // A new connection for each alarm, closed by using; it is called from SetLink on
                // the worker thread and from BreakAss_Break on the UI thread.
                using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand("AlarmInsert", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(new SqlParameter("@idBalance", idBalance));
                    cmd.Parameters.Add(new SqlParameter("@eventStatus", eventStatus));
                    cmd.Parameters.Add(new SqlParameter("@type", type));
                    cmd.Parameters.Add(new SqlParameter("@message", text));

                    cmd.ExecuteNonQuery();
                }
                // Only an alarm that was written asks ProcessVisual to refresh the grid.
                lock (sync) alarmsChanged = true;
            }
            catch (Exception ex)
            {
                // Appended, so a lost-link message stays visible with the write error after it.
                lock (sync) message = message + " Авария не записана: " + ex.Message;
            }
        }

        #endregion

        #region UI thread

        /// <summary>
        /// Ignored unless the scale is free (None); the values are only stored, and nothing goes to
        /// the terminal until the first start.
        /// </summary>
        public void SetAssignment(int id, string caption, uint weightA, uint doseA, int idVariant, int corrWeight, string sFromIdent, string sToIdent)
        {
            lock (sync)
            {
                if (assState != EAssignmentState.None) return;
                assId = id;
                this.caption = caption;
                this.weightA = weightA;
                this.doseA = doseA;
                this.idVariant = idVariant;
                this.corrWeight = corrWeight;
                this.sFromIdent = sFromIdent;
                this.sToIdent = sToIdent;
                // Doses rounded up: weightA 25000 and doseA 10000 give (25000 + 9999) / 10000 = 3.
                doses = (int)((weightA + doseA - 1) / doseA);
                written = 0;
                shipped = 0;
                assState = EAssignmentState.Ready;
            }
            // The id list is changed outside the lock because only the UI thread uses it.
            AssignmentsInWork.IdList.Add(id);
            inList = true;
        }

        /// <summary>
        /// Queued like any other command; the terminal switches manual mode, and the next ST reply
        /// reports it.
        /// </summary>
        public void SetManual()
        {
            lock (sync) commands.Enqueue("M");
        }

        public bool AssignmentStateIsReady()
        {
            lock (sync) return assState == EAssignmentState.Ready;
        }

        /// <summary>
        /// Only from Ready, when the terminal has not yet received the assignment, so no X is sent.
        /// </summary>
        public void ResetAssignment()
        {
            lock (sync)
            {
                if (assState != EAssignmentState.Ready) return;
                assState = EAssignmentState.None;
            }
            LeaveList();
        }

        /// <summary>
        /// While the remote panel is on, ProcessVisual disables start, pause, stop and unload.
        /// </summary>
        public void ManagePult()
        {
            lock (sync) commands.Enqueue("R");
        }

        /// <summary>
        /// ProcessVisual reads this to enable the archive button.
        /// </summary>
        public void SetTermArchEnable(bool value)
        {
            lock (sync) termArchEnable = value;
        }

        /// <summary>
        /// Starts reading at most count doses of the terminal's archive that ended within [dt1, dt2]; when
        /// TermArchReady, they are in CommonTerminalData.TermArch (null if the connection failed).
        /// </summary>
        public void QueryTermArchWeight(DateTime dt1, DateTime dt2, int count)
        {
            // Any earlier read is dropped and the slot cleared, so a caller polling TermArchReady
            // sees only this read's result.
            lock (sync)
            {
                archFrom = dt1;
                archTo = dt2;
                archCount = count;
                archList = new List<CommonTerminalData.ArchWeight>();
                archReady = false;
                archActive = true;
                CommonTerminalData.TermArch[idBalance - 1] = null;
                // A count of zero or less finishes at once with an empty list.
                if (count <= 0) ArchDone();
            }
        }

        public bool TermArchReady()
        {
            // Stays false while the read runs; ArchDone or a lost link sets it.
            lock (sync) return archReady;
        }

        /// <summary>
        /// The operator saw that the assignment is done: the scale is free for the next one.
        /// </summary>
        public void WeighDoneOk()
        {
            // X frees the terminal as well; the id already left AssignmentsInWork when
            // ProcessVisual saw Done.
            lock (sync)
            {
                if (assState != EAssignmentState.Done) return;
                assState = EAssignmentState.None;
                commands.Enqueue("X");
            }
        }

        public void BreakAss_Continue()
        {
            // Resumes a stopped assignment by sending S again, only while it is InWork.
            lock (sync)
                if (assState == EAssignmentState.InWork) commands.Enqueue("S");
        }

        /// <summary>
        /// Ends an InWork assignment without its remaining doses: X drops it on the terminal, the
        /// id leaves the list and an alarm records the break.
        /// </summary>
        public void BreakAss_Break()
        {
            string cap;
            lock (sync)
            {
                if (assState != EAssignmentState.InWork) return;
                assState = EAssignmentState.None;
                commands.Enqueue("X");
                cap = caption;
            }
            LeaveList();
            WriteAlarm(true, "Задание", "Задание '" + cap + "' прервано");
        }

        private void LeaveList()
        {
            // Repeated calls remove the id only once, because inList is cleared.
            if (inList) AssignmentsInWork.IdList.Remove(assId);
            inList = false;
        }

        public void ProcessVisual(int cycle)
        {
            // Marks this scale as being drawn for the whole method, under the mutex that all
            // terminals share.
            SetInVisual(true);

            EAssignmentState state;
            char dev;
            int weight;
            bool? link;
            bool hv, lv, man, pul, archEnable, fillAlarms;
            long shippedNow;
            string msg;
            // One snapshot under the lock, so the controls below are set from consistent values
            // without holding it.
            lock (sync)
            {
                state = assState;
                dev = devState;
                weight = devWeight;
                link = linkOk;
                hv = hValve;
                lv = lValve;
                man = manual;
                pul = pult;
                archEnable = termArchEnable;
                shippedNow = shipped;
                msg = message;
                fillAlarms = alarmsChanged;
                alarmsChanged = false;
            }
            bool loaded = state != EAssignmentState.None;
            bool inWork = state == EAssignmentState.InWork;
            bool idle = state == EAssignmentState.None || state == EAssignmentState.Ready;
            bool control = link == true && !pul; // the program, not the remote panel, runs the scale
            // The id leaves the list on the first pass that sees Done, before the operator
            // confirms it.
            if (state == EAssignmentState.Done) LeaveList();

            SetNumber(tbWeight, weight);
            SetNumber(tbWeightAssign, loaded ? weightA : 0);
            SetNumber(tbDoseAssign, loaded ? doseA : 0);
            SetNumber(tbWeightShipped, shippedNow);
            // uint minus long is computed as a long, so shipping more than assigned shows 0 and
            // does not wrap: 25000 - 25400 gives 0.
            SetNumber(tbWeightRest, loaded ? Math.Max(0, weightA - shippedNow) : 0);
            lblCaption.Text = loaded ? caption : "Выберите задание";
            lblAssignmentState.Text = StateText(state, dev, man);
            lblMessage.Text = msg;

            // Gray before any result, green while linked, red after a failure.
            pbLED1.BackColor = link == null ? Color.Gray : link == true ? Color.LimeGreen : Color.Red;
            // Blinks while weighing: on for cycles 0 to 4, off for 5 to 9, and so on.
            pbLED2.BackColor = link == true && dev == 'W' && cycle / 5 % 2 == 0 ? Color.Yellow : Color.Empty;
            pbHValve1.BackColor = hv ? Color.LimeGreen : Color.Empty;
            pbLValve1.BackColor = lv ? Color.LimeGreen : Color.Empty;
            int full = panFillPercent.Parent == null ? 0 : panFillPercent.Parent.ClientSize.Height;
            // The current dose's fill as a share of the parent's height, capped at full and zero
            // for a negative weight: parent 200 px, weight 5000, doseA 10000 gives 100 px. The
            // long keeps the product from overflowing.
            panFillPercent.Height = loaded ? (int)Math.Min(full, (long)full * Math.Max(0, weight) / doseA) : 0;

            panControl.Enabled = link == true;
            // Start loads and starts a Ready assignment or resumes a paused one; manual mode
            // blocks it.
            btnStart.Enabled = control && !man && (state == EAssignmentState.Ready || inWork && dev == 'P');
            btnPause.Enabled = control && inWork && dev == 'W';
            btnStop.Enabled = control && inWork && (dev == 'W' || dev == 'P');
            // Unload is allowed without an assignment too, but not while weighing or already
            // unloading.
            btnUnload.Enabled = control && dev != 'W' && dev != 'U';
            // Choosing is possible while nothing runs; when Ready, the same button resets the
            // assignment, and its caption changes to match.
            btnSelAssign.Enabled = idle && !man;
            btnSelAssign.Text = state == EAssignmentState.Ready ? "Сброс задания" : "Выбор задания";
            btnManual.Enabled = link == true && idle;
            btnManual.BackColor = man ? Color.Orange : Color.Empty;
            btnPult.Enabled = link == true;
            btnPult.BackColor = pul ? Color.Orange : Color.Empty;
            btnTermArch.Enabled = archEnable && idle;
            lblDisable.Visible = man;

            // Shown when the terminal reports a stop during work, so the operator picks
            // BreakAss_Continue or BreakAss_Break.
            panBreakAss.Visible = inWork && dev == 'T';
            if (state == EAssignmentState.Done)
                SetDoneLabels(panWeighDone, shippedNow + " кг", "Время " + dtDone.ToString("HH:mm:ss"));
            panWeighDone.Visible = state == EAssignmentState.Done;

            // while the scale weighs its settings (and the closing of the program) are locked
            if (paramsEnabled != !inWork)
            {
                // Called only on a change, so the main window is told once when work starts and
                // once when it ends.
                paramsEnabled = !inWork;
                if (Block.ParamsTerminalEnable != null) Block.ParamsTerminalEnable(idBalance, !inWork);
            }
            // Refreshes the grid at most once per pass, however many alarms were written.
            if (fillAlarms && Block.FillAlarms != null) Block.FillAlarms();

            SetInVisual(false);
        }

        private void SetInVisual(bool value)
        {
            // The mutex is shared by all terminals through Block, so only one of them changes its
            // flag at a time.
            Block.MtxInVisual.WaitOne();
            inVisual = value;
            Block.MtxInVisual.ReleaseMutex();
        }

        /// <summary>
        /// Example: a box showing "25 000" matches 25000 once the spaces are removed, so it is not
        /// rewritten.
        /// </summary>
        private static void SetNumber(TextBox tb, long value)
        {
            // the panel's boxes group the digits by threes
            if (tb.Text.Replace(" ", "") != value.ToString()) tb.Text = value.ToString();
        }

        /// <summary>
        /// Ready and Done have fixed texts; InWork follows the terminal's letter, and any letter
        /// other than P, T or U counts as weighing. With no assignment the text shows unloading,
        /// manual mode or the prompt to choose.
        /// </summary>
        private static string StateText(EAssignmentState state, char dev, bool man)
        {
            switch (state)
            {
                case EAssignmentState.Ready: return "Задание выбрано";
                case EAssignmentState.Done: return "Задание выполнено";
                case EAssignmentState.InWork:
                    switch (dev)
                    {
                        case 'P': return "Пауза";
                        case 'T': return "Остановлено";
                        case 'U': return "Разгрузка";
                        default: return "Отвешивание";
                    }
            }
            if (dev == 'U') return "Разгрузка";
            return man ? "Ручной режим" : "Задание не выбрано";
        }

        /// <summary>
        /// The labels of panWeighDone tagged "2" (total weight) and "3" (time).
        /// </summary>
        private static void SetDoneLabels(Control parent, string weight, string time)
        {
            // Walks all nested controls, since the tagged labels may sit inside inner panels.
            foreach (Control c in parent.Controls)
            {
                if ((c.Tag as string) == "2") c.Text = weight;
                if ((c.Tag as string) == "3") c.Text = time;
                SetDoneLabels(c, weight, time);
            }
        }

        #endregion
    }
}
