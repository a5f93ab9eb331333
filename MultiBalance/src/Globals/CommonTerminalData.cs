using System;
using System.Collections.Generic;

namespace MultiBalance.Globals
{
    /// <summary>
    /// Data shared by all terminals: the polling loop's pause, the starting record numbers the main window
    /// passes, and the doses each terminal read from its archive (by slot 0..4, for FrmTermArchSelect).
    /// </summary>
    public static class CommonTerminalData
    {
        public class ArchWeight
        {
            public uint Weight;
            public uint Dose;
            public DateTime Begin;
            public DateTime End;
        }

        public static int CorePeriod = 100;
        public static int StartNppWeighing, StartNppInternalMove, StartNppArchivProtocol, StartNppArchivForm;
        // null while nothing was read or when the reading failed
        public static List<ArchWeight>[] TermArch = new List<ArchWeight>[5];

        public static void Set(int startNppWeighing, int startNppInternalMove, int startNppArchivProtocol, int startNppArchivForm)
        {
            StartNppWeighing = startNppWeighing;
            StartNppInternalMove = startNppInternalMove;
            StartNppArchivProtocol = startNppArchivProtocol;
            StartNppArchivForm = startNppArchivForm;
        }
    }
}
