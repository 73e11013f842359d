/*
 * Declares an exception type with no members of its own; each constructor passes its arguments
 * unchanged to the matching Exception constructor.
 */
using System;

namespace Garrario.HelpDesk.Common
{
    public class WordRequiredException : Exception
    {
        public WordRequiredException()
        {
        }

        public WordRequiredException(string message) : base(message)
        {
        }

        public WordRequiredException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Restores the exception from serialized data by passing info and context to Exception.
        /// </summary>
        public WordRequiredException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
