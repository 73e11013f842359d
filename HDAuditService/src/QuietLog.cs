/*
 * Discards every message; Start uses it when extended logging is off.
 */
namespace BTAuditService
{
    public class QuietLog:ILog
    {
        #region ILog Members

        public void WriteEntry(string message)
        {
        }

        #endregion
    }
}
