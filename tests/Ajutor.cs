using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Programele pornite ca procese (mono, folder temporar) si formele din acelasi proces nu se suprapun.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Porneste programele construite asa cum le porneste utilizatorul: mono X.exe in folderul lui,
/// cu raspunsurile pe intrarea standard.
/// </summary>
static class Ajutor
{
    public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

    public static string FolderNou()
    {
        string folder = Path.Combine(Path.GetTempPath(), "teste_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static Process Porneste(string exe, string folder)
    {
        ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, exe) + "\"");
        psi.WorkingDirectory = folder;
        psi.UseShellExecute = false;
        psi.RedirectStandardInput = true;
        psi.RedirectStandardOutput = true;
        psi.RedirectStandardError = true;
        return Process.Start(psi);
    }

    /// <summary>
    /// Da raspunsurile, asteapta sfarsitul programului si intoarce tot ce a scris.
    /// </summary>
    public static string Ruleaza(string exe, string folder, string raspunsuri)
    {
        using (Process p = Porneste(exe, folder))
        {
            var iesire = p.StandardOutput.ReadToEndAsync();
            var erori = p.StandardError.ReadToEndAsync();
            p.StandardInput.Write(raspunsuri);
            p.StandardInput.Close();
            if (!p.WaitForExit(120000))
            {
                p.Kill();
                Assert.Fail(exe + " nu s-a terminat: " + iesire.Result);
            }
            return iesire.Result + erori.Result;
        }
    }
}
