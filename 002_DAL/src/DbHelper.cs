using System;
using Microsoft.Data.Sqlite;

namespace DAL
{
    /// <summary>
    /// Opens connections to the database that ConnectionString names, and creates its tables there
    /// when they are missing.
    /// </summary>
    public class DbHelper
    {
        public static string ConnectionString = "Data Source=BackEnd.db";

        public static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(ConnectionString);
            conn.Open();
            Command(conn, "CREATE TABLE IF NOT EXISTS UserInfo (UserID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT, Password TEXT, LastLoginDate TEXT, Integral INTEGER);"
                + "CREATE TABLE IF NOT EXISTS Log (Id INTEGER PRIMARY KEY AUTOINCREMENT, ActionUserId INTEGER, Desription TEXT, CreateOn TEXT)").ExecuteNonQuery();
            return conn;
        }

        /// <summary>
        /// A command on conn whose values go in as the parameters @0, @1, ...
        /// </summary>
        public static SqliteCommand Command(SqliteConnection conn, string sql, params object[] values)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        public static object Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            {
                return Command(conn, sql, values).ExecuteScalar();
            }
        }
    }
}
