/*
 * Outcome of a deletion, where success simply means no exception was recorded.
 */
using System;

namespace Telririo.Framework.Files.Deletion
{
    internal class FileDeletionResult : IFileDeletionResult
    {
        public static FileDeletionResult Success
        {
            get
            {
                // Each access creates a new result holding no exception.
                return new FileDeletionResult(null);
            }
        }


        public bool IsSuccess
        {
            get
            {
                return Exception == null;
            }
        }

        public Exception Exception { get; }


        public FileDeletionResult(Exception exception)
        {
            Exception = exception;
        }
    }
}
