/*
 * Exception for account-service failures. The code-and-message constructor also stores the pair in
 * Data under the code, so callers can find the code there.
 */
using System;

namespace WebAccounts
{
    public class ApiRequestException : Exception
    {
        public ApiRequestException()
        {

        }

        public ApiRequestException(string message)
            : base(message)
        {

        }

        public ApiRequestException(string code, string message)
        : base(message)
        {
            Data.Add(code, message);
        }

        public ApiRequestException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
