// Stand-in for the SmartTID web service, which can't be had here: it keeps what callers send in one
// in-memory DataSet, beside the master data of seed.xml, and answers each operation from it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using SmartTIDPanel.wsSmartTIDPanel;

namespace SmartTIDService {

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Service1 : Service1Soap {

        readonly DataSet Data = new DataSet();

        public Service1() {
            Data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            Define("Entry", "JournalLineID", "Date", "StartTime", "EndTime", "WorkTypeCode", "Remarks", "DimensionCode", "DimensionValue");
            Define("Break", "JournalLineID", "StartTime", "EndTime", "Paid");
            Define("Absence", "StartDate", "EndDate", "StartTime", "EndTime", "WorkTypeCode", "Description");
            Define("JobJournal", "JournalLineEntryID", "JobCode", "OperationCode", "ActivityCode", "TaskID", "StartTime", "EndTime", "TotalTime", "Hours", "Remarks", "DimensionCode", "DimensionValue");
        }

        static void Main(string[] args) {
            var address = args.Length > 0 ? args[0] : "http://localhost:8731/Services/SmartTID/Service1.asmx";
            Host(address);
            Console.WriteLine("The stand-in of the SmartTID web service listens on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Host(string address) {
            var host = new ServiceHost(new Service1());
            host.AddServiceEndpoint(typeof(Service1Soap), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        // A column's type follows its name: dates and times, IDs, Hours and Paid; the rest are text.
        void Define(string table, params string[] columns) {
            var data = Data.Tables.Add(table);
            var id = data.Columns.Add("ID", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 1;
            data.Columns.Add("CustomerID", typeof(int));
            data.Columns.Add("SystemID");
            foreach (var column in columns) {
                data.Columns.Add(column, column.EndsWith("Date") || column.EndsWith("Time") ? typeof(DateTime)
                    : column.EndsWith("ID") ? typeof(int) : column == "Hours" ? typeof(float) : column == "Paid" ? typeof(bool) : typeof(string));
            }
        }

        // The rows of table under CustomerID whose columns hold the values given in pairs of name and value.
        List<DataRow> Rows(string table, int CustomerID, params object[] match) {
            return Data.Tables[table].Select().Where(row => row["CustomerID"].ToString() == CustomerID.ToString()
                && Enumerable.Range(0, match.Length / 2).All(i => row[(string)match[2 * i]].ToString() == Convert.ToString(match[2 * i + 1]))).ToList();
        }

        DataSet Answer(string table, IEnumerable<DataRow> rows) {
            var set = new DataSet();
            set.Tables.Add(Data.Tables[table].Clone());
            foreach (var row in rows) {
                set.Tables[0].ImportRow(row);
            }
            return set;
        }

        DataSet Find(string table, int CustomerID, params object[] match) {
            return Answer(table, Rows(table, CustomerID, match));
        }

        static void Set(DataRow row, params object[] values) {
            for (int i = 0; i < values.Length; i += 2) {
                row[(string)values[i]] = values[i + 1] ?? DBNull.Value;
            }
        }

        int Add(string table, int CustomerID, string sSystemID, params object[] values) {
            var row = Data.Tables[table].NewRow();
            Set(row, "CustomerID", CustomerID, "SystemID", sSystemID);
            Set(row, values);
            Data.Tables[table].Rows.Add(row);
            return (int)row["ID"];
        }

        void Change(string table, int CustomerID, string sSystemID, int nID, params object[] values) {
            foreach (var row in Rows(table, CustomerID, "SystemID", sSystemID, "ID", nID)) {
                Set(row, values);
            }
        }

        void Delete(string table, int CustomerID, string sSystemID, int nID) {
            foreach (var row in Rows(table, CustomerID, "SystemID", sSystemID, "ID", nID)) {
                Data.Tables[table].Rows.Remove(row);
            }
        }

        static bool Open(DataRow row) {
            return row["StartTime"] != DBNull.Value && row["EndTime"] == DBNull.Value;
        }

        int OpenEntry(int CustomerID, string sSystemID) {
            return Rows("Entry", CustomerID, "SystemID", sSystemID).Where(Open).Select(entry => (int)entry["ID"]).LastOrDefault();
        }

        static DateTime Parse(object text) {
            return DateTime.Parse(text.ToString(), CultureInfo.InvariantCulture);
        }

        // One row of the values given in pairs of name and value, with the Hours of the entries that have ended.
        static DataSet Total(IEnumerable<DataRow> entries, params object[] values) {
            var set = new DataSet();
            var total = set.Tables.Add("Total");
            for (int i = 0; i < values.Length; i += 2) {
                total.Columns.Add((string)values[i]);
            }
            total.Columns.Add("Hours", typeof(double));
            var row = total.NewRow();
            Set(row, values);
            row["Hours"] = entries.Where(entry => entry["EndTime"] != DBNull.Value)
                .Sum(entry => ((DateTime)entry["EndTime"] - (DateTime)entry["StartTime"]).TotalHours);
            total.Rows.Add(row);
            return set;
        }

        List<DataRow> PeriodEntries(int CustomerID, string sSystemID, string sPayrollPeriodCode) {
            var periods = Rows("PayrollPeriod", CustomerID, "PayrollPeriodCode", sPayrollPeriodCode);
            return Rows("Entry", CustomerID, "SystemID", sSystemID).Where(entry => periods.Any(period =>
                (DateTime)entry["Date"] >= Parse(period["StartDate"]) && (DateTime)entry["Date"] <= Parse(period["EndDate"]))).ToList();
        }

        public DataSet Initialize(int CustomerID, string sSystemID) {
            return Find("Employee", CustomerID, "SystemID", sSystemID);
        }

        public string mobileInitialize(int CustomerID, string sSystemID) {
            return Initialize(CustomerID, sSystemID).GetXml();
        }

        public DataSet Login(int CustomerID, string sTAG, DateTime dtTime) {
            return Find("Employee", CustomerID, "TAG", sTAG);
        }

        public string mobileLogin(int CustomerID, string sTAG, DateTime dtTime) {
            return Login(CustomerID, sTAG, dtTime).GetXml();
        }

        public DataSet GoToWork(int CustomerID, string sSystemID, DateTime dtTime) {
            Add("Entry", CustomerID, sSystemID, "JournalLineID", 0, "Date", dtTime.Date, "StartTime", dtTime);
            return TodayEntry(CustomerID, sSystemID, dtTime);
        }

        public string mobileGoToWork(int CustomerID, string sSystemID, string dtTime) {
            return GoToWork(CustomerID, sSystemID, Parse(dtTime)).GetXml();
        }

        public DataSet GoFromWork(int CustomerID, string sSystemID, DateTime dtTime) {
            Change("Entry", CustomerID, sSystemID, OpenEntry(CustomerID, sSystemID), "EndTime", dtTime);
            return TodayEntry(CustomerID, sSystemID, dtTime);
        }

        public string mobileGoFromWork(int CustomerID, string sSystemID, string dtTime) {
            return GoFromWork(CustomerID, sSystemID, Parse(dtTime)).GetXml();
        }

        public DataSet TodayEntry(int CustomerID, string sSystemID, DateTime dtTime) {
            return Answer("Entry", Rows("Entry", CustomerID, "SystemID", sSystemID).Where(entry => (DateTime)entry["Date"] == dtTime.Date));
        }

        public DataSet PrevDaysEntry(int CustomerID, string sSystemID, DateTime dtTime) {
            return Answer("Entry", Rows("Entry", CustomerID, "SystemID", sSystemID).Where(entry => (DateTime)entry["Date"] < dtTime.Date));
        }

        public DataSet GoToBreak(int CustomerID, string sSystemID, DateTime dtTime) {
            var nJournalLineID = OpenEntry(CustomerID, sSystemID);
            if (nJournalLineID > 0) {
                Add("Break", CustomerID, sSystemID, "JournalLineID", nJournalLineID, "StartTime", dtTime, "Paid", false);
            }
            return TodayBreak(CustomerID, sSystemID, nJournalLineID, dtTime);
        }

        public string mobileGoToBreak(int CustomerID, string sSystemID, string dtTime) {
            return GoToBreak(CustomerID, sSystemID, Parse(dtTime)).GetXml();
        }

        public DataSet GoFromBreak(int CustomerID, string sSystemID, DateTime dtTime) {
            var nJournalLineID = OpenEntry(CustomerID, sSystemID);
            foreach (var row in Rows("Break", CustomerID, "SystemID", sSystemID, "JournalLineID", nJournalLineID).Where(Open)) {
                row["EndTime"] = dtTime;
            }
            return TodayBreak(CustomerID, sSystemID, nJournalLineID, dtTime);
        }

        public string mobileGoFromBreak(int CustomerID, string sSystemID, string dtTime) {
            return GoFromBreak(CustomerID, sSystemID, Parse(dtTime)).GetXml();
        }

        public DataSet TodayBreak(int CustomerID, string sSystemID, int nJournalLineID, DateTime dtTime) {
            return Find("Break", CustomerID, "SystemID", sSystemID, "JournalLineID", nJournalLineID);
        }

        public void BreakPaid(int CustomerID, string sSystemID, int nJournalLineBreakID, DateTime dtTime) {
            Change("Break", CustomerID, sSystemID, nJournalLineBreakID, "Paid", true);
        }

        public void JournalLineEntryAdd(int CustomerID, string sSystemID, int nJournalLineEntryID, DateTime dtTime, DateTime dtDate) {
            Add("Entry", CustomerID, sSystemID, "JournalLineID", nJournalLineEntryID, "Date", dtDate.Date);
        }

        public void mobileJournalLineEntryAdd(int CustomerID, string sSystemID, int nJournalLineEntryID, string dtTime, string dtDate) {
            JournalLineEntryAdd(CustomerID, sSystemID, nJournalLineEntryID, Parse(dtTime), Parse(dtDate));
        }

        public void JournalLineEntryUpdate(int CustomerID, string sSystemID, int nID, DateTime dtStartTime, DateTime dtEndTime, string sWorkTypeCode, DateTime dtTime, string sRemarks, string sDimensionCode, string sDimensionValue) {
            Change("Entry", CustomerID, sSystemID, nID, "StartTime", dtStartTime, "EndTime", dtEndTime, "WorkTypeCode", sWorkTypeCode,
                "Remarks", sRemarks, "DimensionCode", sDimensionCode, "DimensionValue", sDimensionValue);
        }

        public void mobileJournalLineEntryUpdate(int CustomerID, string sSystemID, int nID, string dtStartTime, string dtEndTime, string sWorkTypeCode, string dtTime) {
            JournalLineEntryUpdate(CustomerID, sSystemID, nID, Parse(dtStartTime), Parse(dtEndTime), sWorkTypeCode, Parse(dtTime), null, null, null);
        }

        public void JournalLineEntryDelete(int CustomerID, string sSystemID, int nID, DateTime dtTime) {
            Delete("Entry", CustomerID, sSystemID, nID);
        }

        public void mobileJournalLineEntryDelete(int CustomerID, string sSystemID, int nID, string dtTime) {
            JournalLineEntryDelete(CustomerID, sSystemID, nID, Parse(dtTime));
        }

        public DataSet TodayExtra(int CustomerID, string sSystemID, int nJournalLineID, DateTime dtTime) {
            return Find("Entry", CustomerID, "SystemID", sSystemID, "JournalLineID", nJournalLineID);
        }

        public DataSet JournalLineEntryWorkType(int CustomerID, string sSystemID, DateTime dtTime) {
            return Find("WorkType", CustomerID, "Absence", "false");
        }

        public DataSet GetDimension(int CustomerID, string sSystemID, DateTime dtTime, string sType) {
            return Find("Dimension", CustomerID, "Type", sType);
        }

        public DataSet Absence(int CustomerID, string sSystemID) {
            return Find("Absence", CustomerID, "SystemID", sSystemID);
        }

        public string mobileAbsence(int CustomerID, string sSystemID) {
            return Absence(CustomerID, sSystemID).GetXml();
        }

        public DataSet AbsenceWorkType(int CustomerID, string sSystemID, DateTime dtTime) {
            return Find("WorkType", CustomerID, "Absence", "true");
        }

        public string mobileAbsenceWorkType(int CustomerID, string sSystemID, DateTime dtTime) {
            return AbsenceWorkType(CustomerID, sSystemID, dtTime).GetXml();
        }

        public void AbsenceAdd(int CustomerID, string sSystemID, DateTime dtStartDate, DateTime dtEndDate, DateTime dtStartTime, DateTime dtEndTime, string sWorkTypeCode, string sDescription, DateTime dtTime) {
            AbsenceUpdate(CustomerID, sSystemID, Add("Absence", CustomerID, sSystemID), dtStartDate, dtEndDate, dtStartTime, dtEndTime, sWorkTypeCode, sDescription, dtTime);
        }

        public void AbsenceUpdate(int CustomerID, string sSystemID, int nID, DateTime dtStartDate, DateTime dtEndDate, DateTime dtStartTime, DateTime dtEndTime, string sWorkTypeCode, string sDescription, DateTime dtTime) {
            Change("Absence", CustomerID, sSystemID, nID, "StartDate", dtStartDate, "EndDate", dtEndDate, "StartTime", dtStartTime, "EndTime", dtEndTime,
                "WorkTypeCode", sWorkTypeCode, "Description", sDescription);
        }

        public void mobileAbsenceUpdate(int CustomerID, string sSystemID, int nID, string dtStartDate, string dtEndDate, string dtStartTime, string dtEndTime, string sWorkTypeCode, string sDescription, string dtTime) {
            AbsenceUpdate(CustomerID, sSystemID, nID, Parse(dtStartDate), Parse(dtEndDate), Parse(dtStartTime), Parse(dtEndTime), sWorkTypeCode, sDescription, Parse(dtTime));
        }

        public void AbsenceDelete(int CustomerID, string sSystemID, int nID, DateTime dtTime) {
            Delete("Absence", CustomerID, sSystemID, nID);
        }

        public void mobileAbsenceDelete(int CustomerID, string sSystemID, int nID, string dtTime) {
            AbsenceDelete(CustomerID, sSystemID, nID, Parse(dtTime));
        }

        public DataSet GetPayrollPeriod(int CustomerID, string sSystemID, DateTime dtTime) {
            return Answer("PayrollPeriod", Rows("PayrollPeriod", CustomerID).Where(period => Parse(period["StartDate"]) <= dtTime));
        }

        public DataSet SpecificationPayrollPeriod(int CustomerID, string sSystemID, DateTime dtTime, string sPayrollPeriodCode, string sPayrollPeriodName) {
            return Answer("Entry", PeriodEntries(CustomerID, sSystemID, sPayrollPeriodCode));
        }

        public DataSet TotalPayrollPeriod(int CustomerID, string sSystemID, DateTime dtTime, string sPayrollPeriodCode, string sPayrollPeriodName) {
            var name = Rows("PayrollPeriod", CustomerID, "PayrollPeriodCode", sPayrollPeriodCode).Select(period => period["PayrollPeriodName"]).FirstOrDefault();
            return Total(PeriodEntries(CustomerID, sSystemID, sPayrollPeriodCode), "PayrollPeriodCode", sPayrollPeriodCode, "PayrollPeriodName", name);
        }

        public DataSet Totals(int CustomerID, string sSystemID, DateTime dtTime) {
            return Total(TodayEntry(CustomerID, sSystemID, dtTime).Tables[0].Select());
        }

        public DataSet Reports(int CustomerID, string sSystemID, DateTime dtTime) {
            return Find("Report", CustomerID);
        }

        public DataSet ReportInfo(int CustomerID, string sSystemID, DateTime dtTime, int nReportID, string sPayrollPeriodCode, string sPayrollPeriodName) {
            var set = Find("Report", CustomerID, "ReportID", nReportID);
            set.Merge(Find("PayrollPeriod", CustomerID, "PayrollPeriodCode", sPayrollPeriodCode));
            return set;
        }

        public DataSet PrintReport(int CustomerID, string sSystemID, DateTime dtTime, int nReportID, string sPayrollPeriodCode, string sPayrollPeriodName) {
            var set = SpecificationPayrollPeriod(CustomerID, sSystemID, dtTime, sPayrollPeriodCode, sPayrollPeriodName);
            foreach (var report in Rows("Report", CustomerID, "ReportID", nReportID)) {
                set.DataSetName = report["Name"].ToString();
            }
            return set;
        }

        public DataSet Job(int CustomerID, string sSystemID, DateTime dtTime) {
            return Find("Job", CustomerID);
        }

        public DataSet JobOperation(int CustomerID, string sSystemID, string sJobCode, DateTime dtTime) {
            return Find("JobOperation", CustomerID, "JobCode", sJobCode);
        }

        public DataSet JobActivity(int CustomerID, string sSystemID, string sJobCode, string sOperationCode, DateTime dtTime) {
            return Find("JobActivity", CustomerID, "JobCode", sJobCode, "OperationCode", sOperationCode);
        }

        public DataSet Task(int CustomerID, string sSystemID, string sJobCode, string sOperationCode, string sActivityCode, DateTime dtTime) {
            return Find("Task", CustomerID, "JobCode", sJobCode, "OperationCode", sOperationCode, "ActivityCode", sActivityCode);
        }

        public void JobJournalAdd(int CustomerID, string sSystemID, int nJournalLineEntryID, string sJobCode, string sOperationCode, string sActivityCode, int nTaskID, DateTime dtStartTime, DateTime dtEndTime, DateTime dtTotalTime, float nHours, DateTime dtTime, string sRemarks, string sDimensionCode, string sDimensionValue) {
            JobJournalUpdate(CustomerID, sSystemID, Add("JobJournal", CustomerID, sSystemID, "JournalLineEntryID", nJournalLineEntryID), sJobCode, sOperationCode, sActivityCode,
                nTaskID, dtStartTime, dtEndTime, dtTotalTime, nHours, dtTime, sRemarks, sDimensionCode, sDimensionValue);
        }

        public void JobJournalUpdate(int CustomerID, string sSystemID, int nID, string sJobCode, string sOperationCode, string sActivityCode, int nTaskID, DateTime dtStartTime, DateTime dtEndTime, DateTime dtTotalTime, float nHours, DateTime dtTime, string sRemarks, string sDimensionCode, string sDimensionValue) {
            Change("JobJournal", CustomerID, sSystemID, nID, "JobCode", sJobCode, "OperationCode", sOperationCode, "ActivityCode", sActivityCode, "TaskID", nTaskID,
                "StartTime", dtStartTime, "EndTime", dtEndTime, "TotalTime", dtTotalTime, "Hours", nHours, "Remarks", sRemarks, "DimensionCode", sDimensionCode, "DimensionValue", sDimensionValue);
        }

        public void JobJournalDelete(int CustomerID, string sSystemID, int nID, DateTime dtTime) {
            Delete("JobJournal", CustomerID, sSystemID, nID);
        }

        public DataSet JobJournalHeader(int CustomerID, int nJournalLineEntryID, string sSystemID, DateTime dtTime) {
            return Find("Entry", CustomerID, "SystemID", sSystemID, "ID", nJournalLineEntryID);
        }

        public DataSet JobJournal(int CustomerID, int nJournalLineEntryID, string sSystemID, DateTime dtTime) {
            return Find("JobJournal", CustomerID, "SystemID", sSystemID, "JournalLineEntryID", nJournalLineEntryID);
        }

        public DataSet JobAnalysis(int CustomerID, string sSystemID, DateTime dtStartDate, DateTime dtEndDate) {
            var entries = Rows("Entry", CustomerID, "SystemID", sSystemID).Where(entry => (DateTime)entry["Date"] >= dtStartDate.Date && (DateTime)entry["Date"] <= dtEndDate.Date)
                .Select(entry => (int)entry["ID"]).ToList();
            var set = new DataSet();
            var analysis = set.Tables.Add("JobAnalysis");
            analysis.Columns.Add("JobCode");
            analysis.Columns.Add("Hours", typeof(float));
            foreach (var job in Rows("JobJournal", CustomerID, "SystemID", sSystemID).Where(line => entries.Contains((int)line["JournalLineEntryID"])).GroupBy(line => line["JobCode"])) {
                analysis.Rows.Add(job.Key, job.Sum(line => (float)line["Hours"]));
            }
            return set;
        }

        public GetApplicationDLLResponse GetApplicationDLL(GetApplicationDLLRequest request) {
            var panel = typeof(Service1Soap).Assembly;
            var body = new GetApplicationDLLResponseBody();
            body.success = request.sVersion != panel.GetName().Version.ToString();
            if (body.success) {
                body.GetApplicationDLLResult = File.ReadAllBytes(panel.Location);
            }
            return new GetApplicationDLLResponse(body);
        }
    }
}
