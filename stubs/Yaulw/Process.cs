// Replaces the maker's Yaulw utility library (Yaulw.Process, Yaulw.Installer): process starting
// and, in place of the Windows service control manager that these machines lack, services run
// from a plain list.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Yaulw.Process
{
    /// <summary>
    /// Services are listed in the file services.list in this assembly's folder, one a line:
    /// "service name=command line" (e.g. "SynoLin CALVEZA Mobile Api Server=mono BeldaNor.CALVEZA.exe").
    /// Start runs the command in that folder and records its pid in "service name.pid" beside
    /// the list; a service runs while that process lives; stop sends it SIGTERM (mono-service
    /// then calls OnStop) and waits.
    /// </summary>
    public static class ServiceW
    {
        [DllImport("libc")]
        private static extern int kill(int pid, int sig);

        private static string Dir { get { return Path.GetDirectoryName(Yaulw.Assembly.AssemblyW.FileNPathOf(typeof(ServiceW).Assembly)); } }
        private static string PidFile(string ServiceName) { return Path.Combine(Dir, ServiceName + ".pid"); }

        private static string GetCommandLine(string ServiceName)
        {
            string list = Path.Combine(Dir, "services.list");
            if (System.IO.File.Exists(list))
                foreach (string line in System.IO.File.ReadAllLines(list))
                {
                    int i = line.IndexOf('=');
                    if (i > 0 && line.Substring(0, i).Trim() == ServiceName)
                        return line.Substring(i + 1).Trim();
                }
            return null;
        }

        private static System.Diagnostics.Process GetProcess(string ServiceName)
        {
            try
            {
                System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(int.Parse(System.IO.File.ReadAllText(PidFile(ServiceName)).Trim()));
                return p.HasExited ? null : p;
            }
            catch (Exception) { return null; }
        }

        /// <summary>Polls, since Mono cannot wait for a process that another process started.</summary>
        private static bool WaitForExit(System.Diagnostics.Process p, int nTimeoutInMS)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(nTimeoutInMS); !p.HasExited && DateTime.Now < end; )
                System.Threading.Thread.Sleep(100);
            return p.HasExited;
        }

        public static bool DoesServiceExist(string ServiceName)
        {
            return GetCommandLine(ServiceName) != null;
        }

        public static bool IsServiceRunning(string ServiceName)
        {
            return GetProcess(ServiceName) != null;
        }

        /// <summary>False when not listed, not startable, or ended within its first second.</summary>
        public static bool StartService(string ServiceName, int nTimeoutInSec)
        {
            string cmd = GetCommandLine(ServiceName);
            if (cmd == null)
                return false;
            if (IsServiceRunning(ServiceName))
                return true;
            string[] fileNArgs = cmd.StartsWith("\"") ? cmd.Substring(1).Split(new char[] { '"' }, 2) : cmd.Split(new char[] { ' ' }, 2);
            try
            {
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(new ProcessStartInfo(fileNArgs[0], (fileNArgs.Length > 1) ? fileNArgs[1].Trim() : "")
                {
                    UseShellExecute = false,
                    WorkingDirectory = Dir
                });
                System.IO.File.WriteAllText(PidFile(ServiceName), p.Id.ToString());
                return !WaitForExit(p, Math.Min(1000, nTimeoutInSec * 1000));
            }
            catch (Exception) { return false; }
        }

        /// <summary>Asks the process to end and waits up to the timeout; bForceKill then kills it.</summary>
        public static bool StopService(string ServiceName, bool bForceKill, int nTimeoutInSec)
        {
            if (!DoesServiceExist(ServiceName))
                return false;
            System.Diagnostics.Process p = GetProcess(ServiceName);
            if (p != null)
            {
                kill(p.Id, 15);
                bool bExited = WaitForExit(p, nTimeoutInSec * 1000);
                if (!bExited && bForceKill)
                {
                    p.Kill();
                    bExited = WaitForExit(p, nTimeoutInSec * 1000);
                }
                if (!bExited)
                    return false;
            }
            System.IO.File.Delete(PidFile(ServiceName));
            return true;
        }

        public static bool RestartService(string ServiceName, bool bForceKill, int nTimeoutInSec, int nWaitBeforeStartInSec)
        {
            if (!StopService(ServiceName, bForceKill, nTimeoutInSec))
                return false;
            System.Threading.Thread.Sleep(nWaitBeforeStartInSec * 1000);
            return StartService(ServiceName, nTimeoutInSec);
        }
    }

    public static class ProcessW
    {
    }

    public class PStartInfo
    {
        public ProcessStartInfo StartInfo;

        public static PStartInfo CreateProcess(string FileNameNPath, string args, string WorkingDir, bool bCreateNoWindow, ProcessWindowStyle style, bool bUseShellExecute)
        {
            return new PStartInfo { StartInfo = new ProcessStartInfo(FileNameNPath, args) { WorkingDirectory = WorkingDir, CreateNoWindow = bCreateNoWindow, WindowStyle = style, UseShellExecute = bUseShellExecute } };
        }
    }

    public static class PStarter
    {
        /// <summary>False when the process cannot be started (unless bThrowOnError).</summary>
        public static bool StartProcess(PStartInfo info, bool bWaitForExit, bool bThrowOnError)
        {
            try
            {
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(info.StartInfo);
                if (bWaitForExit)
                    p.WaitForExit();
                return true;
            }
            catch (Exception) when (!bThrowOnError) { return false; }
        }

        /// <summary>Runs the command line through the shell and returns its standard output.</summary>
        public static string RunDosCommand(string cmdline)
        {
            ProcessStartInfo psi = new ProcessStartInfo("/bin/sh", "-c \"" + cmdline.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
    }
}

namespace Yaulw.Installer
{
    using Yaulw.Process;

    public static class Common
    {
        /// <summary>Time since the machine started.</summary>
        public static TimeSpan GetSystemUpTime()
        {
            if (System.IO.File.Exists("/proc/uptime"))
                return TimeSpan.FromSeconds(double.Parse(System.IO.File.ReadAllText("/proc/uptime").Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture));
            return TimeSpan.FromMilliseconds((uint)Environment.TickCount);
        }

        /// <summary>Starts a setup program in its own folder; false when it cannot be started.</summary>
        public static bool PSetupSpwan(string SetupFileNameNPath, string param_s, bool bWaitForExit)
        {
            return PStarter.StartProcess(PStartInfo.CreateProcess(SetupFileNameNPath, param_s, Path.GetDirectoryName(SetupFileNameNPath), false, ProcessWindowStyle.Normal, false), bWaitForExit, false);
        }

        /// <summary>Stops the service, killing it if it has not ended within the timeout.</summary>
        public static bool StopService(string ServiceName, int nTimeoutInSec)
        {
            return ServiceW.StopService(ServiceName, true, nTimeoutInSec);
        }
    }
}
