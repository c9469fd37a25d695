using System;

namespace TelreRo.Common
{
    // A specialized exception for when the language is not supported.
    public class UnsupportedLanguageException : System.ApplicationException
    {
        public UnsupportedLanguageException() : base() { }
        /// <summary>
        /// The message becomes Exception.Message; base(s) passes it through unchanged, so any text
        /// a caller shows to the user must be written here by the thrower.
        /// </summary>
        public UnsupportedLanguageException(string s) : base(s) { }
        /// <summary>
        /// Use this form when rethrowing so the lower-level failure stays reachable through
        /// InnerException.
        /// </summary>
        public UnsupportedLanguageException(string s, Exception ex) : base(s, ex) { }
    }

    /// <summary>
    /// Derives from ApplicationException rather than a database exception type, so handlers can
    /// tell a user's refusal apart from a connection failure.
    /// </summary>
    public class UserCancelledDatabaseUpdateException : System.ApplicationException
    {
        // A specialized exception for when the user has indicated not to update the database.
        public UserCancelledDatabaseUpdateException() : base() { }
        public UserCancelledDatabaseUpdateException(string s) : base(s) { }
        public UserCancelledDatabaseUpdateException(string s, Exception ex) : base(s, ex) { }
    }

    /// <summary>
    /// Kept separate from LocalDatabaseUnavailableException so callers can react differently to
    /// remote and local outages.
    /// </summary>
    public class RemoteDatabaseUnavailableException : System.ApplicationException
    {
        // A specialized exception for when the remote database is unavailable.
        public RemoteDatabaseUnavailableException() : base() { }
        public RemoteDatabaseUnavailableException(string s) : base(s) { }
        public RemoteDatabaseUnavailableException(string s, Exception ex) : base(s, ex) { }
    }

    public class LocalDatabaseUnavailableException : System.ApplicationException
    {
        // A specialized exception for when the local database is unavailable.
        public LocalDatabaseUnavailableException() : base() { }
        public LocalDatabaseUnavailableException(string s) : base(s) { }
        public LocalDatabaseUnavailableException(string s, Exception ex) : base(s, ex) { }
    }
}
