using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using IMS.DSTableAdapters;
using Xunit;

namespace IMS.Tests
{
    public class LIB1StockInAdapterTests
    {
        static readonly DateTime Day = new DateTime(2024, 3, 5, 8, 30, 0);

        // A value for each column (or its Original_ parameter), by type; text carries the row's mark.
        static object Value(ParameterInfo p, string mark, decimal number)
        {
            Type t = Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType;
            if (t == typeof(DateTime)) return Day;
            if (t == typeof(decimal)) return number;
            if (t == typeof(bool)) return number > 1;
            string name = p.Name.Replace("Original_", "");
            return name == "ORG" ? "A1" : name == "GoID" ? mark : mark + name.Substring(0, Math.Min(3, name.Length));
        }

        static DataRow Row(string mark)
        {
            return Setup.Query("select * from tb_D_StockIn where GoID='" + mark + "'").Rows[0];
        }

        // Calls Update: the new values (82), then the originals of the row as stored, then InID where the overload takes it.
        static int Update(MethodInfo update, string oldMark, string newMark, decimal oldNumber, int inID)
        {
            ParameterInfo[] ps = update.GetParameters();
            List<object> args = ps.Take(82).Select(p => Value(p, newMark, 7.5m)).ToList();
            // Parameter 83 (index 82) gets the row's InID rather than a generated value, and
            // Skip(83) below starts after it.
            args.Add(inID);
            // A trailing InID is kept out of the originals here and appended after them, so both
            // overloads get the same original values.
            foreach (ParameterInfo p in ps.Skip(83).Take(ps.Length - 83 - (ps.Last().Name == "InID" ? 1 : 0)))
                args.Add(Value(p, oldMark, oldNumber));
            if (ps.Last().Name == "InID") args.Add(inID);
            return (int)update.Invoke(new tb_D_StockInTableAdapter(), args.ToArray());
        }

        [Fact]
        public void InsertThenEachUpdateOverloadChangesTheRow()
        {
            Setup.Login();
            // Clears rows left by earlier runs, since Row reads only the first match.
            Setup.Exec("delete from tb_D_StockIn where GoID like 'LIB1%'");
            MethodInfo insert = typeof(tb_D_StockInTableAdapter).GetMethod("Insert");
            Assert.Equal(1, insert.Invoke(new tb_D_StockInTableAdapter(), insert.GetParameters().Select(p => Value(p, "LIB1A", 2.25m)).ToArray()));
            DataRow row = Row("LIB1A");
            Assert.Equal(2.25m, row["InNetWeight"]);
            // Booleans are number > 1, so 2.25 gives true.
            Assert.Equal(true, row["IsPrePay"]);
            Assert.Equal("LIB1ASeR", row["SeRemark"]);
            Assert.Equal(Day, row["CTime"]);
            int inID = (int)row["InID"];

            // Only the two column-by-column overloads take more than 100 parameters; the shorter
            // Update overloads are left out.
            MethodInfo[] updates = typeof(tb_D_StockInTableAdapter).GetMethods().Where(m => m.Name == "Update" && m.GetParameters().Length > 100).ToArray();
            Assert.Equal(2, updates.Length);
            MethodInfo withInID = updates.Single(m => m.GetParameters().Last().Name == "InID");
            MethodInfo withoutInID = updates.Single(m => m != withInID);

            Assert.Equal(1, Update(withoutInID, "LIB1A", "LIB1B", 2.25m, inID));
            Assert.Equal(7.5m, Row("LIB1B")["SeQTY"]);
            // The originals no longer match: the optimistic check changes nothing.
            Assert.Equal(0, Update(withInID, "LIB1A", "LIB1C", 2.25m, inID));
            // These originals are what the first update wrote: mark LIB1B and 7.5 in every
            // decimal, so the row matches and one row changes.
            Assert.Equal(1, Update(withInID, "LIB1B", "LIB1C", 7.5m, inID));
            row = Row("LIB1C");
            Assert.Equal(inID, row["InID"]);
            Assert.Equal("LIB1CInC", row["InCarNo"]);
        }
    }
}
