/*
 * Runs one polling loop for up to five weighing terminals on a BackgroundWorker and passes the
 * form's commands to them. Each cycle calls ProcessIn on every non-null slot, reports progress so
 * that the ProgressChanged handler can call ProcessVisual, then calls ProcessOut, sleeps for
 * CommonTerminalData.CorePeriod and advances a shared cycle counter. The slot array is written by
 * CreateTerminal and FreeTerminal while the worker reads it, and the counter is read by both the
 * worker and the ProgressChanged handler. A slot must be filled before any Balance method for it
 * is called. Run starts the loop, which ends only through CancelBgWorker or an exception, and an
 * exception restarts it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

using MultiBalance.Globals;
using MultiBalance.TerminalInterface;

namespace MultiBalance
{
    public class BgWorker
    {
        /// <summary>
        /// The single wrapped worker; its handlers are attached once in the constructor, so Run and
        /// the restart in RunWorkerCompleted both reuse this instance.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();
        /// <summary>
        /// Five slots indexed 0 to 4, where slot i holds the terminal numbered i + 1. The cycle
        /// skips a null slot, but the Balance methods dereference their slot directly and throw
        /// NullReferenceException if it is empty.
        /// </summary>
        private Terminal[] terminal = new Terminal[5];

        public delegate void DgvFillAndFocusDelegate();

        public DgvFillAndFocusDelegate DgvFillAndFocus;

        /// <summary>
        /// Both flags are set before any run because ReportProgress throws
        /// InvalidOperationException without WorkerReportsProgress, and CancelAsync throws without
        /// WorkerSupportsCancellation. The passed delegate is stored in the public DgvFillAndFocus
        /// field.
        /// </summary>
        public BgWorker(DgvFillAndFocusDelegate DgvFillAndFocus)
        {
            bgWorker.WorkerReportsProgress = bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            this.DgvFillAndFocus = DgvFillAndFocus;
        }

        /// <summary>
        /// Starts at 0 and is incremented once per cycle after the sleep, so cycle n reports n and
        /// passes n to ProcessOut. It is not reset when the worker restarts after an error, and as
        /// an int it wraps to negative after int.MaxValue cycles.
        /// </summary>
        private int cntCyclesToVisual = 0; 

        public void Run()
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so Run
            // must not be called again until the loop has ended.
            bgWorker.RunWorkerAsync();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            while (true)
            {
                // Cancellation is checked only at the top of a cycle, so after CancelBgWorker the
                // current cycle and its sleep finish first. Setting e.Cancel leaves e.Error null,
                // which keeps RunWorkerCompleted from restarting the loop.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
    
                processIn();
                // ReportProgress posts ProgressChanged to the context that started the worker and
                // returns without waiting for it. ProcessOut may therefore run before or during
                // the visual step for the same cycle.
                bgWorker.ReportProgress(cntCyclesToVisual);
                processOut();

                // One period paces all terminals together. The counter is incremented after the
                // sleep, so the reported value and the value passed to ProcessOut are the same
                // number within a cycle.
                Thread.Sleep(CommonTerminalData.CorePeriod);
                cntCyclesToVisual++;
            }
        }

        public void processIn()
        {
            // Gives each present terminal its input step, in slot order 0 to 4.
            for (int idTerm = 0; idTerm < 5; idTerm++)
            {
                // The slot is read once: the UI thread may free it (FreeTerminal) meanwhile.
                Terminal term = terminal[idTerm];
                if (term != null)
                    term.ProcessIn();
            }
        }

        private void processOut()
        {
            for (int idTerm = 0; idTerm < 5; idTerm++)
            {
                // Each slot is read once here as well, and the current cycle count is passed to
                // ProcessOut.
                Terminal term = terminal[idTerm];
                if (term != null)
                    term.ProcessOut(cntCyclesToVisual);
            }
        }

        public void CancelBgWorker()
        {
            // Only requests a stop; the loop sees CancellationPending at the start of its next
            // cycle.
            bgWorker.CancelAsync();
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception of a terminal's processing ends the loop: it is shown, and the polling goes on.
            if (e.Error == null) return;
            // The message box blocks this handler until it is closed, so polling stays stopped
            // while the dialog is open. The restart is allowed because the worker is no longer
            // busy when this event runs. Because a cancelled run has no error, it returns early
            // above.
            MessageBox.Show("Ошибка опроса терминалов:\r\n" + e.Error.Message, AuthData.AppName);
            bgWorker.RunWorkerAsync();
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            bool HasWeight = false;
            bool _inVisual;

            // For each present terminal, InVisual is read under Block.MtxInVisual and the mutex is
            // released at once, so ProcessVisual itself runs outside the lock. A terminal whose
            // InVisual is true is skipped for this report. ProcessVisual receives the counter
            // field, not e.ProgressPercentage, and the field may already be ahead of the reported
            // value.
            for (int idBall = 0; idBall < 5; idBall++)
                if (terminal[idBall] != null)
                {
                    Block.MtxInVisual.WaitOne();
                    _inVisual = terminal[idBall].InVisual;
                    Block.MtxInVisual.ReleaseMutex();

                    if (!_inVisual)
                        terminal[idBall].ProcessVisual(cntCyclesToVisual);
                    // A terminal's HasWeight flag is cleared here as soon as it is seen set.
                    if (terminal[idBall].HasWeight)
                    {
                        terminal[idBall].HasWeight = false;
                        HasWeight = true;
                    }
                }
            if(HasWeight)
            {
                HasWeight = false;
            }
        }

        // win form
        public void CreateTerminal(
              int i
            , TextBox tbWeightAssign
            , TextBox tbDoseAssign
            , Button btnStart
            , Button btnPause
            , Button btnStop
            , Button btnSelAssign
            , Button btnUnload
            , TextBox tbWeight
            , TextBox tbWeightShipped
            , TextBox tbWeightRest
            , TextBox tbWeightTotal
            , Label lblCaption
            , Label lblMessage
            , Label lblAssignmentState
            , PictureBox pbLED1
            , PictureBox pbLED2
            , PictureBox pbHValve1
            , PictureBox pbLValve1
            , Panel panControl
            , Panel panFillPercent
            , TermAddr termAddr
            , Button btnManual
            , Button btnPult
            , Button btnTermArch
            , Panel panWeighDone
            , Panel panBreakAss
            , Label lblDisable
            )
        {
            // Replaces whatever the slot held. The terminal gets the one-based number i + 1, so
            // slot 0 is terminal 1. An index outside 0 to 4 throws IndexOutOfRangeException.
            terminal[i] = new Terminal(  tbWeightAssign
                                        , tbDoseAssign
                                        , btnStart
                                        , btnPause
                                        , btnStop
                                        , btnSelAssign
                                        , btnUnload
                                        , tbWeight
                                        , tbWeightShipped
                                        , tbWeightRest
                                        , tbWeightTotal
                                        , lblCaption
                                        , lblMessage
                                        , lblAssignmentState
                                        , pbLED1
                                        , pbLED2
                                        , pbHValve1
                                        , pbLValve1
                                        , panControl
                                        , panFillPercent
                                        , termAddr
                                        , i + 1
                                        , btnManual
                                        , btnPult
                                        , btnTermArch
                                        , panWeighDone
                                        , panBreakAss
                                        , lblDisable
                                       );
        }

        public bool TermIsNull(int i)
        {
            // Lets the form check a slot before calling the methods below, which do not check for
            // null themselves.
            return terminal[i] == null;
        }

        public void FreeTerminal(int i)
        {
            // After this, the worker skips the slot from its next read. A cycle that has already
            // copied the slot to a local finishes its current call on the old terminal.
            terminal[i] = null;
        }


        public void Balance1_Start()
        {
            // Each BalanceN method addresses a fixed slot, Balance1 at slot 0 through Balance5 at
            // slot 4. Start, Pause, Stop and Unload only set WeighingState to Actived, Paused,
            // Aborted or Unload, from the calling thread, while the worker may be processing the
            // same terminal.
            terminal[0].WeighingState = Terminal.EWeighingState.Actived;
        }

        public void Balance1_Pause()
        {
            terminal[0].WeighingState = Terminal.EWeighingState.Paused;
        }

        public void Balance1_Stop()
        {
            terminal[0].WeighingState = Terminal.EWeighingState.Aborted;
        }

        public void Balance1_Unload()
        {
            terminal[0].WeighingState = Terminal.EWeighingState.Unload;
        }

        // ball 2

        public void Balance2_Start()
        {
            terminal[1].WeighingState = Terminal.EWeighingState.Actived;
        }

        public void Balance2_Pause()
        {
            terminal[1].WeighingState = Terminal.EWeighingState.Paused;
        }

        public void Balance2_Stop()
        {
            terminal[1].WeighingState = Terminal.EWeighingState.Aborted;
        }

        public void Balance2_Unload()
        {
            terminal[1].WeighingState = Terminal.EWeighingState.Unload;
        }

        // ball 3

        public void Balance3_Start()
        {
            terminal[2].WeighingState = Terminal.EWeighingState.Actived;
        }

        public void Balance3_Pause()
        {
            terminal[2].WeighingState = Terminal.EWeighingState.Paused;
        }

        public void Balance3_Stop()
        {
            terminal[2].WeighingState = Terminal.EWeighingState.Aborted;
        }

        public void Balance3_Unload()
        {
            terminal[2].WeighingState = Terminal.EWeighingState.Unload;
        }

        // ball 4

        public void Balance4_Start()
        {
            terminal[3].WeighingState = Terminal.EWeighingState.Actived;
        }

        public void Balance4_Pause()
        {
            terminal[3].WeighingState = Terminal.EWeighingState.Paused;
        }

        public void Balance4_Stop()
        {
            terminal[3].WeighingState = Terminal.EWeighingState.Aborted;
        }

        public void Balance4_Unload()
        {
            terminal[3].WeighingState = Terminal.EWeighingState.Unload;
        }

        // ball 5

        public void Balance5_Start()
        {
            terminal[4].WeighingState = Terminal.EWeighingState.Actived;
        }

        public void Balance5_Pause()
        {
            terminal[4].WeighingState = Terminal.EWeighingState.Paused;
        }

        public void Balance5_Stop()
        {
            terminal[4].WeighingState = Terminal.EWeighingState.Aborted;
        }

        public void Balance5_Unload()
        {
            terminal[4].WeighingState = Terminal.EWeighingState.Unload;
        }

        public void Balance1_SetAssign(int id, string caption, uint weightA, uint doseA, int idVariant, int corrWeight, string sFromIdent, string sToIdent)
        {
            // Passes all eight assignment values unchanged to the terminal in slot 0; Balance2 to
            // Balance5 do the same for slots 1 to 4.
            terminal[0].SetAssignment(id, caption, weightA, doseA, idVariant, corrWeight, sFromIdent, sToIdent);
        }

        public void Balance2_SetAssign(int id, string caption, uint weightA, uint doseA, int idVariant, int corrWeight, string sFromIdent, string sToIdent)
        {
            terminal[1].SetAssignment(id, caption, weightA, doseA, idVariant, corrWeight, sFromIdent, sToIdent);
        }

        public void Balance3_SetAssign(int id, string caption, uint weightA, uint doseA, int idVariant, int corrWeight, string sFromIdent, string sToIdent)
        {
            terminal[2].SetAssignment(id, caption, weightA, doseA, idVariant, corrWeight, sFromIdent, sToIdent);
        }

        public void Balance4_SetAssign(int id, string caption, uint weightA, uint doseA, int idVariant, int corrWeight, string sFromIdent, string sToIdent)
        {
            terminal[3].SetAssignment(id, caption, weightA, doseA, idVariant, corrWeight, sFromIdent, sToIdent);
        }

        public void Balance5_SetAssign(int id, string caption, uint weightA, uint doseA, int idVariant, int corrWeight, string sFromIdent, string sToIdent)
        {
            terminal[4].SetAssignment(id, caption, weightA, doseA, idVariant, corrWeight, sFromIdent, sToIdent);
        }

        public void Balance1_SetManual()
        {
            // Forwards the manual command to slot 0; the other SetManual methods use slots 1 to 4
            // in turn.
            terminal[0].SetManual();
        }

        public void Balance2_SetManual()
        {
            terminal[1].SetManual();
        }
        public void Balance3_SetManual()
        {
            terminal[2].SetManual();
        }
        public void Balance4_SetManual()
        {
            terminal[3].SetManual();
        }

        public void Balance5_SetManual()
        {
            terminal[4].SetManual();
        }

        public bool AssignmentStateIsReady(int idTerm)
        {
            // Unlike the BalanceN methods, this takes a zero-based slot index, so terminal 1 is
            // idTerm 0. An empty slot throws NullReferenceException.
            return terminal[idTerm].AssignmentStateIsReady();
        }

        public void Balance_ResetAssign(int idTerm)
        {
            // Uses the same zero-based slot index as AssignmentStateIsReady.
            terminal[idTerm].ResetAssignment();
        }

        // balas pult

        public void Balance1_ManagePult()
        {
            // Forwards the pult command to slot 0; Balance2 to Balance5 use slots 1 to 4.
            terminal[0].ManagePult();
        }

        public void Balance2_ManagePult()
        {
            terminal[1].ManagePult();
        }

        public void Balance3_ManagePult()
        {
            terminal[2].ManagePult();
        }

        public void Balance4_ManagePult()
        {
            terminal[3].ManagePult();
        }

        public void Balance5_ManagePult()
        {
            terminal[4].ManagePult();
        }

        // balas terminal archive

        public void Balance_SetTermArchEnable(int idBalance, bool value)
        {
            // idBalance is the zero-based slot index, as with idTerm above, and the flag is passed
            // on unchanged.
            terminal[idBalance].SetTermArchEnable(value);
        }

        public void Balance_QueryTermArchWeight(int idBalance, DateTime dt1, DateTime dt2, int iNumWeight)
        {
            // The date range and the count are forwarded unchanged to the terminal in slot
            // idBalance.
            terminal[idBalance].QueryTermArchWeight(dt1, dt2, iNumWeight);
        }

        public bool TermArchReady(int idBalance)
        {
            // Returns the terminal's own answer; the slot must not be empty.
            return terminal[idBalance].TermArchReady();
        }

        // weighing done

        public void WeighDoneOk(int idBalance)
        {
            // Forwards the acknowledgement to the terminal in the zero-based slot idBalance.
            terminal[idBalance].WeighDoneOk();
        }

        // break assign
        public void BreakAss_Continue(int idBalance)
        {
            // Continue and Break both forward to the terminal in slot idBalance without checking
            // for an empty slot.
            terminal[idBalance].BreakAss_Continue();
        }

        public void BreakAss_Break(int idBalance)
        {
            terminal[idBalance].BreakAss_Break();
        }
    }
}
