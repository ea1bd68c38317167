/*
 * Wraps one file name with helpers that check the name, strip characters not allowed in file
 * names, and read, write or delete the file. Those three operations go through helpers that retry
 * while the operation throws IOException or UnauthorizedAccessException, and writing also retries
 * SecurityException. Each helper sleeps after every failure and logs the earlier failures once the
 * operation succeeds. If the tries run out, it throws an AggregateException holding every failure.
 * Any other exception escapes at once without retry or logging.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Telririo.Common.Logging;

namespace Telririo.Framework.InputOutput
{
    public class TelririoFile
    {
        /// <summary>
        /// Limit on failures before giving up; the loop condition allows one try beyond it, eleven
        /// in all.
        /// </summary>
        private const int MAX_TRIES = 10;
        /// <summary>
        /// Pause in milliseconds after each failed try, including the last.
        /// </summary>
        private const int WAIT_FOR_RETRY_DELAY = 250;

        private readonly string _fileName;

        public TelririoFile(string fileName)
        {
            _fileName = fileName;
        }

        public bool IsValid
        {
            get
            {
                // The FileInfo constructor throws for a null, empty or malformed path, so the name
                // is valid when construction succeeds; whether the file exists is not checked.
                try
                {
                    var fi = new FileInfo(_fileName);
                    return true;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }

        public string CleanFileNameFromInvalidChars()
        {
            // Removes each disallowed character rather than replacing it; example on Windows:
            // "a|b.txt" becomes "ab.txt". The whole stored name is cleaned, so directory
            // separators in a path are removed too.
            return GetFilenameExpressionForInvalidChars().Replace(_fileName, "");
        }

        private static Regex GetFilenameExpressionForInvalidChars()
        {
            //Add more invalid Chars as needed.
            var invalidChars = new[]
            {
                Path.DirectorySeparatorChar,
                Path.PathSeparator
            };

            // The character class joins the platform's invalid file-name and path characters with
            // the directory separator and the path-list separator.
            var regPattern = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars()) + new string(invalidChars);

            // Regex.Escape makes a backslash in the list match literally inside the brackets; the
            // regex is rebuilt on every call.
            return new Regex(string.Format("[{0}]", Regex.Escape(regPattern)));
        }

        public T ReadFile<T>(System.Func<string, T> func, string errorMessage)
        {
            // The callback receives the file name and its result is returned; a new helper is
            // created for each call, so no retry state carries over.
            var reader = new ReadFileWithRetry<T>(errorMessage, _fileName, func);
            return reader.Read();
        }

        public void WriteFile(System.Action<string> action, string errorMessage)
        {
            var writer = new WriteFileWithRetry(errorMessage, _fileName, action);
            writer.Write();
        }

        public void DeleteFile()
        {
            // Deletion is wrapped in a parameterless action that uses the stored name.
            var deleter = new DeleteFileWithRetry(string.Format("Could not delete file \"{0}\" after {1} attempts!", _fileName, MAX_TRIES), DeleteAction);
            deleter.Delete();
        }

        private void DeleteAction()
        {
            // A missing file is treated as already deleted.
            if (File.Exists(_fileName))
            {
                File.Delete(_fileName);
            }
        }

        private class ReadFileWithRetry<T>
        {
            private readonly string _errorMessage;
            private readonly string _fileName;
            private readonly System.Func<string, T> _func;
            /// <summary>
            /// Each helper creates its own LogService, passing typeof(FileAccess).
            /// </summary>
            private readonly LogService _log = new LogService(typeof(FileAccess));

            public ReadFileWithRetry(string  errorMessage, string fileName, System.Func<string, T> func)
            {
                _errorMessage = errorMessage;
                _fileName = fileName;
                _func = func;
            }

            public T Read()
            {
                // Every failure is kept in this list, whose count also drives the loop.
                var exceptions = new System.Collections.Generic.List<System.Exception>();

                // Trace: failures one to ten leave the count at or below MAX_TRIES and loop again;
                // the eleventh makes it 11 and ends the loop.
                do
                {
                    try
                    {
                        var result = _func.Invoke(_fileName);
                        // Earlier failures are logged as warnings only once a try succeeds, just
                        // before the result is returned.
                        LogExceptions(exceptions);
                        return result;
                    }
                    catch (System.IO.IOException ioException)
                    {
                        exceptions.Add(ioException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (System.UnauthorizedAccessException unauthorizedAccessException)
                    {
                        exceptions.Add(unauthorizedAccessException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }

                } while (exceptions.Count <= MAX_TRIES);
                
                LogExceptions(exceptions);
                _log.Error("The file cound not be accessed!");
                // All collected exceptions become the inner exceptions, in the order they
                // occurred.
                throw new System.AggregateException(_errorMessage, exceptions);
            }   

            private void LogExceptions(System.Collections.Generic.ICollection<System.Exception> exceptions)
            {
                if (exceptions.Any())
                {
                    _log.WarnFormat("The file cound not be read with the first try, {0} attempts were done.", exceptions.Count);

                    // Distinct compares exception instances by reference, so each warning pairs
                    // the caller's message with one failure.
                    exceptions
                        .Distinct()
                        .ToList()
                        .ForEach(e => _log.Warn(_errorMessage, e));

                }
            }
        }

        /// <summary>
        /// Same retry scheme as reading, for an action that returns nothing, and it also retries
        /// SecurityException.
        /// </summary>
        private class WriteFileWithRetry
        {
            private readonly string _errorMessage;
            private readonly string _fileName;
            private readonly System.Action<string> _action;
            private readonly LogService _log = new LogService(typeof(FileAccess));

            public WriteFileWithRetry(string errorMessage, string fileName, System.Action<string> action)
            {
                _errorMessage = errorMessage;
                _fileName = fileName;
                _action = action;
            }

            public void Write()
            {
                var exceptions = new System.Collections.Generic.List<System.Exception>();

                do
                {
                    try
                    {
                        _action.Invoke(_fileName);
                        LogExceptions(exceptions);
                        return;
                    }
                    catch (System.IO.IOException ioException)
                    {
                        exceptions.Add(ioException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (System.Security.SecurityException securityException)
                    {
                        exceptions.Add(securityException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (System.UnauthorizedAccessException unauthorizedAccessException)
                    {
                        exceptions.Add(unauthorizedAccessException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }

                } while (exceptions.Count <= MAX_TRIES);

                LogExceptions(exceptions);
                _log.Error("The file cound not be written!");
                throw new System.AggregateException(_errorMessage, exceptions);
            }

            private void LogExceptions(System.Collections.Generic.ICollection<System.Exception> exceptions)
            {
                if (exceptions.Any())
                {
                    _log.WarnFormat("The file cound not be written with the first try, {0} attempts were done.", exceptions.Count);

                    exceptions
                        .Distinct()
                        .ToList()
                        .ForEach(e => _log.Warn(_errorMessage, e));
                }
            }
        }

        /// <summary>
        /// Same retry scheme for a parameterless action; here the file name appears only in the
        /// error message and inside the action.
        /// </summary>
        private class DeleteFileWithRetry
        {
            private readonly string _errorMessage;
            private readonly System.Action _action;
            private readonly LogService _log = new LogService(typeof(FileAccess));

            public DeleteFileWithRetry(string errorMessage, System.Action action)
            {
                _errorMessage = errorMessage;
                _action = action;
            }

            public void Delete()
            {
                var exceptions = new System.Collections.Generic.List<System.Exception>();

                do
                {
                    try
                    {
                        _action.Invoke();
                        LogExceptions(exceptions);
                        return;
                    }
                    catch (System.IO.IOException ioException)
                    {
                        exceptions.Add(ioException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }
                    catch (System.UnauthorizedAccessException unauthorizedAccessException)
                    {
                        exceptions.Add(unauthorizedAccessException);
                        System.Threading.Thread.Sleep(WAIT_FOR_RETRY_DELAY);
                    }

                } while (exceptions.Count <= MAX_TRIES);
                // Reached after the eleventh failure, as in reading.
                LogExceptions(exceptions);
                _log.Error("The file cound not be deleted!");
                throw new System.AggregateException(_errorMessage, exceptions);
            }

            private void LogExceptions(System.Collections.Generic.ICollection<System.Exception> exceptions)
            {
                if (exceptions.Any())
                {
                    _log.WarnFormat("The file cound not be deleted with the first try, {0} attempts were done.", exceptions.Count);

                    exceptions
                        .Distinct()
                        .ToList()
                        .ForEach(e => _log.Warn(_errorMessage, e));

                }
            }
        }
    }
}
