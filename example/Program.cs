/*
 * Creates the named user if absent, then logs in with the given password and prints the result and
 * the user's stored Integral.
 */
using System;
using Model;

// What a front end does: usage NAME PASSWORD.
DAL.User userDAL = new DAL.User();
if (userDAL.GetModel(args[0]) == null)
{
    UserInfo user = new UserInfo();
    user.UserName = args[0];
    user.Password = args[1];
    userDAL.Create(user);
}

BLL.User userBLL = new BLL.User();
userBLL.UserDAL = userDAL;
Console.WriteLine("Login: " + userBLL.Login(args[0], args[1]));
Console.WriteLine("Integral: " + userDAL.GetModel(args[0]).Integral);
