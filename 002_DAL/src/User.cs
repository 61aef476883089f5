/*
 * Stores UserInfo records in the SQLite UserInfo table through DbHelper. Writes pass positional
 * @0..@n parameters to DbHelper.Execute. Both lookups share one private reader that builds a
 * record from the first matching row.
 */
using System;
using Microsoft.Data.Sqlite;
using Model;
namespace DAL
{
    public class User : IUser
    {

        /// <summary>
        /// Stores the passed record and returns it with its new UserID.
        /// </summary>
        public UserInfo Create(UserInfo user)
        {
            // The INSERT and last_insert_rowid() run as one batch, so the value returned is taken
            // as the new row's key and written back onto the passed object.
            user.UserID = Convert.ToInt32(DbHelper.Execute("INSERT INTO UserInfo (UserName, Password, LastLoginDate, Integral) VALUES (@0, @1, @2, @3); SELECT last_insert_rowid()",
                user.UserName, user.Password, user.LastLoginDate, user.Integral));

            return user;
        }

        public void Update(UserInfo user)
        {
            // @4 is the UserID that picks the row; if no row has that ID, the statement changes
            // nothing.
            DbHelper.Execute("UPDATE UserInfo SET UserName = @0, Password = @1, LastLoginDate = @2, Integral = @3 WHERE UserID = @4",
                user.UserName, user.Password, user.LastLoginDate, user.Integral, user.UserID);

        }
        /// <summary>
        /// The stored user with that name, or null when there is none.
        /// </summary>
        public UserInfo GetModel(string userName)
        {
            return GetModel("SELECT * FROM UserInfo WHERE UserName = @0", userName);
        }

        public UserInfo GetModel(int uid)
        {
            return GetModel("SELECT * FROM UserInfo WHERE UserID = @0", uid);
            
        }

        public void DeleteUser(int uid)
        {
            DbHelper.Execute("DELETE FROM UserInfo WHERE UserID = @0", uid);
        }

        private UserInfo GetModel(string sql, object value)
        {
            using (SqliteConnection conn = DbHelper.Open())
            using (SqliteDataReader reader = DbHelper.Command(conn, sql, value).ExecuteReader())
            {
                // Only the first row is read; further matches are ignored.
                if (!reader.Read()) return null;
                UserInfo ret = new UserInfo();
                // Columns are read by position, so the table's columns must stay in the order
                // UserID, UserName, Password, LastLoginDate, Integral.
                ret.UserID = reader.GetInt32(0);
                // The as cast gives null rather than throwing when the column holds NULL.
                ret.UserName = reader[1] as string;
                ret.Password = reader[2] as string;
                ret.LastLoginDate = reader.GetDateTime(3);
                ret.Integral = reader.GetInt32(4);
                return ret;
            }
        }
    }
}
