// One test for each job of the SmartTID web service, called through ChannelFactory<Service1Soap>
// over HTTP against its stand-in, hosted here on a localhost port.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using SmartTIDPanel.wsSmartTIDPanel;
using Xunit;

public class JobTests {

    const string Address = "http://localhost:8732/Services/SmartTID/Service1.asmx";
    /// <summary>
    /// The host opens once per test run and serves a single Service1 instance, so every test shares
    /// one in-memory DataSet; each test therefore uses its own SystemID, because queries filter on
    /// it and rows added by other tests stay out of sight.
    /// </summary>
    static readonly ServiceHost Host = SmartTIDService.Service1.Host(Address);
    /// <summary>
    /// xUnit builds a new JobTests instance for each test, so each test gets its own channel to the
    /// shared host.
    /// </summary>
    readonly Service1Soap Service = new ChannelFactory<Service1Soap>(new BasicHttpBinding(), Address).CreateChannel();
    /// <summary>
    /// The mobile methods parse their strings with the invariant culture (month/day/year), so those
    /// strings must name the same day as this value for the time comparisons to hold.
    /// </summary>
    static readonly DateTime Day = new DateTime(2026, 11, 2, 8, 0, 0);

    /// <summary>
    /// Every shown answer puts its rows in the first table; only ReportInfo adds a second, which is
    /// why that test reaches tables by name.
    /// </summary>
    static DataRowCollection Rows(DataSet set) {
        return set.Tables[0].Rows;
    }

    [Fact]
    public void StartThePanel() {
        Assert.Equal("Anna Berg", Rows(Service.Initialize(1, "E1"))[0]["Name"]);
        // The same SystemID under another CustomerID gives a different employee, since every
        // lookup filters on CustomerID first.
        Assert.Equal("Carl Holm", Rows(Service.Initialize(2, "E1"))[0]["Name"]);
        Assert.Contains("Bo Lund", Service.mobileInitialize(1, "E2"));
    }

    [Fact]
    public void LogInByTag() {
        Assert.Equal("E2", Rows(Service.Login(1, "04C3D4", Day))[0]["SystemID"]);
        // An unknown tag, or a known tag under the wrong customer, gives an empty table rather
        // than a missing one, because Answer always clones the table's columns.
        Assert.Empty(Rows(Service.Login(1, "UNKNOWN", Day)));
        Assert.Empty(Rows(Service.Login(2, "04A1B2", Day)));
        Assert.Contains("Anna Berg", Service.mobileLogin(1, "04A1B2", Day));
    }

    [Fact]
    public void ClockInAndOut() {
        // With no open entry, OpenEntry returns 0, and no row has ID 0 because IDs start at 1, so
        // nothing changes and today's list stays empty.
        Assert.Empty(Rows(Service.GoFromWork(1, "C3", Day)));
        Assert.Equal(DBNull.Value, Rows(Service.GoToWork(1, "C3", Day))[0]["EndTime"]);
        // GetXml leaves out columns holding DBNull, so an EndTime element shows that the entry was
        // closed.
        Assert.Contains("<EndTime>", Service.mobileGoFromWork(1, "C3", "11/02/2026 16:00:00"));
        Assert.Equal(Day.AddHours(8), Rows(Service.TodayEntry(1, "C3", Day))[0]["EndTime"]);
        // PrevDaysEntry keeps only dates strictly before the given day: on the next day today's
        // entry counts, on the same day it does not.
        Assert.Single(Rows(Service.PrevDaysEntry(1, "C3", Day.AddDays(1))));
        Assert.Empty(Rows(Service.PrevDaysEntry(1, "C3", Day)));
        Assert.Empty(Rows(Service.TodayEntry(1, "E1", Day)));
    }

    [Fact]
    public void Breaks() {
        var nJournalLineID = (int)Rows(Service.GoToWork(1, "B4", Day))[0]["ID"];
        var brk = Rows(Service.GoToBreak(1, "B4", Day.AddHours(2)))[0];
        Assert.Equal(nJournalLineID, brk["JournalLineID"]);
        // The entry is still open, which GoFromBreak needs: it finds breaks through OpenEntry, so
        // after clocking out no break would be ended.
        Assert.Contains("<EndTime>", Service.mobileGoFromBreak(1, "B4", "11/02/2026 10:30:00"));
        Service.BreakPaid(1, "B4", (int)brk["ID"], Day);
        var paid = Rows(Service.TodayBreak(1, "B4", nJournalLineID, Day))[0];
        // The break ends two and a half hours after Day.
        Assert.Equal(Day.AddHours(2.5), paid["EndTime"]);
        Assert.Equal(true, paid["Paid"]);
    }

