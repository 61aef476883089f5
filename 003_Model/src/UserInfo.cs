/*
 * Carries one user's data as a plain object. Each of its five properties reads and writes a
 * private field directly, with no validation, so any value, including null strings or negative
 * integers, is kept as given.
 */
using System;

namespace Model
{
   public class UserInfo
    {            
        private int userID;        

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// If LastLoginDate is never set, this stays DateTime.MinValue.
        /// </summary>
        private DateTime lastLoginDate;

        public DateTime LastLoginDate
        {
            get { return lastLoginDate; }
            set { lastLoginDate = value; }
        }
        
        private int integral;

        public int Integral
        {
            get { return integral; }
            set { integral = value; }
        }


    }
}
