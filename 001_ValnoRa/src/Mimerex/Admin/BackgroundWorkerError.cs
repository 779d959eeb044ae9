using System;

namespace Mimerex.Admin
{
    /// <summary>
    /// A background worker's result when its job failed with an exception.
    /// </summary>
    public class BackgroundWorkerError
    {
        public Exception Exception;

        public BackgroundWorkerError(Exception exception)
        {
            Exception = exception;
        }
    }
}
