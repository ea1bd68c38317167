/*
 * Runs read, write and delete delegates supplied by the caller, retrying on file errors. Each
 * public method wraps its delegate in a private helper class whose loop calls it, collects
 * IOException and UnauthorizedAccessException (plus SecurityException for writes) and sleeps after
 * each failure. On success, any earlier failures are logged as warnings. After the last failure
 * they are logged and thrown together in an AggregateException that carries the caller's message.
 * Other exception types are not caught and leave on the first attempt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading;
using Telririo.Common.Logging;

namespace Telririo.Framework.InputOutput
{
    public class FileAccess
    {
        /// <summary>
        /// The loops continue while the failure count is at most MAX_TRIES. Count 10 still allows
        /// another call, and count 11 stops, so one first attempt plus ten retries gives up to 11
        /// calls.
        /// </summary>
        private const int MAX_TRIES = 10;
        /// <summary>
        /// This fixed pause in milliseconds follows every failed attempt, including the last. A
        /// fully failing operation therefore sleeps 11 × 250 = 2,750 ms before throwing.
        /// </summary>
        private const int WAIT_FOR_RETRY_DELAY = 250;

        /// <summary>
        /// Action will be done 10 times with a delay of 250 miliseconds between each try. All exceptions are collected and logged when success happens or after last unsuccessful try.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static T ReadFile<T>(Func<T> func, string errorMessage)
        {
            // The delegate's result is returned unchanged. errorMessage is used only for the
            // warnings and for the final AggregateException.
            ReadFileWithRetry<T> readFile = new ReadFileWithRetry<T>(errorMessage, func);
            return readFile.Read();
        }

        /// <summary>
        /// Action will be done 10 times with a delay of 250 miliseconds between each try. All exceptions are collected and logged when success happens or after last unsuccessful try.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="errorMessage"></param>
        public static void WriteFile(Action action, string errorMessage)
        {
            var writeFile = new WriteFileWithRetry(errorMessage, action);
            writeFile.Write();
        }

        public static void DeleteFile(string fileName)
        {
            // DeleteAction checks for the file first, so a file that is missing, or vanishes
            // between retries, counts as success.
            var deleteFile = new DeleteFileWithRetry(string.Format("Could not delete file \"{0}\" after 10 attempts!", fileName), () => DeleteAction(fileName));
            deleteFile.Delete();
        }

        private static void DeleteAction(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }

        private class ReadFileWithRetry<T>
        {
            private readonly string _errorMessage;
            private readonly Func<T> _func;

            /// <summary>
            /// The logger is created per helper instance but uses FileAccess as its category, so
            /// all three helpers log under the same name.
            /// </summary>
            private readonly LogService _log = new LogService(typeof(FileAccess));

            public ReadFileWithRetry(string errorMessage, Func<T> func)
            {
                _errorMessage = errorMessage;
                _func = func;
            }

            /// <summary>
            /// Success returns at once. The loop condition is checked only after a failure has been
            /// recorded.
            /// </summary>
            public T Read()
            {
                List<Exception> exceptions = new List<Exception>();
                do
                {
                    try
                    {
                        T result = _func();
                        // This also runs on a first-try success, where the empty list makes it log
                        // nothing.
                        LogExceptions(exceptions);
                        return result;
                    }
                    catch (IOException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                } while (exceptions.Count <= MAX_TRIES);

                LogExceptions(exceptions);
                _log.Error("The file cound not be accessed!");
                // The inner exceptions are in attempt order, one per failed call.
                throw new AggregateException(_errorMessage, exceptions);
            }

            private void LogExceptions(ICollection<Exception> exceptions)
            {
                if (exceptions.Any())
                {
                    _log.WarnFormat("The file cound not be read with the first try, {0} attempts were done.", exceptions.Count);
                    // The attempt count is logged first, then each distinct exception separately
                    // under the caller's message.
                    exceptions.Distinct().ToList().ForEach(e => _log.Warn(_errorMessage, e));
                }
            }
        }

        private class WriteFileWithRetry
        {
            private readonly string _errorMessage;
            private readonly Action _action;

            private readonly LogService _log = new LogService(typeof(FileAccess));

            public WriteFileWithRetry(string errorMessage, Action action)
            {
                _errorMessage = errorMessage;
                _action = action;
            }

            /// <summary>
            /// Uses the same retry scheme as Read, but additionally retries on SecurityException.
            /// </summary>
            public void Write()
            {
                List<Exception> exceptions = new List<Exception>();
                do
                {
                    try
                    {
                        _action();
                        LogExceptions(exceptions);
                        return;
                    }
                    catch (IOException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (SecurityException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                } while (exceptions.Count <= MAX_TRIES);

                LogExceptions(exceptions);
                _log.Error("The file cound not be written!");
                throw new AggregateException(_errorMessage, exceptions);
            }

            private void LogExceptions(ICollection<Exception> exceptions)
            {
                if (exceptions.Any())
                {
                    _log.WarnFormat("The file cound not be written with the first try, {0} attempts were done.", exceptions.Count);
                    exceptions.Distinct().ToList().ForEach(e => _log.Warn(_errorMessage, e));
                }
            }
        }

        private class DeleteFileWithRetry
        {
            private readonly string _errorMessage;
            private readonly Action _action;

            private readonly LogService _log = new LogService(typeof(FileAccess));

            public DeleteFileWithRetry(string errorMessage, Action action)
            {
                _errorMessage = errorMessage;
                _action = action;
            }

            /// <summary>
            /// Uses the same retry scheme as Read and retries only on IOException and
            /// UnauthorizedAccessException.
            /// </summary>
            public void Delete()
            {
                List<Exception> exceptions = new List<Exception>();
                do
                {
                    try
                    {
                        _action();
                        LogExceptions(exceptions);
                        return;
                    }
                    catch (IOException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        exceptions.Add(e);
                        Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                } while (exceptions.Count <= MAX_TRIES);

                LogExceptions(exceptions);
                _log.Error("The file cound not be deleted!");
                throw new AggregateException(_errorMessage, exceptions);
            }

            private void LogExceptions(ICollection<Exception> exceptions)
            {
                if (exceptions.Any())
                {
                    _log.WarnFormat("The file cound not be deleted with the first try, {0} attempts were done.", exceptions.Count);
                    exceptions.Distinct().ToList().ForEach(e => _log.Warn(_errorMessage, e));
                }
            }
        }
    }
}
