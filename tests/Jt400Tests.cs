using IBMiMonitoringFacilityCheck;
using Xunit;
using static Tests.GuiJobs;

namespace Tests
{
    /// <summary>Driver behaviour the console relies on (stubs/jt400 over the IBM i stand-in).</summary>
    [Collection("GUI")]
    public class Jt400Tests
    {
        // With an IASP the query names QSYS2IASP1, which the stand-in lacks: the driver's SQL0204
        // text makes Utility.executeQueryCheckQSYS2 run it again on QSYS2, where the receiver is.
        [Fact]
        public void ObjectLookupOnMissingIaspSchemaIsRetriedOnQsys2()
        {
            Assert.True(Get(() =>
            {
                MainFormUtils.idIASP = "IASP1";
                try { return Utility.existObjectInSystem("AUDRCV0001", "AUDLIB", "*JRNRCV"); }
                finally { MainFormUtils.idIASP = ""; }
            }));
        }
    }
}
