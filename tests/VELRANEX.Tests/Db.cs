/*
 * Gives the tests direct access to the PostgreSQL test database named by the AccessWeb connection
 * string. Exec and Query each open their own connection, bind the arguments as @p0, @p1 and so on
 * in order, and close the connection when the call returns, so calls share no state. Reset first
 * uses Query to list the public tables, then uses Exec to truncate them all in one statement.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace VELRANEX.Tests
{
    /// <summary>Runs SQL on the test server; values go in as parameters @p0, @p1, ...</summary>
    static class Db
    {
        static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            // Parameter names are built from the argument index, so the first argument binds to
            // @p0, the second to @p1, and so on.
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
            return cmd;
        }

        static NpgsqlConnection Open()
        {
            var conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["AccessWeb"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>Empties every table, so a test starts from the rows it makes.</summary>
        public static void Reset()
        {
            // string_agg joins the quoted table names into one string such as "company, invoice",
            // which is then spliced into the truncate statement.
            var tables = Query("select string_agg(quote_ident(tablename), ', ') from pg_tables where schemaname = 'public'").Rows[0][0];
            // restart identity resets serial counters, so ids such as invoice 1 and 2 are
            // predictable in the tests. cascade lets tables that reference each other be emptied
            // together.
            Exec("truncate " + tables + " restart identity cascade");
        }

        public static void Exec(string sql, params object[] args)
        {
            using (var conn = Open()) Command(conn, sql, args).ExecuteNonQuery();
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (var conn = Open())
            {
                var table = new DataTable();
                new NpgsqlDataAdapter(Command(conn, sql, args)).Fill(table);
                return table;
            }
        }
    }
}
