using System;
using Model;
namespace DAL
{
    public class User : IUser
    {

        /// <summary>
        /// Ignores the passed record entirely; every call returns a new instance with UserID 1, so
        /// callers cannot rely on the result reflecting their input.
        /// </summary>
        public UserInfo Create(UserInfo user)
        {
            UserInfo ret = new UserInfo();
            ret.UserID = 1;
            ret.UserName = "myName";
            ret.Password = "Passowrd";
            ret.LastLoginDate = DateTime.Now;
            ret.Integral = 0;

            return ret;
        }

        public void Update(UserInfo user)
        {
            

        }
        /// <summary>
        /// The name argument is never read; any name, including null or empty, yields the same
        /// admin record.
        /// </summary>
        public UserInfo GetModel(string userName)
        {
            UserInfo ret = new UserInfo();
            ret.UserID = 1;
            ret.UserName = "admin";
            ret.Password = "passowrd";
            ret.LastLoginDate = DateTime.Now;
            ret.Integral = 0;
            return ret;
        }

        public UserInfo GetModel(int uid)
        {
            UserInfo ret = new UserInfo();
            // Only the ID is echoed back; other fields stay fixed for every uid, even zero or
            // negative.
            ret.UserID = uid;
            ret.UserName = "myName";
            ret.Password = "Passowrd";
            ret.LastLoginDate = DateTime.Now;
            ret.Integral = 0;
            return ret;
            
        }

        public void DeleteUser(int uid)
        {
        }
    }
}
