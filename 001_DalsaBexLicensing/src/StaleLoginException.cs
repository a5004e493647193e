/*
 * Exception carrying a username; the two-argument constructor also uses that username as its
 * message and keeps the inner exception.
 */
using System;

namespace DalsaBex.Licensing
{
    public class StaleLoginException : Exception
    {
        public StaleLoginException(String username, Exception innerException) : base(username, innerException)
        {
            Username = username;
        }


        public StaleLoginException(String username)
        {
            Username = username;
        }

        public String Username { get; set; }
    }
}
