/*
 * Uses the first argument as the SQLite data source, prints GetPartID's result for each part_id
 * that GetPartMessage returns, then prints GetAllMessage's rows space-joined.
 */
#:project ../src
using System.Data;
using ApServerProvider;
using Com.Garravik.MES.App;

var app = new PartExemptionListDefineApp(new RemotingProxy("Data Source=" + args[0]));
foreach (DataRow row in app.GetPartMessage(args[1]).Rows)
    Console.WriteLine(app.GetPartID((string)row["part_id"]));
// ElementAtOrDefault passes null when no third argument is given.
foreach (DataRow row in app.GetAllMessage(args.ElementAtOrDefault(2)).Rows)
    Console.WriteLine(string.Join(" ", row.ItemArray));
