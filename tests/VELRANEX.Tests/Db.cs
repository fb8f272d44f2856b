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
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
            return cmd;
        }

        static NpgsqlConnection Open()
        {
            var conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["AccessWeb"].ConnectionString);
            conn.Open();
            return conn;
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
