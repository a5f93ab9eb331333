using System.Collections.Generic;

namespace MultiBalance.Globals
{
    /// <summary>
    /// Ids of the assignments loaded on a scale (from SetAssignment until reset, broken off or finished).
    /// Changed and read on the UI thread only.
    /// </summary>
    public static class AssignmentsInWork
    {
        public static List<int> IdList = new List<int>();
    }
}
