// Stand-in for the web-service client and the data server behind it: each request name is a view
// or function of stubs/server.sql, answered from PostgreSQL (connection "AccessWeb" in App.config).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using VELRANEX;

namespace AccessWeb
{
    public class AccessWeb
    {
        public enum ModeName
        {
            account, Account, BrandSaleRankRept, BudgetDiffRept, CommandText, CustomerOverdueRule, Database,
            Dictionary, DictionaryTypeSettingFromParaType, Frmdbpubselect, MN_CheckAccountQuery, NoModedefinition,
            Public, QUERY_BILLVSFUNDDIFF, SEL_CONDITION_NEW, StoreProceduce, Test, temporary, version67,
            报表接口, 对账单管理, 列表查询
        }

        public enum UpdateValue
        {
            Delete, ExecuteDataSetTypedParams, ExecuteNonQueryTypedParams, Insert, New, OutPut, execute, newAdd,
            optModeDelete, outCommit, outNoCommit, 件, 编辑
        }

        private static readonly string[] Operators = { "=", "<>", ">=", "<=", ">", "<", "like" };

        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["AccessWeb"].ConnectionString; }
        }

        private static string Quote(string tName)
        {
            return "\"" + tName.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 按检索条件查询视图或函数 tName。以一个 json 为参数的函数自己套用条件
        /// （[{Fieldname, Operator, Value}, ...]）；其余的以结果的栏位组成 WHERE
        /// </summary>
        public DataSet DownLoadDatasForFilter(ModeName tMode, string tName, List<SeekCondition> tConditions, LoadState tLoadState)
        {
            // "全部" (all) filters nothing.
            var entries = tConditions.SelectMany(c => c.Condlist).Where(p => p.Value != "全部").ToList();
            return Run(tName, conn =>
            {
                if (TakesConditions(conn, tName))
                {
                    var call = new NpgsqlCommand("select * from " + Quote(tName) + "(@conditions)", conn);
                    call.Parameters.Add(new NpgsqlParameter("@conditions", NpgsqlDbType.Json) { Value = JsonConvert.SerializeObject(entries) });
                    return Fill(call, tName);
                }
                string source = IsRelation(conn, tName) ? Quote(tName) : Quote(tName) + "()";
                DataTable columns = Fill(new NpgsqlCommand("select * from " + source + " limit 0", conn), tName).Tables[0];
                var cmd = new NpgsqlCommand("", conn);
                var where = new List<string>();
                foreach (SeekConditionParament p in entries)
                {
                    if (!columns.Columns.Contains(p.Fieldname))
                        throw new Exception("字段不存在：" + p.Fieldname);
                    string op = (p.Operator ?? "=").Trim().ToLower();
                    if (!Operators.Contains(op))
                        throw new Exception("不支持的运算符：" + p.Operator);
                    string param = "@p" + cmd.Parameters.Count;
                    string field = Quote(columns.Columns[p.Fieldname].ColumnName);
                    if (op == "like")
                    {
                        where.Add(field + "::text like '%' || " + param + " || '%'");
                        cmd.Parameters.Add(new NpgsqlParameter(param, NpgsqlDbType.Text) { Value = p.Value ?? "" });
                    }
                    else
                    {
                        where.Add(field + " " + op + " " + param);
                        cmd.Parameters.Add(new NpgsqlParameter(param, NpgsqlDbType.Unknown) { Value = p.Value ?? "" });
                    }
                }
                cmd.CommandText = "select * from " + source + (where.Count > 0 ? " where " + string.Join(" and ", where) : "");
                return Fill(cmd, tName);
            });
        }

        /// <summary>
        /// 以参数数组调用函数 tName
        /// </summary>
        public DataSet DownLoadDatasForArry(ModeName tMode, string tName, string[] tArgs, LoadState tLoadState)
        {
            return Run(tName, conn =>
            {
                var cmd = new NpgsqlCommand("", conn);
                for (int i = 0; i < tArgs.Length; i++)
                    cmd.Parameters.Add(new NpgsqlParameter("@p" + i, NpgsqlDbType.Text) { Value = (object)tArgs[i] ?? DBNull.Value });
                cmd.CommandText = "select * from " + Quote(tName) + "(" + string.Join(", ", cmd.Parameters.Select(p => p.ParameterName)) + ")";
                return Fill(cmd, tName);
            });
        }

        /// <summary>
        /// 以第一张表的每一行（json）调用函数 tName，返回各行的结果
        /// </summary>
        public DataSet UpDate(ModeName tMode, string tName, DataSet tData, UpdateValue tValue, LoadState tLoadState)
        {
            return Run(tName, conn =>
            {
                DataSet result = new DataSet();
                using (NpgsqlTransaction tran = conn.BeginTransaction())
                {
                    foreach (DataRow row in tData.Tables[0].Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        var values = tData.Tables[0].Columns.Cast<DataColumn>()
                            .ToDictionary(c => c.ColumnName, c => row.IsNull(c) ? null : row[c]);
                        var cmd = new NpgsqlCommand("select * from " + Quote(tName) + "(@row)", conn, tran);
                        cmd.Parameters.Add(new NpgsqlParameter("@row", NpgsqlDbType.Json) { Value = JsonConvert.SerializeObject(values) });
                        result.Merge(Fill(cmd, tName));
                    }
                    tran.Commit();
                }
                return result;
            });
        }

        private static bool IsRelation(NpgsqlConnection tConn, string tName)
        {
            var cmd = new NpgsqlCommand("select to_regclass(@n) is not null", tConn);
            cmd.Parameters.AddWithValue("@n", Quote(tName));
            return (bool)cmd.ExecuteScalar();
        }

        private static bool TakesConditions(NpgsqlConnection tConn, string tName)
        {
            var cmd = new NpgsqlCommand("select exists (select 1 from pg_proc where proname = @n and pronargs = 1 and proargtypes[0] = 'json'::regtype)", tConn);
            cmd.Parameters.AddWithValue("@n", tName);
            return (bool)cmd.ExecuteScalar();
        }

        private static DataSet Fill(NpgsqlCommand tCmd, string tName)
        {
            DataSet ds = new DataSet();
            new NpgsqlDataAdapter(tCmd).Fill(ds, tName);
            return ds;
        }

        private static DataSet Run(string tName, Func<NpgsqlConnection, DataSet> tWork)
        {
            try
            {
                using (var conn = new NpgsqlConnection(ConnectionString))
                {
                    conn.Open();
                    return tWork(conn);
                }
            }
            catch (PostgresException ex)
            {
                throw new Exception(tName + ": " + ex.MessageText, ex);
            }
        }
    }
}
