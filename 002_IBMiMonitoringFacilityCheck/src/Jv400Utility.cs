namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Named only by a using static line (Utils.cs); no member is used.
    /// </summary>
    public static class Jv400Utility
    {
    }
}
