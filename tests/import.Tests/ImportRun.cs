using System;
using System.Diagnostics;
using System.IO;

namespace contacts.Tests
{
    /// <summary>
    /// Starts import.exe under Mono as the README's start command does, against the client's
    /// stand-ins, and keeps what it printed and what the stand-in's contact list holds.
    /// </summary>
    public class ImportRun
    {
        public string Output;
        public string Error;
        public string[] Contacts;

        /// <summary>
        /// signinName null: the client is not there; empty: signed out. argument null: no argument.
        /// </summary>
        public static ImportRun Start(string argument, string signinName, string serviceId)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string contactsFile = Path.GetTempFileName();
            ProcessStartInfo start = new ProcessStartInfo("mono");
            start.Arguments = "\"" + Path.Combine(dir, "import.exe") + "\"" + (argument == null ? "" : " \"" + argument + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables["LD_LIBRARY_PATH"] = dir;
            start.EnvironmentVariables["COMMUNICATOR_CONTACTS"] = contactsFile;
            start.EnvironmentVariables.Remove("COMMUNICATOR_SIGNIN_NAME");
            start.EnvironmentVariables.Remove("COMMUNICATOR_SERVICE_ID");
            if (signinName != null)
                start.EnvironmentVariables["COMMUNICATOR_SIGNIN_NAME"] = signinName;
            if (serviceId != null)
                start.EnvironmentVariables["COMMUNICATOR_SERVICE_ID"] = serviceId;

            ImportRun run = new ImportRun();
            using (Process process = Process.Start(start))
            {
                process.ErrorDataReceived += (sender, e) => { if (e.Data != null) run.Error += e.Data + "\n"; };
                process.BeginErrorReadLine();
                run.Output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
            run.Contacts = File.ReadAllLines(contactsFile);
            File.Delete(contactsFile);
            return run;
        }

        /// <summary>
        /// Writes a contact list file with the given extension and returns its path.
        /// </summary>
        public static string WriteList(string extension, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
