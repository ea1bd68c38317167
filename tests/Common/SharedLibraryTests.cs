/*
 * Tests for the shared libraries: translation lookup for an assembly marked with
 * TranslatedAssembly, exception policies, Lock and TwoPhaseLock monitors, deadlock detection by
 * LockWatchdog with real blocked threads, round trips through the XML and binary serializers, and
 * file and path helpers. The lock tests probe a monitor from a second thread, because Monitor is
 * reentrant and the owning thread could always enter again. The classes that touch the disk create
 * a uniquely named temp folder in a field initializer and delete it in Dispose. xUnit creates a
 * new instance for each test and disposes it afterwards, so every test gets a folder of its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Telririo.Base.Serializer;
using Telririo.Common.ExceptionHandling;
using Telririo.Common.LockService;
using Telririo.Framework.EnumerableExtensions;
using Telririo.Framework.Files;
using Telririo.Framework.InputOutput;
using Telririo.Translation;
using Xunit;

[assembly: TranslatedAssembly]

namespace Telririo.Tests.Common
{
    public class TranslationTests
    {
        [Fact]
        public void Translate_FindsKeyOfMarkedAssembly_AndAnswersAtKeyForMissingOne()
        {
            // The key comes from the translations of this test assembly, which the assembly-level
            // TranslatedAssembly attribute marks for lookup.
            Assert.Equal("Hallo", TranslationService.Instance.Translate("TestGreeting"));
            // An enum value is translated through its type together with the member.
            Assert.Equal("Rot", TranslationService.Instance.Translate(typeof(TestColor), TestColor.Red));
            // For a key with no translation the test expects the key with "@" in front of it, not
            // an exception.
            Assert.Equal("@NoSuchKey", TranslationService.Instance.Translate("NoSuchKey"));
        }

        /// <summary>
        /// Nested enum that serves only as the key source for the type-based Translate overload.
        /// </summary>
        public enum TestColor { Red }
    }

    public class ExceptionHandlerTests
    {
        [Fact]
        public void HandleException_InfoOnlyLogs_ErrorWrapsTheOriginal()
        {
            var original = new IOException("disk");

            // With the Info policy the handler reports false and gives out no exception, so the
            // caller has nothing to throw.
            Assert.False(ExceptionHandler.HandleException(original, ExceptionPolicy.Info, "info", out TelririoException none));
            Assert.Null(none);

            // With the Error policy it reports true and wraps the original as InnerException,
            // using the given text as the new message.
            Assert.True(ExceptionHandler.HandleException(original, ExceptionPolicy.Error, "wrapped", out TelririoCriticalException handled));
            Assert.Equal("wrapped", handled.Message);
            Assert.Same(original, handled.InnerException);

            // A null exception is rejected even though a policy and a text are given.
            Assert.Throws<ArgumentNullException>(() => ExceptionHandler.HandleException(null, ExceptionPolicy.Error, "x", out TelririoException _));
        }
    }

    public class LockTests
    {
        /// <summary>
        /// Returns true when some other thread holds obj. Monitor.TryEnter without a timeout
        /// returns at once, and a successful probe exits again so the check leaves no hold behind.
        /// </summary>
        private static bool TakenByOtherThread(object obj)
        {
            bool taken = false;
            var thread = new Thread(() =>
            {
                taken = Monitor.TryEnter(obj);
                if (taken)
                {
                    Monitor.Exit(obj);
                }
            });
            thread.Start();
            // Join makes sure the probe has finished and its write to taken can be seen before it
            // is read.
            thread.Join();
            return !taken;
        }

        [Fact]
        public void Lock_HoldsTheObjectUntilDisposed()
        {
            var obj = new object();
            using (new Lock(obj))
            {
                Assert.True(TakenByOtherThread(obj));
            }
            // After Dispose the monitor must be free again, so a Lock that never exited would fail
            // here.
            Assert.False(TakenByOtherThread(obj));
        }

        [Fact]
        public void TwoPhaseLock_TakesAllAndReleasesAll()
        {
            object a = new object(), b = new object();
            // Passes a twice and also a null. Because monitors count reentries, an a that was
            // entered twice but exited once would stay held, and the checks after the block would
            // catch that.
            using (new TwoPhaseLock(a, b, a, null))
            {
                Assert.True(TakenByOtherThread(a));
                Assert.True(TakenByOtherThread(b));
            }
            Assert.False(TakenByOtherThread(a));
            Assert.False(TakenByOtherThread(b));

            // The same type with a single object has to behave like a plain Lock.
            using (new TwoPhaseLock(a))
            {
                Assert.True(TakenByOtherThread(a));
            }
            Assert.False(TakenByOtherThread(a));
        }
    }

    public class LockWatchdogTests
    {
        [Fact]
        public void ProcessHasDeadlock_FindsTwoThreadsWaitingForEachOther()
        {
            object x = new object(), y = new object();
            var bothHold = new Barrier(2);
            // Each thread takes its first lock and then waits at the barrier until both hold
            // theirs, which guarantees the crossed wait x→y against y→x. They are background
            // threads so a stuck one cannot keep the test host alive, and catching
            // ThreadInterruptedException lets Interrupt end them quietly.
            Thread Take(object first, object second) => new Thread(() =>
            {
                try
                {
                    using (new Lock(first))
                    {
                        bothHold.SignalAndWait();
                        using (new Lock(second))
                        {
                        }
                    }
                }
                catch (ThreadInterruptedException)
                {
                }
            }) { IsBackground = true };

            // Baseline: before any thread starts, the process must show no deadlock.
            Assert.False(LockWatchdog.ProcessHasDeadlock());
            var a = Take(x, y);
            var b = Take(y, x);
            a.Start();
            b.Start();
            bool found = false;
            // Polls every 20 ms for up to 100 rounds (about 2 s), because the threads reach their
            // blocked state at a time the test cannot predict.
            for (int wait = 0; wait < 100 && !found; wait++)
            {
                Thread.Sleep(20);
                found = LockWatchdog.ProcessHasDeadlock();
            }
            // Interrupt wakes the threads blocked in Monitor.Enter. It runs before the assert so
            // they are released even when the check fails.
            a.Interrupt();
            b.Interrupt();
            Assert.True(found);
        }

        [Fact]
        public void ProcessHasDeadlock_EndsOnACycleThatLeavesOutTheFirstThread()
        {
            object x = new object(), y = new object(), z = new object();
            var go = new ManualResetEventSlim();
            Thread Take(object first, object second)
            {
                // Take returns only once the new thread holds its first lock, so the order of
                // creation fixes who holds what before go releases them all together.
                var holds = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    try
                    {
                        using (new Lock(first))
                        {
                            holds.Set();
                            go.Wait();
                            using (new Lock(second))
                            {
                            }
                        }
                    }
                    catch (ThreadInterruptedException)
                    {
                    }
                }) { IsBackground = true };
                thread.Start();
                holds.Wait();
                return thread;
            }

            // The first thread holds x and waits for y; the other two wait for each other.
            var threads = new[] { Take(x, y), Take(y, z), Take(z, y) };
            // Only now do all three threads try their second lock. Thread 2 (holds y, wants z) and
            // thread 3 (holds z, wants y) form the cycle, while thread 1 waits on y outside it.
            go.Set();
            bool found = false;
            for (int wait = 0; wait < 100 && !found; wait++)
            {
                Thread.Sleep(20);
                found = LockWatchdog.ProcessHasDeadlock();
            }
            foreach (var thread in threads)
            {
                thread.Interrupt();
            }
            foreach (var thread in threads)
            {
                // Each Join is bounded to 5 s so that a thread still alive after Interrupt cannot
                // hang the test.
                thread.Join(5000);
            }
            Assert.True(found);
        }
    }

    /// <summary>
    /// XmlRoot sets the root element name. XmlSerializer needs the public settable properties and
    /// the implicit parameterless constructor.
    /// </summary>
    [XmlRoot("Sample")]
    public class Sample
    {
        public string Name { get; set; }
        public int[] Values { get; set; }
    }

    public class SerializerTests : IDisposable
    {
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sertest." + Guid.NewGuid().ToString("N"))).FullName;

        [Fact]
        public void Xml_WriteRead_RoundTrip_AndReadStream()
        {
            IBaseXmlSerializer serializer = SerializerFactory.GetXmlSerializer();
            string path = Path.Combine(_dir, "sample.xml");
            // The write gets the object, its type and the target path.
            serializer.Write(new Sample { Name = "Kreuzung", Values = new[] { 1, 2 } }, typeof(Sample), path);

            Sample read = serializer.Read<Sample>(path);
            Assert.Equal("Kreuzung", read.Name);
            Assert.Equal(new[] { 1, 2 }, read.Values);
            // 0xEF would be the first byte of a UTF-8 byte order mark, so the file is expected to
            // start without one.
            Assert.NotEqual(0xEF, File.ReadAllBytes(path)[0]);

            // In-memory round trip: the object is serialized to bytes and read back from a stream
            // without touching a file.
            var fromStream = serializer.ReadStream<Sample>(new MemoryStream(serializer.ObjectToByteArray(read, typeof(Sample))));
            Assert.Equal("Kreuzung", fromStream.Name);
            // Reading a file that does not exist is expected to give null rather than throw.
            Assert.Null(serializer.Read<Sample>(Path.Combine(_dir, "missing.xml")));
        }

        [Fact]
        public void Binary_WriteRead_RoundTrip()
        {
            IBaseSerializer serializer = SerializerFactory.GetBinarySerializer();
            string path = Path.Combine(_dir, "sample.bin");
            serializer.Write(new[] { "a", "b" }, typeof(string[]), path);
            // The non-generic Read returns object, so the result is cast before it is compared.
            Assert.Equal(new[] { "a", "b" }, (string[])serializer.Read(typeof(string[]), path));
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }
    }

    public class FrameworkFileTests : IDisposable
    {
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fwtest." + Guid.NewGuid().ToString("N"))).FullName;

        [Fact]
        public void TelririoFile_WritesReadsAndDeletes()
        {
            var file = new TelririoFile(Path.Combine(_dir, "a.txt"));
            // WriteFile and ReadFile both hand the file name to the delegate and take a message
            // that is used when the action fails.
            file.WriteFile(name => File.WriteAllText(name, "inhalt", Encoding.UTF8), "write failed");
            Assert.Equal("inhalt", file.ReadFile(File.ReadAllText, "read failed"));
            file.DeleteFile();
            Assert.False(File.Exists(Path.Combine(_dir, "a.txt")));
        }

        [Fact]
        public void TelririoFile_GivesUpAfterRetriesOnIoErrors()
        {
            // The folder does not exist, so every read attempt throws DirectoryNotFoundException,
            // which is an IOException.
            var file = new TelririoFile(Path.Combine(_dir, "missing", "a.txt"));
            int calls = 0;
            Assert.Throws<AggregateException>(() => file.ReadFile<string>(name => { calls++; return File.ReadAllText(name); }, "read failed"));
            // Eleven calls: the first attempt plus ten retries. After that the failures come out
            // together as one AggregateException.
            Assert.Equal(11, calls);
        }

        [Fact]
        public void PathHelper_GetRelativePath()
        {
            string sep = Path.DirectorySeparatorChar.ToString();
            string a = Path.Combine(_dir, "a", "b");
            // From a/b, the file a/c/d.txt lies one level up and then down into c, giving
            // ../c/d.txt with the platform separator.
            Assert.Equal(".." + sep + "c" + sep + "d.txt", PathHelper.GetRelativePath(a, Path.Combine(_dir, "a", "c", "d.txt")));
            // A file directly inside the base yields just its name.
            Assert.Equal("e.txt", PathHelper.GetRelativePath(a, Path.Combine(a, "e.txt")));
        }

        [Fact]
        public void ToDisposable_DisposesTheStreamsThatWereUsed()
        {
            string file = Path.Combine(_dir, "s.txt");
            File.WriteAllText(file, "x");
            // Select is lazy, so the two FileStreams are opened only when ToList enumerates
            // through the wrapper. The test expects Dispose to close the streams that this
            // enumeration produced.
            var streams = new[] { file, file }.Select(File.OpenRead).ToDisposable();
            var used = streams.ToList();
            streams.Dispose();
            // A FileStream reports CanRead as false once it has been disposed.
            Assert.All(used, stream => Assert.False(stream.CanRead));
        }

        [Fact]
        public void LazyLoadingFile_MissingFileIsNotAvailable()
        {
            Assert.False(new LazyLoadingFile(new FileInfo(Path.Combine(_dir, "missing.bin"))).IsAvailable);
        }

        [Fact]
        public void GetRelativePath_BaseEndingWithSeparator()
        {
            string a = Path.Combine(_dir, "a");
            // A trailing separator on the base must not add an extra ".." level.
            Assert.Equal("e.txt", PathHelper.GetRelativePath(a + Path.DirectorySeparatorChar, Path.Combine(a, "e.txt")));
            string root = Path.GetPathRoot(_dir);
            // Seen from the drive root, the relative path is the folder's full path with the root
            // removed.
            Assert.Equal(_dir.Substring(root.Length), new TelririoPath(root).GetRelativePath(_dir));
        }

        [Fact]
        public void DirectoryHelper_DeleteDirectoryRecursiveReturnsTrue()
        {
            string dir = Path.Combine(_dir, "weg");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "x");
            // The folder holds both a subfolder and a file, so only a recursive delete can succeed
            // and report true.
            Assert.True(DirectoryHelper.DeleteDirectory(dir, true));
            Assert.False(Directory.Exists(dir));
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }
    }
}