    [Fact]
    public void EntriesByHand() {
        Service.JournalLineEntryAdd(1, "H5", 100, Day, Day);
        // Both entries have JournalLineID 100 and no StartTime, so OpenEntry never treats them as
        // open, and TodayExtra finds both through that ID.
        Service.mobileJournalLineEntryAdd(1, "H5", 100, "11/02/2026 08:00:00", "11/02/2026");
        var extra = Rows(Service.TodayExtra(1, "H5", 100, Day));
        Assert.Equal(2, extra.Count);
        Service.JournalLineEntryUpdate(1, "H5", (int)extra[0]["ID"], Day, Day.AddHours(2), "OVERTIME", Day, "Late delivery", "DEPARTMENT", "SALES");
        Service.mobileJournalLineEntryDelete(1, "H5", (int)extra[1]["ID"], "11/02/2026 08:00:00");
        var entry = Rows(Service.TodayExtra(1, "H5", 100, Day))[0];
        Assert.Equal("OVERTIME", entry["WorkTypeCode"]);
        Assert.Equal("SALES", entry["DimensionValue"]);
        // This update passes null for the remarks and dimensions, and Set stores DBNull for null,
        // so SALES is cleared; the new StartTime is one hour after Day.
        Service.mobileJournalLineEntryUpdate(1, "H5", (int)entry["ID"], "11/02/2026 09:00:00", "11/02/2026 10:00:00", "NORMAL", "11/02/2026 08:00:00");
        Assert.Equal(Day.AddHours(1), Rows(Service.TodayEntry(1, "H5", Day))[0]["StartTime"]);
        Service.JournalLineEntryDelete(1, "H5", (int)entry["ID"], Day);
        Assert.Empty(Rows(Service.TodayExtra(1, "H5", 100, Day)));
        Assert.Equal(2, Rows(Service.JournalLineEntryWorkType(1, "H5", Day)).Count);
        Assert.Equal("New warehouse", Rows(Service.GetDimension(1, "H5", Day, "PROJECT"))[0]["Name"]);
    }

    [Fact]
    public void Absence() {
        // AbsenceAdd adds an empty row and then fills it through AbsenceUpdate, using the ID that
        // Add returns.
        Service.AbsenceAdd(1, "A6", Day, Day.AddDays(2), Day, Day.AddHours(8), "SICK", "Flu", Day);
        var absence = Rows(Service.Absence(1, "A6"))[0];
        Assert.Equal("Flu", absence["Description"]);
        Service.mobileAbsenceUpdate(1, "A6", (int)absence["ID"], "11/02/2026", "11/03/2026", "11/02/2026 08:00:00", "11/02/2026 16:00:00", "HOLIDAY", "Trip", "11/02/2026 08:00:00");
        Assert.Contains("HOLIDAY", Service.mobileAbsence(1, "A6"));
        Assert.Empty(Rows(Service.Absence(1, "E1")));
        Service.mobileAbsenceDelete(1, "A6", (int)absence["ID"], "11/02/2026 08:00:00");
        Assert.Empty(Rows(Service.Absence(1, "A6")));
        // The work types are split by comparing the Absence column's text with "true" or "false".
        Assert.Equal(2, Rows(Service.AbsenceWorkType(1, "A6", Day)).Count);
        Assert.Contains("SICK", Service.mobileAbsenceWorkType(1, "A6", Day));
    }

