// Logs in the tag given, clocks that employee in, takes a break, clocks out, and prints today's
// entries and that entry's breaks, through the endpoint Service1Soap of App.config.
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using SmartTIDPanel.wsSmartTIDPanel;

class Example {

    const int CustomerID = 1;

    static void Main(string[] args) {
        var service = new ChannelFactory<Service1Soap>("Service1Soap").CreateChannel();
        var employee = service.Login(CustomerID, args[0], DateTime.Now).Tables[0];
        if (employee.Rows.Count == 0) {
            Console.WriteLine("Unknown tag: " + args[0]);
            return;
        }
        var sSystemID = (string)employee.Rows[0]["SystemID"];
        Console.WriteLine("Logged in: " + employee.Rows[0]["Name"]);
        service.GoToWork(CustomerID, sSystemID, DateTime.Now);
        service.GoToBreak(CustomerID, sSystemID, DateTime.Now);
        var breaks = service.GoFromBreak(CustomerID, sSystemID, DateTime.Now);
        Print("Today's entries:", service.GoFromWork(CustomerID, sSystemID, DateTime.Now));
        Print("Breaks of this entry:", breaks);
    }

    static void Print(string title, DataSet set) {
        Console.WriteLine(title);
        foreach (DataRow row in set.Tables[0].Rows) {
            Console.WriteLine("  " + string.Join(", ", set.Tables[0].Columns.Cast<DataColumn>().Select(column => column.ColumnName + "=" + row[column])));
        }
    }
}
