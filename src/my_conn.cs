/*
 * Fills a DataTable from a SQL query against the SQLite database in the "sl" connection string.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class my_conn
{
    public DataTable GetTable(string sql)
    {
        DataTable table = new DataTable();
        using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["sl"].ConnectionString))
        {
            // Fill opens the closed connection itself and closes it afterwards.
            new SqliteDataAdapter(sql, conn).Fill(table);
        }
        return table;
    }
}
