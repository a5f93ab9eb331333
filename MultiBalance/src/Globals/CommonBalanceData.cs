namespace MultiBalance.Globals
{
    /// <summary>
    /// The bounds the shipment and assignment editors check (kg): the least weight, the least and the greatest dose.
    /// </summary>
    public static class CommonBalanceData
    {
        public const int MinWeight = 1000;
        public const int MinDose = 100;
        public const int MaxDose = 20000;
    }
}
