/*
 * Passes a Model.Log record to a new DAL.Log, which stores it through Create.
 */
using Model;

namespace BLL
{
    public class Log
    {
        public static void WriteLog(Model.Log log)
        {
            new DAL.Log().Create(log);
        }
    }
}
