using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace on_ple.Tests
{
    /// <summary>HOME comes from test.runsettings; every test starts in a working folder of its own.</summary>
    [SetUpFixture]
    public class TestSetup
    {
        [OneTimeSetUp]
        public void Start()
        {
            Assert.That(MakeEnvironment.RootPath, Does.StartWith("/tmp/on_ple-tests-home/"));
        }
    }

    static class T
    {
        public static string Repo = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../.."));

        public static string Dir(params string[] parts)
        {
            string d = Path.Combine(Path.GetTempPath(), "on_ple_tests", Guid.NewGuid().ToString("N"), Path.Combine(parts));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>8 kHz, 8-bit mono silence: 8000 bytes a second.</summary>
        public static string Wav(string path, double seconds)
        {
            // Truncates, so 0.0001 s gives an empty data chunk.
            int n = (int)(8000 * seconds);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // Tags are written as char arrays because writing a string would add a length
                // prefix. The RIFF size counts what follows it: 4 for WAVE, 24 for fmt, 8 for the
                // data header, plus n. For 1.5 s that is 36 + 12000 = 12036.
                w.Write("RIFF".ToCharArray()); w.Write(36 + n); w.Write("WAVEfmt ".ToCharArray());
                // fmt chunk of 16 bytes: PCM, one channel, 8000 Hz, 8000 bytes a second, 1-byte
                // blocks, 8 bits.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write("data".ToCharArray()); w.Write(n); w.Write(new byte[n]);
            }
            return path;
        }

        /// <summary>A web stand-in serving root, and the program's requests sent to it as through http_proxy.</summary>
        public static void Web(string root)
        {
            // Port 0 lets the OS pick a free port; LocalEndpoint reports the one chosen.
            var listener = WebStub.WebServer.Start(0, root);
            WebRequest.DefaultWebProxy = new WebProxy("http://" + listener.LocalEndpoint);
        }

        /// <summary>The main window as main.Main starts it, with a clean on_ple.dat and the sample already there.</summary>
        public static main NewMain()
        {
            Directory.SetCurrentDirectory(Dir("cwd"));
            File.WriteAllBytes(Resource.sumpleName, new byte[0]);
            if (File.Exists(MakeEnvironment.EnvFilePath)) File.Delete(MakeEnvironment.EnvFilePath);
            return new main();
        }

        public static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                // The first match on name and argument count wins; overloads with equal counts are
                // not told apart.
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        public static object Get(object o, string field)
        {
            return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>Runs the UI thread's timers until the condition holds (at most 5 s).</summary>
        public static bool Pump(Func<bool> until)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // False means the 5 s ran out first.
            return until();
        }
    }
}
