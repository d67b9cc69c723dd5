namespace SmartTIDPanel.wsSmartTIDPanel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://app.example/Services/SmartTID/", ConfigurationName="wsSmartTIDPanel.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Initialize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Initialize(int CustomerID, string sSystemID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileInitialize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileInitialize(int CustomerID, string sSystemID);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GoToWork", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GoToWork(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileGoToWork", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileGoToWork(int CustomerID, string sSystemID, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GoFromWork", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GoFromWork(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileGoFromWork", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileGoFromWork(int CustomerID, string sSystemID, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GoToBreak", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GoToBreak(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileGoToBreak", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileGoToBreak(int CustomerID, string sSystemID, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GoFromBreak", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GoFromBreak(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileGoFromBreak", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileGoFromBreak(int CustomerID, string sSystemID, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Absence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Absence(int CustomerID, string sSystemID);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileAbsence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileAbsence(int CustomerID, string sSystemID);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileAbsenceWorkType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileAbsenceWorkType(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/AbsenceWorkType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet AbsenceWorkType(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/ReportInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet ReportInfo(int CustomerID, string sSystemID, System.DateTime dtTime, int nReportID, string sPayrollPeriodCode, string sPayrollPeriodName);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/AbsenceAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AbsenceAdd(int CustomerID, string sSystemID, System.DateTime dtStartDate, System.DateTime dtEndDate, System.DateTime dtStartTime, System.DateTime dtEndTime, string sWorkTypeCode, string sDescription, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileAbsenceUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void mobileAbsenceUpdate(int CustomerID, string sSystemID, int nID, string dtStartDate, string dtEndDate, string dtStartTime, string dtEndTime, string sWorkTypeCode, string sDescription, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/AbsenceUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AbsenceUpdate(int CustomerID, string sSystemID, int nID, System.DateTime dtStartDate, System.DateTime dtEndDate, System.DateTime dtStartTime, System.DateTime dtEndTime, string sWorkTypeCode, string sDescription, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileAbsenceDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void mobileAbsenceDelete(int CustomerID, string sSystemID, int nID, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/AbsenceDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void AbsenceDelete(int CustomerID, string sSystemID, int nID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileJournalLineEntryUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void mobileJournalLineEntryUpdate(int CustomerID, string sSystemID, int nID, string dtStartTime, string dtEndTime, string sWorkTypeCode, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JournalLineEntryUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void JournalLineEntryUpdate(int CustomerID, string sSystemID, int nID, System.DateTime dtStartTime, System.DateTime dtEndTime, string sWorkTypeCode, System.DateTime dtTime, string sRemarks, string sDimensionCode, string sDimensionValue);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileJournalLineEntryDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void mobileJournalLineEntryDelete(int CustomerID, string sSystemID, int nID, string dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JournalLineEntryDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void JournalLineEntryDelete(int CustomerID, string sSystemID, int nID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JournalLineEntryAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void JournalLineEntryAdd(int CustomerID, string sSystemID, int nJournalLineEntryID, System.DateTime dtTime, System.DateTime dtDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileJournalLineEntryAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void mobileJournalLineEntryAdd(int CustomerID, string sSystemID, int nJournalLineEntryID, string dtTime, string dtDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JournalLineEntryWorkType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet JournalLineEntryWorkType(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/PrevDaysEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet PrevDaysEntry(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/TodayEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet TodayEntry(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/TodayBreak", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet TodayBreak(int CustomerID, string sSystemID, int nJournalLineID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/TodayExtra", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet TodayExtra(int CustomerID, string sSystemID, int nJournalLineID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/TotalPayrollPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet TotalPayrollPeriod(int CustomerID, string sSystemID, System.DateTime dtTime, string sPayrollPeriodCode, string sPayrollPeriodName);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/SpecificationPayrollPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SpecificationPayrollPeriod(int CustomerID, string sSystemID, System.DateTime dtTime, string sPayrollPeriodCode, string sPayrollPeriodName);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GetPayrollPeriod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPayrollPeriod(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Totals", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Totals(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Login(int CustomerID, string sTAG, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/mobileLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string mobileLogin(int CustomerID, string sTAG, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GetDimension", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetDimension(int CustomerID, string sSystemID, System.DateTime dtTime, string sType);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobAnalysis", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet JobAnalysis(int CustomerID, string sSystemID, System.DateTime dtStartDate, System.DateTime dtEndDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobJournalHeader", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet JobJournalHeader(int CustomerID, int nJournalLineEntryID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobJournal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet JobJournal(int CustomerID, int nJournalLineEntryID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobJournalAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void JobJournalAdd(int CustomerID, string sSystemID, int nJournalLineEntryID, string sJobCode, string sOperationCode, string sActivityCode, int nTaskID, System.DateTime dtStartTime, System.DateTime dtEndTime, System.DateTime dtTotalTime, float nHours, System.DateTime dtTime, string sRemarks, string sDimensionCode, string sDimensionValue);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobJournalUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void JobJournalUpdate(int CustomerID, string sSystemID, int nID, string sJobCode, string sOperationCode, string sActivityCode, int nTaskID, System.DateTime dtStartTime, System.DateTime dtEndTime, System.DateTime dtTotalTime, float nHours, System.DateTime dtTime, string sRemarks, string sDimensionCode, string sDimensionValue);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobJournalDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void JobJournalDelete(int CustomerID, string sSystemID, int nID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Job", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Job(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet JobOperation(int CustomerID, string sSystemID, string sJobCode, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/JobActivity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet JobActivity(int CustomerID, string sSystemID, string sJobCode, string sOperationCode, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Task", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Task(int CustomerID, string sSystemID, string sJobCode, string sOperationCode, string sActivityCode, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/BreakPaid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void BreakPaid(int CustomerID, string sSystemID, int nJournalLineBreakID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/Reports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Reports(int CustomerID, string sSystemID, System.DateTime dtTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/PrintReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet PrintReport(int CustomerID, string sSystemID, System.DateTime dtTime, int nReportID, string sPayrollPeriodCode, string sPayrollPeriodName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://app.example/Services/SmartTID/GetApplicationDLL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetApplicationDLLResponse GetApplicationDLL(GetApplicationDLLRequest request);
    }
}
