/*
 * Records where an exception was thrown as four values: the exception's Source, a debug hash of
 * the throwing method's assembly, that method's metadata token and the IL offset in it. The
 * internal constructor reads the top stack frame and gets the hash from AssemblyHeaderReader.
 * ToString joins the values with colons, and FromString parses that same order back.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Telririo.Common.Logging.HeaderReader;

namespace Telririo.Common.Logging
{
    public class ExceptionLogSymbols
    {
        public string Assembly { get; private set; }
        
        public string AssemblyHash { get; private set; }

        public int MethodPointer { get; private set; }

        public int StatementPointer { get; private set; }

        internal ExceptionLogSymbols(Exception exception)
        {
            Assembly = exception.Source;

            var stackTrace = new StackTrace(exception);
            
            // get last exception stack trace
            var stackFrame = stackTrace.GetFrame(0);
            MethodBase methodBase = stackFrame.GetMethod();

            MethodPointer = methodBase.MetadataToken;
            // This is an IL offset within the method, not a source line.
            StatementPointer = stackFrame.GetILOffset();

            // if get_method from stackFrame returns dynamic method - for instance in some reflection calls
            if (methodBase.DeclaringType == null)
            {
                // AssemblyHash then stays null, and ToString prints nothing between the colons,
                // for example "Src::100663297:12".
                return;
            }
            AssemblyHash = AssemblyHeaderReader.GetAssemblyHash(methodBase.DeclaringType.Assembly.Location);
        }

        private ExceptionLogSymbols()
        {
        }

        public static ExceptionLogSymbols FromString(string logedSource)
        {
            // Extra fields past the fourth are ignored, so "Lib:AB12:100663297:12" gives method
            // 100663297 and statement 12; a colon inside the first value would shift every later
            // field.
            string[] parsedLogSource = logedSource.Split(new[] {':'});
            if (parsedLogSource.Length < 4)
            {
                throw new ArgumentException("Provided source doesn't contain enough separators");
            }

            int methodPointer = 0;
            if (!int.TryParse(parsedLogSource[2], out methodPointer))
            {
                throw new ArgumentException("Provided parse method pointer");    
            }

            int statementPointer = 0;
            if (!int.TryParse(parsedLogSource[3], out statementPointer))
            {
                throw new ArgumentException("Provided parse line pointer");
            }

            return new ExceptionLogSymbols
            {
                Assembly = parsedLogSource[0],
                AssemblyHash = parsedLogSource[1],
                MethodPointer = methodPointer,
                StatementPointer = statementPointer
            };
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}:{2}:{3}", Assembly, AssemblyHash, MethodPointer, StatementPointer);
        }
    }
}
