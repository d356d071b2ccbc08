using System;
using System.Data;
using System.IO;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace zp_Dao
{
    /// <summary>
    /// 数据访问基础类。Every dao reaches the SQLite database through this class: one connection
    /// string, commands with parameters, and DataSets whose table is named after the table the
    /// rows come from.
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>
        /// 数据库连接字符串。The caller sets it before the first call to point the daos at a
        /// database file.
        /// </summary>
        public static string connectionString = "Data Source=zp.db";

        /// <summary>
        /// 打开一个连接。A database without the table zp_User is new, and gets the tables and
        /// lookup rows of the schema script embedded in this assembly.
        /// </summary>
        public static SqliteConnection GetConnection()
        {
            SqliteConnection conn = new SqliteConnection(connectionString);
            conn.Open();
            SqliteCommand cmd = new SqliteCommand("select count(*) from sqlite_master where type='table' and name='zp_User'", conn);
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
            {
                using (Stream s = typeof(DbHelperSQL).Assembly.GetManifestResourceStream("zp_Dao.zp_Schema.sql"))
                using (StreamReader reader = new StreamReader(s))
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    new SqliteCommand(reader.ReadToEnd(), conn, trans).ExecuteNonQuery();
                    trans.Commit();
                }
            }
            return conn;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqliteParameter[] cmdParms)
        {
            using (SqliteConnection conn = GetConnection())
            {
                return PrepareCommand(conn, SQLString, cmdParms).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果的第一行第一列；没有结果时返回null
        /// </summary>
        public static object GetSingle(string SQLString, params SqliteParameter[] cmdParms)
        {
            using (SqliteConnection conn = GetConnection())
            {
                object obj = PrepareCommand(conn, SQLString, cmdParms).ExecuteScalar();
                return obj == DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行一条 count(*) 查询，计数大于0时返回true
        /// </summary>
        public static bool Exists(string SQLString, params SqliteParameter[] cmdParms)
        {
            return Convert.ToInt32(GetSingle(SQLString, cmdParms)) > 0;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet，其中的表名为 tableName
        /// </summary>
        public static DataSet Query(string SQLString, string tableName, params SqliteParameter[] cmdParms)
        {
            DataSet ds = new DataSet();
            Query(ds, SQLString, tableName, cmdParms);
            return ds;
        }

        /// <summary>
        /// 执行查询语句，把结果作为表 tableName 加入 ds
        /// </summary>
        public static void Query(DataSet ds, string SQLString, string tableName, params SqliteParameter[] cmdParms)
        {
            using (SqliteConnection conn = GetConnection())
            using (SqliteDataReader reader = PrepareCommand(conn, SQLString, cmdParms).ExecuteReader())
            {
                ds.EnforceConstraints = false;
                ds.Load(reader, LoadOption.OverwriteChanges, tableName);
            }
        }

        /// <summary>
        /// 执行查询语句，返回第一行对应的实体；没有记录时返回一个新实体，其ID为0
        /// </summary>
        public static T GetModel<T>(string SQLString, params SqliteParameter[] cmdParms) where T : new()
        {
            T model = new T();
            DataTable dt = Query(SQLString, typeof(T).Name, cmdParms).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return model;
            }
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (dt.Columns.Contains(p.Name) && dt.Rows[0][p.Name] != DBNull.Value)
                {
                    p.SetValue(model, Convert.ChangeType(dt.Rows[0][p.Name], p.PropertyType));
                }
            }
            return model;
        }

        /// <summary>
        /// 由实体生成参数：each public property becomes a parameter @property, a DateTime as text
        /// in the stored format.
        /// </summary>
        public static SqliteParameter[] GetParameters(object model)
        {
            PropertyInfo[] props = model.GetType().GetProperties();
            SqliteParameter[] parameters = new SqliteParameter[props.Length];
            for (int i = 0; i < props.Length; i++)
            {
                object value = props[i].GetValue(model);
                if (value is DateTime)
                {
                    value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                parameters[i] = new SqliteParameter("@" + props[i].Name, value);
            }
            return parameters;
        }

        private static SqliteCommand PrepareCommand(SqliteConnection conn, string cmdText, SqliteParameter[] cmdParms)
        {
            SqliteCommand cmd = new SqliteCommand(cmdText, conn);
            foreach (SqliteParameter parm in cmdParms)
            {
                if (parm.Value == null)
                {
                    parm.Value = DBNull.Value;
                }
                cmd.Parameters.Add(parm);
            }
            return cmd;
        }
    }
}
