using System;
using System.Diagnostics;
using System.IO;

namespace CStExe
{
    class CSharpToExe
    {
        static void Main(string[] args)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo(Path.Combine(Environment.CurrentDirectory, "bin" + Path.DirectorySeparatorChar + "exec.bat"));
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();

            Console.WriteLine("Starting CStExe...");

            var output = p.StandardOutput;
            while (!p.HasExited)
            {
                var l = output.ReadLine();
                if (l != null && l.Length > 0)
                {
                    Console.WriteLine(l);
                }
            }

            string rest;
            while ((rest = output.ReadLine()) != null)
            {
                if (rest.Length > 0)
                {
                    Console.WriteLine(rest);
                }
            }

            Console.WriteLine("CStExe exited successfully.");
        }
    }
}
