using System;
using System.Threading;

namespace MultiBalance.Globals
{
    /// <summary>
    /// What the terminals reach of the main window: locking a terminal's settings while its scale weighs,
    /// refreshing the alarms grid, and the mutex that guards each terminal's InVisual flag.
    /// </summary>
    public static class Block
    {
        public static Action<int, bool> ParamsTerminalEnable;
        public static Action FillAlarms;
        public static Mutex MtxInVisual = new Mutex();
    }
}
