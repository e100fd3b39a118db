/*
 * Reads part and exemption-list data through the remoting proxy inherited from BaseApp; the
 * constructor points the base table and key at the exemption list and part_id.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using ApServerProvider;

namespace Com.Garravik.MES.App
{
    public class PartExemptionListDefineApp:BaseApp 
    {
        public PartExemptionListDefineApp(RemotingProxy remotingProxy)
             : base(remotingProxy)
        {
            TABLE_NAME = "dbo.sys_exemption_list";
            PK_NAME = "part_id";
        }

        public DataTable GetAllMessage(string aWhere)
        {
            StringBuilder strSql = new StringBuilder(1024);
            strSql.Append("SELECT * FROM sys_part a inner join sys_exemption_list b on a.part_id=b.part_id  ");

            // aWhere is appended verbatim after the join, so callers pass the whole clause
            // including its leading WHERE; null or empty returns every joined part and exemption
            // row.
            if (!string.IsNullOrEmpty(aWhere))
            {
                strSql.Append(aWhere);
            }
            return _remotingProxy.GetDataTable(strSql.ToString());
        }

        public DataTable GetPartMessage(string aPartNo)
        {
            StringBuilder strSql = new StringBuilder(1024);
            strSql.Append("SELECT * FROM sys_part WHERE part_no =@part_no ");
            Hashtable ht = new Hashtable();
            ht.Add("@part_no", aPartNo);
            return _remotingProxy.GetDataTable(strSql.ToString(),ht);
            
        }

        public bool GetPartID(string aPartID)
        {
            StringBuilder strSql = new StringBuilder(1024);
            strSql.Append("SELECT * FROM sys_exemption_list WHERE part_id =@part_id ");
            Hashtable htPars = new Hashtable(1);
            htPars.Add("@part_id", aPartID);
            // Returns true when the scalar query gives back a non-null value, meaning a matching
            // exemption row exists.
            return _remotingProxy.GetScalar(strSql.ToString(), htPars) != null;
        }
    }
}
