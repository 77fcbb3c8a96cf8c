/*
 * Reads whole tables from the SQLite file wa.db into DataSets and inserts EmailList rows. Both
 * GetList methods share the static Query, and Add opens its own connection for one insert.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL.Common
{
    public class SubscribeAD
    {
        public const string ConnectionString = "Data Source=wa.db";

        public DataSet GetList(string strWhere)
        {
            return Query("SubscribeAD", strWhere);
        }

        public static DataSet Query(string table, string strWhere)
        {
            DataSet ds = new DataSet();
            // An empty strWhere returns every row; otherwise it is appended verbatim, so
            // Status='Pending' gives select * from EmailList where Status='Pending'.
            new SqliteDataAdapter("select * from " + table + (strWhere == string.Empty ? "" : " where " + strWhere), ConnectionString).Fill(ds);
            return ds;
        }
    }
}

namespace QuasaLia.WADAL.Management
{
    public class EmailList
    {
        public DataSet GetList(string strWhere)
        {
            return Common.SubscribeAD.Query("EmailList", strWhere);
        }

        public void Add(QuasaLia.WAModel.Management.EmailList model)
        {
            using (SqliteConnection conn = new SqliteConnection(Common.SubscribeAD.ConnectionString))
            {
                SqliteCommand cmd = new SqliteCommand("insert into EmailList values(?,?,?,?,?,?,?)", conn);
                // The insert names no columns and binds its seven markers by position, so this
                // order must match the table's column order.
                foreach (object value in new object[] { model.Category, model.Title, model.Content, model.CreatedBy, model.CreatedTime, model.Status, model.To })
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                }
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
