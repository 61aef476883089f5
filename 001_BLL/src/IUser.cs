/*
 * Declares the credential check and login contract that BLL.User implements.
 */
namespace BLL
{
    public interface IUser
    {
        bool Validate(string name, string pwd);
        bool Login(string name, string pwd);
    }
}
