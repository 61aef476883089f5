/*
 * Declares the user store's operations: create, update, lookup by name or ID, and delete.
 */
using Model;
namespace DAL
{
    public interface IUser
    {
        UserInfo Create(UserInfo user);
        void Update(UserInfo user);
        UserInfo GetModel(string userName);
        UserInfo GetModel(int userId);
        void DeleteUser(int uid);
    }
}
