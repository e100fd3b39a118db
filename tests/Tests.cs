/*
 * Seeds an in-memory database with three parts, parts 1 and 3 exempt, checks the app's queries,
 * and exits with the failure count.
 */
#:project ../src
using ApServerProvider;
using Com.Garravik.MES.App;

var proxy = new RemotingProxy("Data Source=:memory:");
// Schema and inserts go as one SQL string; the returned table is ignored.
proxy.GetDataTable(File.ReadAllText("src/schema.sql") + "INSERT INTO sys_part VALUES ('1','P1'),('2','P2'),('3','P3');INSERT INTO sys_exemption_list VALUES ('1'),('3')");
var app = new PartExemptionListDefineApp(proxy);
// GetAllMessage takes a raw clause using alias a; an empty one yields both exempt parts.
bool[] checks =
{
    app.GetPartMessage("P2").Rows[0]["part_id"].Equals("2"),
    app.GetPartMessage("").Rows.Count == 0,
    app.GetPartID("1"),
    !app.GetPartID("2"),
    app.GetAllMessage("").Rows.Count == 2,
    app.GetAllMessage("WHERE a.part_no='P3'").Rows.Count == 1
};
int failed = checks.Count(ok => !ok);
Console.WriteLine(checks.Length - failed + " passed, " + failed + " failed");
return failed;
