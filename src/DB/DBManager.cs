using System;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Core.Dev.DB
{
    /// <summary>
    /// 数据访问层: 连接串取自配置文件的 connectionStrings["Core"]
    /// </summary>
    public static class DBManager
    {
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["Core"].ConnectionString; }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        public static DataSet ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        /// <summary>
        /// 执行带绑定变量(:NAME)的查询
        /// </summary>
        public static DataSet ExecuteQuery(string sql, OracleParameter[] pars)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = CreateCommand(conn, CommandType.Text, sql, pars))
            {
                DataSet ds = new DataSet();
                new MySqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL, 返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(CommandType.Text, sql, null);
        }

        /// <summary>
        /// 执行SQL或存储过程(PKG.PROC), 输出参数的值写回各自的OracleParameter
        /// </summary>
        public static int ExecuteNonQuery(CommandType type, string text, OracleParameter[] pars)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = CreateCommand(conn, type, text, pars))
            {
                conn.Open();
                int rows = cmd.ExecuteNonQuery();
                for (int i = 0; pars != null && i < pars.Length; i++)
                {
                    if (pars[i].Direction == ParameterDirection.Input)
                        continue;
                    object value = cmd.Parameters[i].Value;
                    pars[i].Value = value == null || value == DBNull.Value
                        ? value
                        : Convert.ChangeType(value, pars[i].DbType == DbType.Int32 ? typeof(int) : typeof(string));
                }
                return rows;
            }
        }

        private static MySqlCommand CreateCommand(MySqlConnection conn, CommandType type, string text, OracleParameter[] pars)
        {
            MySqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = type;
            cmd.CommandText = type == CommandType.Text && pars != null ? Regex.Replace(text, @"(?<![\w:']):(?=[A-Za-z_])", "@") : text;
            for (int i = 0; pars != null && i < pars.Length; i++)
            {
                MySqlParameter p = new MySqlParameter("@" + pars[i].ParameterName, pars[i].Value ?? DBNull.Value);
                p.Direction = pars[i].Direction;
                if (pars[i].Direction != ParameterDirection.Input)
                    p.DbType = pars[i].DbType;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }
    }
}
