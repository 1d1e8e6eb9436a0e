/*
 * Writes a fixed test entry at INFO for the monthly report, and passes any exception it hits to
 * ExceptionManager.
 */
using NLog;
using System;
using System.Diagnostics;

namespace ServiceIBMiMFCheck
{
    class ReportMonth
    {
        public void generateReportMonth(int id_lpar)
        {
            try
            {
                LogWriter.writeLogMessage("test report month", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, "INFO", "Report Month");
            }
            catch (Exception ex)
            {
                // Frame 0 of a new StackTrace names the current method.
                ExceptionManager.checkExceptionCaught(ex, new StackTrace().GetFrame(0).GetMethod().Name);
            }
        }
    }
}