    [Fact]
    public void PayrollPeriodTotals() {
        Assert.Equal(2, Rows(Service.GetPayrollPeriod(1, "P7", new DateTime(2026, 12, 13))).Count);
        Service.GoToWork(1, "P7", Day);
        // This test runs three entries: one closed after 4.5 hours, one still open the next day,
        // and one 29 days later, which the test expects to fall outside the period.
        Service.GoFromWork(1, "P7", Day.AddHours(4.5));
        Service.GoToWork(1, "P7", Day.AddDays(1));
        Service.GoToWork(1, "P7", Day.AddDays(29));
        Assert.Equal(2, Rows(Service.SpecificationPayrollPeriod(1, "P7", Day, "2026-11", null)).Count);
        var total = Rows(Service.TotalPayrollPeriod(1, "P7", Day, "2026-11", null))[0];
        Assert.Equal("November 2026", total["PayrollPeriodName"]);
        // Total adds up only entries that have an EndTime, so the open entry adds nothing.
        Assert.Equal(4.5, total["Hours"]);
        Assert.Equal(4.5, Rows(Service.Totals(1, "P7", Day))[0]["Hours"]);
        // On the next day only the open entry matches, and a sum over no closed entries is 0.0.
        Assert.Equal(0.0, Rows(Service.Totals(1, "P7", Day.AddDays(1)))[0]["Hours"]);
    }

    [Fact]
    public void Reports() {
        Assert.Equal(2, Rows(Service.Reports(1, "R8", Day)).Count);
        // ReportInfo merges the matching PayrollPeriod rows into the Report set as a second table.
        var info = Service.ReportInfo(1, "R8", Day, 2, "2026-11", null);
        Assert.Equal("Overtime", info.Tables["Report"].Rows[0]["Name"]);
        Assert.Equal("November 2026", info.Tables["PayrollPeriod"].Rows[0]["PayrollPeriodName"]);
        Service.GoToWork(1, "R8", Day);
        var report = Service.PrintReport(1, "R8", Day, 1, "2026-11", null);
        Assert.Equal("Timesheet", report.DataSetName);
        Assert.Single(Rows(report));
    }

    [Fact]
    public void JobJournal() {
        Assert.Equal(2, Rows(Service.Job(1, "J9", Day)).Count);
        Assert.Equal(2, Rows(Service.JobOperation(1, "J9", "J100", Day)).Count);
        Assert.Equal(2, Rows(Service.JobActivity(1, "J9", "J100", "10", Day)).Count);
        Assert.Equal("South side", Rows(Service.Task(1, "J9", "J100", "10", "DIG", Day))[1]["Name"]);
        var nJournalLineEntryID = (int)Rows(Service.GoToWork(1, "J9", Day))[0]["ID"];
        Assert.Single(Rows(Service.JobJournalHeader(1, nJournalLineEntryID, "J9", Day)));
        Service.JobJournalAdd(1, "J9", nJournalLineEntryID, "J100", "10", "DIG", 1, Day, Day, Day, 2.5f, Day, "", "", "");
        Service.JobJournalAdd(1, "J9", nJournalLineEntryID, "J100", "20", "", 0, Day, Day, Day, 1.5f, Day, "", "", "");
        Service.JobJournalAdd(1, "J9", nJournalLineEntryID, "J200", "10", "", 0, Day, Day, Day, 1f, Day, "", "", "");
        var lines = Rows(Service.JobJournal(1, nJournalLineEntryID, "J9", Day));
        Service.JobJournalUpdate(1, "J9", (int)lines[2]["ID"], "J200", "10", "", 0, Day, Day, Day, 3f, Day, "Repair", "", "");
        Service.JobJournalDelete(1, "J9", (int)lines[1]["ID"], Day);
        var analysis = Rows(Service.JobAnalysis(1, "J9", Day.Date, Day.Date));
        // The groups keep the order in which each JobCode first appears, and Hours is a float
        // column, hence the float literals.
        Assert.Equal(2.5f, analysis[0]["Hours"]);
        Assert.Equal(3f, analysis[1]["Hours"]);
        // No entries dated in that range, so no job lines are counted and no rows come back.
        Assert.Empty(Rows(Service.JobAnalysis(1, "J9", Day.AddDays(1), Day.AddDays(2))));
    }

    [Fact]
    public void ApplicationUpdate() {
        var panel = typeof(Service1Soap).Assembly;
        // The test expects this version to differ from the assembly's, so the reply carries the
        // assembly file's bytes.
        var update = Service.GetApplicationDLL(new GetApplicationDLLRequest { sVersion = "0.9.0.0" }).Body;
        Assert.True(update.success);
        Assert.Equal(File.ReadAllBytes(panel.Location), update.GetApplicationDLLResult);
        // The same version gives success false and leaves the byte array null.
        update = Service.GetApplicationDLL(new GetApplicationDLLRequest { sVersion = panel.GetName().Version.ToString() }).Body;
        Assert.False(update.success);
        Assert.Null(update.GetApplicationDLLResult);
    }
}
