/*
 * Wraps a retrieval failure, prefixing the inner exception's message and keeping it as
 * InnerException. A null inner exception throws NullReferenceException while the message is built.
 */
using System;

namespace Garrario.HelpDeskBus.DataObjects
{
    public class DataObjectRetrievalException : System.Exception
    {
        public DataObjectRetrievalException(System.Exception RetrievalInnerException)
            : base("Retrieval Failed With Reason: " + RetrievalInnerException.Message, RetrievalInnerException)
        {
        }
    }
}
