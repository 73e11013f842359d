using System;

namespace Garrario.HelpDeskBus.DataObjects
{
    /// <summary>
    /// Thrown when a lookup by ID or name finds no record.
    /// </summary>
    public class DataObjectNotFoundException : System.Exception
    {
        public DataObjectNotFoundException(string Message)
            : base(Message)
        {
        }
    }
}
