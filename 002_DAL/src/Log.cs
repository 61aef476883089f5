/*
 * Writes one log entry as a new Log row through DbHelper.Execute.
 */
namespace DAL
{
    public class Log
    {
        public void Create(Model.Log log)
        {
            DbHelper.Execute("INSERT INTO Log (ActionUserId, Desription, CreateOn) VALUES (@0, @1, @2)", log.ActionUserId, log.Desription, log.CreateOn);
        }
    }
}
