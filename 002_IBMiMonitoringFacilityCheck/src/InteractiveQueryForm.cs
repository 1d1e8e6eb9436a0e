namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Named only by a using static line (FormPerformance.cs); no member is used.
    /// </summary>
    public static class InteractiveQueryForm
    {
    }
}
