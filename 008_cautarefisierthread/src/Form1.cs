/*
 * Writes a ten-line text file, then searches it for a word one line per worker thread and lists
 * where the word appears. The load button creates text.txt, and the search button opens it and
 * starts up to ten threads running cauta. Each thread reads the next line from the shared reader
 * sr, compares each space-separated word case-insensitively, increases nrapar and records the
 * position. The count button reports nrapar from the most recent search. Searching needs text.txt
 * to exist, since FileMode.Open does not create it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace cautare_fisier_thread
{
    public partial class Form1 : Form
    {
        StreamReader sr;
        /// <summary>
        /// Counts matches over every line of the last search and is reset when each search begins.
        /// </summary>
        int nrapar = 0;
        // The threads touch no control: they read the word from cuvant and leave their lines in
        // gasite, which the UI thread lists after each Join.
        string cuvant;
        List<string> gasite = new List<string>();
        public Form1()
        {
            InitializeComponent();
            labelInformatii.Text = "Programul asteapta indicatiile utilizatorului.";
        }

        private void buttonIesire_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonIncarcare_Click(object sender, EventArgs e)
        {
            // Overwrites text.txt with the lines "Linia 0" to "Linia 9".
            StreamWriter sw = new StreamWriter("text.txt");

            for (int i = 0; i < 10; i++)
            {
                sw.WriteLine("Linia {0}",i);
                sw.Flush();
            }
            sw.Close();


            labelInformatii.Text = "S-a incarcat fisierul!";
        }
        /// <summary>
        /// linie is only the 1-based number used in the report, while the text comes from sr's
        /// current position. For example, the first thread is started with 1 and reads "Linia 0",
        /// so a search for "linia" records "Linia 1, pozitia 1".
        /// </summary>
        void cauta(Object linie)
        {
            string line = sr.ReadLine();
            string[] cuvinte = line.Split(' ');



            for (int cuv = 0; cuv < cuvinte.Length; cuv++)
            {
                if (cuvinte[cuv].ToLower() == cuvant.ToLower())
                {
                    nrapar++;
                    string nl = "Linia " + linie.ToString() + ", pozitia " + (cuv+1);
                    gasite.Add(nl);
                }

            }
        }
        private void buttonCauta_Click(object sender, EventArgs e)
        {
            FileStream fs = new FileStream("text.txt", FileMode.Open, FileAccess.Read);
            Thread[] threads = new Thread[10];
            fs.Seek(0, SeekOrigin.Begin);
            sr = new StreamReader(fs);
            nrapar = 0;
            listBoxInformatii.Items.Clear();
            cuvant = textBoxCuvant.Text;

            // At most ten lines are searched, so any lines after the tenth are never read.
            for (int nrl = 0; nrl < 10 && !sr.EndOfStream; nrl++)
            {
                threads[nrl] = new Thread(new ParameterizedThreadStart(cauta));
                string mesaj1 = "Thread-ul " + (nrl + 1) + "  a inceput executia la " + DateTime.Now.Hour + ":"
                + DateTime.Now.Minute + ":" + DateTime.Now.Second;
                listBoxInformatii.Items.Add(mesaj1);
                threads[nrl].Start(nrl + 1);
                // Join keeps the threads in line order, each reading the next line.
                threads[nrl].Join();
                listBoxInformatii.Items.AddRange(gasite.ToArray());
                gasite.Clear();
                string mesaj2 = "Thread-ul " + (nrl + 1) + " a terminat executia la " + DateTime.Now.Hour + ":"
                + DateTime.Now.Minute + ":" + DateTime.Now.Second;
                listBoxInformatii.Items.Add(mesaj2);
            }
            fs.Close();

        }

        private void buttonAparitii_Click(object sender, EventArgs e)
        {
            // nrapar is 0 before any search or after a search with no match, so the no-occurrence
            // message appears in both cases.
            if (nrapar == 0)
                listBoxInformatii.Items.Add("Nu s-a inregistrat nici o aparitie a cuvantului!");
            else
                listBoxInformatii.Items.Add("Numarul de aparitii al cuvantului " + nrapar);
        }

    }
}
