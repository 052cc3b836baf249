// Stand-in for the update manager (RAUpdate_MainShell.exe): it updates nothing, it only reports
// the arguments it was started with, on the console and in RAUpdate_MainShell.log beside it.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        string s_Line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " RAUpdate_MainShell started with: " + string.Join(" ", args);
        Console.WriteLine(s_Line);
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RAUpdate_MainShell.log"), s_Line + Environment.NewLine);
    }
}
