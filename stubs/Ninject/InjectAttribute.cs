// Stand-in for the Ninject package, which no registry here serves: only the one member the code
// uses. There is no kernel; the caller sets BLL.User.UserDAL itself.
using System;

namespace Ninject
{
    public class InjectAttribute : Attribute
    {
    }
}
