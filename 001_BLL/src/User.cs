/*
 * Checks a name and password against the record from an injected DAL.IUser. On success, Login
 * stamps LastLoginDate, adds 5 to Integral, saves the record and writes a log entry. Login calls
 * Validate first, then fetches the record again for the update.
 */
using System;
using Model;
using DAL;
using Ninject;

namespace BLL
{
    public class User:IUser
    {
        private DAL.IUser userDAL;
        /// <summary>
        /// Ninject sets this through property injection, and Validate and Login use it without a
        /// null check.
        /// </summary>
        [Ninject.Inject]
        public DAL.IUser UserDAL
        {
            get { return userDAL; }
            set { userDAL = value; }
        }
        public bool Validate(string name, string pwd)
        {
            bool flag = false;

            UserInfo ui = UserDAL.GetModel(name);

            if (ui != null)
            {
                pwd = GetEncryptPassword(pwd);

                if (ui.Password == pwd) flag = true;
            }
            return flag;
        }
        public bool Login(string name, string pwd)
        {
            bool login = Validate(name, pwd);

            if (login)
            {
                // Validate found a record for this name, so ui is expected to be non-null here.
                UserInfo ui = UserDAL.GetModel(name);

                ui.LastLoginDate = DateTime.Now;
                ui.Integral = ui.Integral + 5;
                UserDAL.Update(ui);

                Model.Log log = new Model.Log();

                log.ActionUserId = ui.UserID;
                log.Desription = "每天登录获得5积分";
                log.CreateOn = DateTime.Now;

                BLL.Log.WriteLog(log);
            }

            return login;
        }

        private string GetEncryptPassword(string pwd)
        {
            return pwd;
        }
    }
}
