/*
 * A typed DataSet whose nested table classes set their columns in the constructor and offer an
 * Add...Row method that hands its arguments, in order, to Rows.Add. tableBase creates every listed
 * column with one type. Tables that also need int, DateTime or bool columns add them afterwards
 * and move them to the front with SetOrdinal, so the typed columns line up with the leading
 * parameters. The set's constructor registers only the users table.
 */
using System;
using System.Data;

namespace BrinoBex
{
    /// <summary>
    /// The typed data set behind the grids: each table's columns stand in the order of its
    /// Add...Row arguments.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            // The other nested table types stand alone; a caller that wants one inside this set
            // has to add it to Tables itself.
            Tables.Add(new usersDataTable());
        }

        /// <summary>
        /// Because add fills columns by position, a subclass's Add...Row parameters must follow the
        /// final column order, including any SetOrdinal moves.
        /// </summary>
        public class tableBase : DataTable
        {
            protected tableBase(string pName, Type pType, params string[] pColumns) : base(pName)
            {
                foreach (string c in pColumns) Columns.Add(c, pType);
            }
            /// <summary>
            /// Rows.Add throws ArgumentException when given more values than there are columns;
            /// with fewer, the remaining columns get their default value, DBNull unless one is set.
            /// </summary>
            protected DataRow add(params object[] pValues) { return Rows.Add(pValues); }
        }

        public class prefDataTable : tableBase
        {
            public prefDataTable() : base("pref", typeof(string), "pref", "val") { }
            public DataRow AddprefRow(string pref, string val) { return add(pref, val); }
        }

        public class usersDataTable : tableBase
        {
            /// <summary>
            /// 25 string columns; each one's ordinal is its place in this list, uid at 0 through
            /// ustring at 24.
            /// </summary>
            public usersDataTable() : base("users", typeof(string), "uid", "uid2", "ln", "fn", "mn", "dept", "shift", "g1", "g2",
                "email", "eloc", "cert", "etdt", "pin", "pinex", "pw", "pwex", "ereq", "ereqdesc", "eret", "pinretry", "smock",
                "admin", "keypad", "ustring") { }
            public DataRow AddusersRow(string uid, string uid2, string ln, string fn, string mn, string dept, string shift, string g1, string g2,
                string email, string eloc, string cert, string etdt, string pin, string pinex, string pw, string pwex, string ereq, string ereqdesc,
                string eret, string pinretry, string smock, string admin, string keypad, string ustring)
            {
                // The argument list must stay in step with the column list above: adding or moving
                // a column means doing the same to this call and to the parameters.
                return add(uid, uid2, ln, fn, mn, dept, shift, g1, g2, email, eloc, cert, etdt, pin, pinex, pw, pwex, ereq, ereqdesc,
                    eret, pinretry, smock, admin, keypad, ustring);
            }
        }

        public class txsDataTable : tableBase
        {
            public txsDataTable() : base("txs", typeof(string), "type", "id", "v5raw", "proraw", "raw")
            {
                // Each typed column is inserted at the next ordinal in turn. After num the order
                // is num, type, id and so on; after ip it is num, ip, type; after dt it is num,
                // ip, dt, type, id, v5raw, proraw, raw, matching AddtxsRow.
                Columns.Add("num", typeof(int)).SetOrdinal(0);
                Columns.Add("ip", typeof(string)).SetOrdinal(1);
                Columns.Add("dt", typeof(DateTime)).SetOrdinal(2);
            }
            public DataRow AddtxsRow(int num, string ip, DateTime dt, string type, string id, string v5raw, string proraw, string raw)
            { return add(num, ip, dt, type, id, v5raw, proraw, raw); }
        }

        public class txV5DataTable : tableBase
        {
            public txV5DataTable() : base("txV5", typeof(string), "id", "result", "raw")
            {
                // Same pattern as txs, giving num, dt, id, result, raw.
                Columns.Add("num", typeof(int)).SetOrdinal(0);
                Columns.Add("dt", typeof(DateTime)).SetOrdinal(1);
            }
            public DataRow AddtxV5Row(int num, DateTime dt, string id, string result, string raw) { return add(num, dt, id, result, raw); }
        }

        public class dtSysLogDataTable : tableBase
        {
            public dtSysLogDataTable() : base("dtSysLog", typeof(string), "type", "thread", "dat")
            {
                // dt goes to ordinal 0, giving dt, type, thread, dat.
                Columns.Add("dt", typeof(DateTime)).SetOrdinal(0);
            }
            public DataRow AdddtSysLogRow(DateTime dt, string type, string thread, string dat) { return add(dt, type, thread, dat); }
        }

        public class dtFactorySetupDataTable : tableBase
        {
            public dtFactorySetupDataTable() : base("dtFactorySetup", typeof(string), "ip", "step", "value", "result") { }
            public DataRow AdddtFactorySetupRow(string ip, string step, string value, string result) { return add(ip, step, value, result); }
        }

        public class dtPrefConfirmDataTable : tableBase
        {
            public dtPrefConfirmDataTable() : base("dtPrefConfirm", typeof(string), "name", "value", "update")
            {
                Columns.Add("cbx", typeof(bool)).SetOrdinal(0);
            }
            public DataRow AdddtPrefConfirmRow(bool cbx, string name, string value, string update) { return add(cbx, name, value, update); }
        }

        public class dtIPListDataTable : tableBase
        {
            public dtIPListDataTable() : base("dtIPList", typeof(string), "ip", "ipSort")
            {
                Columns.Add("cbx", typeof(bool)).SetOrdinal(0);
                // A second row whose ip is already in the table makes the add throw
                // ConstraintException, so AdddtIPListRow rejects duplicate addresses.
                Columns["ip"].Unique = true;
            }
            public DataRow AdddtIPListRow(bool cbx, string ip, string ipSort) { return add(cbx, ip, ipSort); }
        }

        public class dtClientUpdateDataTable : tableBase
        {
            public dtClientUpdateDataTable() : base("dtClientUpdate", typeof(string), "ip", "action", "status") { }
            public DataRow AdddtClientUpdateRow(string ip, string action, string status) { return add(ip, action, status); }
        }

        public class dtStatusDataTable : tableBase
        {
            public dtStatusDataTable() : base("dtStatus", typeof(string), "item") { }
            public DataRow AdddtStatusRow(string item) { return add(item); }
        }
    }
}
