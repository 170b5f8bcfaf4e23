/*
 * An ApplicationException that carries only a message, raised for user-related errors.
 */
using System;

namespace Miritro.Business.Utility
{
    public class InvalidUserException : ApplicationException
    {
        public InvalidUserException(string errMessage) : base(errMessage)
        {
            
        }
    }
}
