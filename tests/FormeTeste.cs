/*
 * Creates the two Windows Forms inside the test process, types into text boxes found by name and
 * clicks buttons with PerformClick, then checks list boxes, labels and files. The sorting tests
 * check that the steps reach the list on the form's own thread and that an impossible range ends
 * with a message rather than hanging. The search test runs in a fresh current directory, which is
 * restored afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Formele create in proces (sub Xvfb) ca in Program.Main, butoanele apasate cu PerformClick.
/// </summary>
public class FormeTeste
{
    static T Control<T>(Form forma, string nume) where T : Control
    {
        // Find with true also searches nested controls; Single throws when the name matches no
        // control or more than one.
        return (T)forma.Controls.Find(nume, true).Single();
    }

    static void Apasa(Form forma, string buton)
    {
        Control<Button>(forma, buton).PerformClick();
    }

    [Theory]
    [InlineData(7)]
    [InlineData(16)]
    public void Sortare_UltimaLinieEsteVectorulCrescator_ResetGoleste(int n)
    {
        using (var forma = new sortare_thread_win.Form1())
        {
            forma.Show();
            bool afisatPeAltFir = false;
            // Records whether any raising of unEvent happened off the form's thread; |= keeps a
            // single true.
            forma.unEvent += v => afisatPeAltFir |= forma.InvokeRequired;
            Control<TextBox>(forma, "textBoxDimensiune").Text = n.ToString();
            Control<TextBox>(forma, "textBoxMinim").Text = "10";
            // The assertions expect values in 10..59, so the upper bound is exclusive: 16 distinct
            // values are drawn from 50 candidates.
            Control<TextBox>(forma, "textBoxMaxim").Text = "60";
            Apasa(forma, "buttonSortare");
            // Pasii sortarii ajung in lista prin bucla de mesaje a formei.
            Application.DoEvents();
            Assert.False(afisatPeAltFir);

            var lista = Control<ListBox>(forma, "listBox1");
            // The last list item is read as the final array of space-separated integers, trimmed
            // first.
            int[] ultima = lista.Items[lista.Items.Count - 1].ToString().Trim().Split(' ').Select(int.Parse).ToArray();
            // n distinct values means no value was drawn twice.
            Assert.Equal(n, ultima.Distinct().Count());
            Assert.All(ultima, x => Assert.InRange(x, 10, 59));
            Assert.Equal(ultima.OrderBy(x => x), ultima);

            Apasa(forma, "buttonReset");
            Assert.Empty(lista.Items);
            Assert.Equal("", Control<TextBox>(forma, "textBoxDimensiune").Text);
            Assert.Equal("", Control<TextBox>(forma, "textBoxMinim").Text);
            Assert.Equal("", Control<TextBox>(forma, "textBoxMaxim").Text);
        }
    }

    [Fact]
    public void Sortare_IntervalCuPreaPutineValori_SpuneSiNuSeBlocheaza()
    {
        // ultima is set on the form thread and read only after Join, which orders the write before
        // the read.
        string ultima = null;
        // Forma are firul ei, ca o bucla fara sfarsit sa nu blocheze testele.
        var fir = new Thread(() =>
        {
            using (var forma = new sortare_thread_win.Form1())
            {
                forma.Show();
                Control<TextBox>(forma, "textBoxDimensiune").Text = "5";
                Control<TextBox>(forma, "textBoxMinim").Text = "10";
                // With the exclusive upper bound, 10..14 holds only four values (10 to 13), fewer
                // than the five requested.
                Control<TextBox>(forma, "textBoxMaxim").Text = "14";
                Apasa(forma, "buttonSortare");
                ultima = Control<ListBox>(forma, "listBox1").Items.Cast<string>().Last();
            }
        });
        // A background thread keeps a hung form from holding the process alive, and Windows Forms
        // needs the STA apartment.
        fir.IsBackground = true;
        fir.SetApartmentState(ApartmentState.STA);
        fir.Start();
        Assert.True(fir.Join(30000), "Sortare nu s-a terminat");
        Assert.Equal("Intervalul nu are 5 valori distincte!", ultima);
    }

    [Fact]
    public void CautareFisier_IncarcaCautaSiNumaraAparitiile()
    {
        string inainte = Environment.CurrentDirectory;
        // text.txt is written to the current directory, so a fresh folder isolates it; finally
        // restores the previous directory.
        Environment.CurrentDirectory = Ajutor.FolderNou();
        try
        {
            using (var forma = new cautare_fisier_thread.Form1())
            {
                forma.Show();
                Apasa(forma, "buttonIncarcare");
                Assert.Equal("S-a incarcat fisierul!", Control<Label>(forma, "labelInformatii").Text);
                Assert.Equal(Enumerable.Range(0, 10).Select(i => "Linia " + i), File.ReadAllLines("text.txt"));

                var lista = Control<ListBox>(forma, "listBoxInformatii");
                bool listaPeAltFir = false;
                // Invalidated fires when the list changes, so InvokeRequired there shows whether
                // items were added from another thread.
                lista.Invalidated += (s, e) => listaPeAltFir |= lista.InvokeRequired;
                Control<TextBox>(forma, "textBoxCuvant").Text = "linia";
                Apasa(forma, "buttonCauta");
                var linii = lista.Items.Cast<string>().ToList();
                // The lowercase word is expected to match all ten capitalized lines, giving three
                // entries per thread: start, the hit, and end, in order 1 to 10.
                Assert.Equal(30, linii.Count);
                Assert.False(listaPeAltFir);
                for (int i = 1; i <= 10; i++)
                {
                    Assert.StartsWith("Thread-ul " + i + "  a inceput executia", linii[3 * i - 3]);
                    Assert.Equal("Linia " + i + ", pozitia 1", linii[3 * i - 2]);
                    Assert.StartsWith("Thread-ul " + i + " a terminat executia", linii[3 * i - 1]);
                }
                Apasa(forma, "buttonAparitii");
                Assert.Equal("Numarul de aparitii al cuvantului 10", lista.Items[lista.Items.Count - 1]);

                Control<TextBox>(forma, "textBoxCuvant").Text = "mere";
                Apasa(forma, "buttonCauta");
                // A word with no hit leaves only start and end entries, 10 × 2 = 20, so the
                // previous results must have been cleared.
                Assert.Equal(20, lista.Items.Count);
                Apasa(forma, "buttonAparitii");
                Assert.Equal("Nu s-a inregistrat nici o aparitie a cuvantului!", lista.Items[lista.Items.Count - 1]);
            }
        }
        finally
        {
            Environment.CurrentDirectory = inainte;
        }
    }
}
