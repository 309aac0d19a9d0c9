/*
 * Runs the console programs as separate mono processes through Ajutor, feeds answers on standard
 * input, and checks their output text and the files they leave in a fresh temporary folder. One
 * test keeps Listener.exe running while Client.exe plays against it, then checks that the client
 * fails after the listener exits. The other tests cover directory erasing and file generation by
 * director.exe, byte comparison by p1exam.exe, the interface XML written by retea_xml.exe, the
 * trace printed by prod.exe and file reading by Citire_Director.exe.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Xunit;

public class ConsolaTeste
{
    [Fact]
    public void Ghicitoarea_TreceDeLaClientLaListenerSiInapoi()
    {
        using (var listener = Ajutor.Porneste("Listener.exe", Ajutor.Bin))
        {
            // Reading the first line blocks until the listener prints its banner, so the client is
            // not started before the listener is ready.
            Assert.StartsWith("Listening for requests", listener.StandardOutput.ReadLine());
            // In [1, 2) numarul de ghicit este 1.
            string joc = Ajutor.Ruleaza("Client.exe", Ajutor.Bin, "1\n2\n0\n2\n1\n\n");
            // After the bounds 1 and 2 the guesses are 0, 2 and 1, so the regex requires "mai
            // mare", "mai mic" and "gata" in that order, with a prompt between each.
            Assert.Matches(new Regex(@"mai mare\s+Test Numar:\s+mai mic\s+Test Numar:\s+gata\s+Done"), joc);
            // Bounds 5 and 5 leave an empty range, so the client must report an error without ever
            // asking for a guess.
            string eroare = Ajutor.Ruleaza("Client.exe", Ajutor.Bin, "5\n5\n\n");
            Assert.Contains("eroare!", eroare);
            Assert.DoesNotContain("Test Numar", eroare);

            // The listener is expected to exit after one line on its input; the 20-second wait
            // fails the test if it keeps running.
            listener.StandardInput.WriteLine();
            Assert.True(listener.WaitForExit(20000));
        }
        // Fara Listener clientul nu are cu cine juca: obiectul este un proxy.
        string fara = Ajutor.Ruleaza("Client.exe", Ajutor.Bin, "1\n2\n1\n\n");
        Assert.Contains("RemotingException", fara);
        Assert.DoesNotContain("Test Numar", fara);
    }

    [Fact]
    public void Director_StergeArborele_OLiniePeFisier()
    {
        string folder = Ajutor.FolderNou();
        string[] fisiere = { "x.txt", "a/y.txt", "a/b/z.txt", "a/b/c/w.txt", "d/v.txt" };
        foreach (string f in fisiere)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, f)));
            File.WriteAllText(Path.Combine(folder, f), "continut");
        }
        // Two prompts of each kind are expected: the missing subfolder makes the path question
        // repeat, and the erase question is asked twice before the run goes on.
        string iesire = Ajutor.Ruleaza("director.exe", folder, folder + "/lipsa\n" + folder + "\nda\ny\n\n");

        Assert.Equal(2, Regex.Matches(iesire, "Directory Path").Count);
        Assert.Equal(2, Regex.Matches(iesire, "Erase all containt").Count);
        // The root folder itself must survive while every file and subfolder inside it is gone.
        Assert.True(Directory.Exists(folder));
        Assert.Empty(Directory.GetFileSystemEntries(folder));
        foreach (string f in fisiere)
            Assert.Single(Regex.Matches(iesire, "logical erase " + Regex.Escape(Path.Combine(folder, f)) + "\n"));
        // Five log lines in total means nothing else, such as a folder, was logged as erased.
        Assert.Equal(fisiere.Length, Regex.Matches(iesire, "logical erase").Count);
    }

    [Fact]
    public void Director_FolderGolPrimeste600Fisiere_NuIlLasa()
    {
        string folder = Ajutor.FolderNou();
        // Answering N after the path must leave the 600 generated files in place, which is why no
        // erase line may appear.
        string iesire = Ajutor.Ruleaza("director.exe", folder, folder + "\nN\n\n");
        Assert.Contains("Directory is empty. Files will be generated", iesire);
        Assert.Equal(600, Directory.GetFiles(folder).Length);
        Assert.Equal(300, new FileInfo(Path.Combine(folder, "599fisier.txt")).Length);
        Assert.DoesNotContain("logical erase", iesire);

        // With "q" as the only input, the second run must not report finding anything.
        Assert.DoesNotContain("has been found", Ajutor.Ruleaza("director.exe", folder, "q\n"));
    }

    [Fact]
    public void P1exam_ListeazaToateDiferenteleLaFiecareRulare()
    {
        string folder = Ajutor.FolderNou();
        byte[] f1 = System.Text.Encoding.ASCII.GetBytes("abcdefghijklmnopqrstuvwxyz0123456789");
        byte[] f2 = (byte[])f1.Clone();
        int[] diferente = { 0, 3, 7, 20, 35 };
        // f2 differs from f1 at five positions, including the first and the last of its 36 bytes.
        foreach (int d in diferente) f2[d] = (byte)'#';
        File.WriteAllBytes(Path.Combine(folder, "f1.txt"), f1);
        File.WriteAllBytes(Path.Combine(folder, "f2.txt"), f2);
        var serializator = new XmlSerializer(typeof(List<p1exam.Differ>));

        // Dimensiunea bucatilor este aleatoare: mai multe rulari incearca mai multe impartiri.
        for (int rulare = 0; rulare < 6; rulare++)
        {
            // list.xml is deleted before each run so a file left by the previous run cannot pass
            // the checks.
            File.Delete(Path.Combine(folder, "list.xml"));
            Assert.Contains("Sunt egale ca dimensiune!!!", Ajutor.Ruleaza("p1exam.exe", folder, "\n"));
            List<p1exam.Differ> lista;
            using (var fisier = File.OpenRead(Path.Combine(folder, "list.xml")))
                lista = (List<p1exam.Differ>)serializator.Deserialize(fisier);
            Assert.Equal(diferente, lista.Select(d => d.Pozitie).OrderBy(p => p));
            // Bit_diferit must hold f1's byte: at position 0 that is 'a', not '#'.
            Assert.All(lista, d => Assert.Equal(f1[d.Pozitie], d.Bit_diferit));
        }

        // A 10-byte f2 differs in size from the 36-byte f1, so the run must not write list.xml at
        // all.
        File.WriteAllBytes(Path.Combine(folder, "f2.txt"), new byte[10]);
        File.Delete(Path.Combine(folder, "list.xml"));
        Assert.Contains("Nu sunt egale ca dimensiune!!!", Ajutor.Ruleaza("p1exam.exe", folder, "\n"));
        Assert.False(File.Exists(Path.Combine(folder, "list.xml")));
    }

    [Fact]
    public void ReteaXml_ScrieCitesteSiAfiseazaInterfetele()
    {
        string folder = Ajutor.FolderNou();
        string iesire = Ajutor.Ruleaza("retea_xml.exe", folder, "\n");
        string xml = File.ReadAllText(Path.Combine(folder, "list.xml"));
        // Expects a loopback interface named lo among the serialized entries.
        Assert.Contains("<NumeInterfata>lo</NumeInterfata>", xml);
        Assert.Contains("<Interfata>Loopback</Interfata>", xml);
        int rezultate = iesire.IndexOf("Printez rezultate...");
        int fisier = iesire.IndexOf("Printez fisier cu date serializate...");
        // The results heading must come before the file heading; the lines lo, lo and Loopback
        // must appear consecutively between them.
        Assert.True(rezultate > 0 && fisier > rezultate);
        Assert.Contains("\nlo\nlo\nLoopback\n", iesire.Substring(rezultate, fisier - rezultate));
        Assert.Contains("<ArrayOfRetea", iesire.Substring(fisier));
    }

    [Fact]
    public void Prod_DouazeciDeActiuni_ErrorReadDoarPeCoadaGoala()
    {
        string iesire = Ajutor.Ruleaza("prod.exe", Ajutor.Bin, "\n");
        var actiuni = Regex.Matches(iesire, "am bagat un mar|s-a mancat un mar|ERROR_READ").Cast<Match>().ToList();
        // Exactly 20 actions must be printed, whatever their mix.
        Assert.Equal(20, actiuni.Count);
        // Mutex-ul le pune una dupa alta, deci coada se poate urmari din ce s-a afisat.
        int mere = 0;
        foreach (Match a in actiuni)
        {
            // Replays the trace: a put adds one apple, an eat needs at least one, and ERROR_READ
            // is accepted only at zero, so put, eat, ERROR_READ gives 1, then 0, and passes.
            if (a.Value == "am bagat un mar") mere++;
            else if (a.Value == "s-a mancat un mar") Assert.True(mere-- > 0);
            else Assert.Equal(0, mere);
        }
    }

    [Fact]
    public void CitireDirector_FolderGolPrimeste600Fisiere_FiecareEsteCitit()
    {
        string folder = Ajutor.FolderNou();
        // The program runs in Bin but is given the temp folder; the missing subfolder must trigger
        // a second prompt before 600 files are created there.
        string iesire = Ajutor.Ruleaza("Citire_Director.exe", Ajutor.Bin, folder + "/lipsa\n" + folder + "\n");
        Assert.Equal(2, Regex.Matches(iesire, "Introduceti calea").Count);
        Assert.Equal(600, Directory.GetFiles(folder).Length);
        // Each read line must end with the same fixed run of characters; group 1 captures the file
        // name token.
        var citite = Regex.Matches(iesire, @"\d+ (\S+) am citit inca 10 biti:\(\)\*\+,-\./0123456789:;<=>\?@\n")
            .Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        Assert.Equal(600, citite.Distinct().Count());
        // 600 distinct names over 600 matched lines means every file was read exactly once.
        Assert.Equal(600, citite.Count);
    }
}
