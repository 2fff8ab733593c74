/*
 * Launches ezBoxSim through start.sh, or socat for a silent pair, with a state file copied from
 * box.txt. It waits until the program's side of the port exists and stops the processes on
 * Dispose. State reads the state file, which ezBoxSim rewrites only when it carries out the flash
 * save.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace ez_Config.Tests
{
    /// <summary>
    /// Runs the device stand-in (stubs/ezBoxSim/start.sh) on a pseudo-terminal of its own, with a
    /// state file made from the default box.txt, or a silent pty pair with nothing behind it. The
    /// program's side is a file under the temporary folder unless a port name is given.
    /// </summary>
    public sealed class BoxSimulator : IDisposable
    {
        public static readonly string Root = FindRoot();

        public readonly string Port;
        public readonly string StateFile = Path.GetTempFileName();
        private readonly Process process;

        public BoxSimulator(bool silent = false, Func<string, string> editBox = null, string port = null)
        {
            Port = port ?? Path.Combine(Path.GetTempPath(), "ezbox-test-" + Guid.NewGuid().ToString("N"));
            string box = File.ReadAllText(Path.Combine(Root, "stubs", "ezBoxSim", "box.txt"));
            File.WriteAllText(StateFile, editBox == null ? box : editBox(box));

            ProcessStartInfo start = silent
                ? new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 PTY,link=" + Port + ".box,raw,echo=0")
                : new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "ezBoxSim", "start.sh") + "\" \"" + StateFile + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["EZBOX_PORT"] = Port;
            process = Process.Start(start);

            DateTime deadline = DateTime.Now.AddSeconds(30);
            if (silent)
            {
                // socat creates the link itself; the wait gives up after 30 seconds.
                while (!File.Exists(Port) && DateTime.Now < deadline)
                    System.Threading.Thread.Sleep(50);
            }
            else
            {
                string line;
                // Blocks until ezBoxSim prints its listening line or its output closes; the
                // deadline is not checked on this path.
                while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
                {
                }
            }
            if (!File.Exists(Port))
                throw new InvalidOperationException("the stand-in did not start");
        }

        public string State(string address)
        {
            return File.ReadAllLines(StateFile).Where(l => l.StartsWith(address + " ")).Select(l => l.Substring(address.Length + 1)).SingleOrDefault();
        }

        public void Dispose()
        {
            // The children are stopped first, because once the bash process is gone they can no
            // longer be found by its id.
            Process.Start("pkill", "-TERM -P " + process.Id).WaitForExit();
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            if (!process.WaitForExit(5000))
                process.Kill();
            File.Delete(StateFile);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binaries' folder to the solution folder; if none is found
            // above, dir becomes null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "ez_Config.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }
}
