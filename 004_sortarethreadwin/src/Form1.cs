    /*
     * Fills an array with distinct random integers from the entered range and sorts it by odd-even
     * transposition, with one worker thread per compared pair. Sortare builds v, shows it, then
     * runs N alternating phases. Each thread runs sort on one index and is joined before the next
     * one starts, so swaps happen one at a time. Every swap posts a copy of v back to the UI
     * thread, where afis adds it to the list as one line.
     */
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Threading;
namespace sortare_thread_win
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Made anew at each Sortare, with as many slots as the entered count.
        /// </summary>
        public int[] v = new int[15];
        /// <summary>
        /// Element count read at each Sortare; sort uses it to skip the last index.
        /// </summary>
        int N;
        public delegate void threadDelegate(int[] message);
        public event threadDelegate unEvent;
        public Form1()
        {
            InitializeComponent();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonSortare_Click(object sender, EventArgs e)
        {
            int i;

            N = int.Parse(textBoxDimensiune.Text);
            // With fewer than N values in [min, max) the loop below would never end.
            if (int.Parse(textBoxMaxim.Text) - int.Parse(textBoxMinim.Text) < N)
            {
                listBox1.Items.Add("Intervalul nu are " + N + " valori distincte!");
                return;
            }
            v = new int[Math.Max(N, 0)];
            for (i = 0; i < N;)
            {
                bool ok = true;
                Random X = new Random();
                // Next(max - min) + min gives a value in [min, max); for example, min 3 and max 7
                // give 3 to 6. A value already drawn leaves i unchanged, so the same slot is drawn
                // again.
                v[i] = X.Next((int.Parse(textBoxMaxim.Text) - (int.Parse(textBoxMinim.Text)))) + int.Parse(textBoxMinim.Text);
                for (int k = 0; k < i; k++)
                {
                    if (v[k] == v[i])
                        ok = false;

                }
                if (ok == true)
                    i++;
            }

            afis(v);
            Thread[] threads = new Thread[Math.Max(N / 2, 0)];
            // Removing before adding keeps afis attached once, however many times Sortare is
            // clicked.
            unEvent -= new threadDelegate(this.afis);
            unEvent += new threadDelegate(this.afis);

            // N phases of odd-even transposition sort N values: even phases compare the pairs
            // starting at 0, 2, 4 and odd phases those starting at 1, 3, 5.
            for (i = 0; i < N; i++)
            {
                if (i % 2 == 0)
                {
                    for (int z = 0; z < N / 2; z++)
                    {
                        threads[z] = new Thread(sort);
                        threads[z].Start(z * 2);
                        // The UI thread waits here, so a worker posting with BeginInvoke is not
                        // blocked; the lines it posts appear after this handler returns.
                        threads[z].Join();
                    }

                }
                else
                {
                    for (int z = 0; z < N / 2; z++)
                    {
                        threads[z] = new Thread(sort);
                        threads[z].Start(z * 2 + 1);
                        threads[z].Join();
                    }

                }
            }

        }
        void sort(object poz)
        {
            int aux;
            int pozitie = (int)poz;

            lock (v)
            {
                // The last index has no right neighbour; with N = 4 the odd phase starts threads
                // at 1 and 3, and 3 is skipped here.
                if (pozitie != N - 1)
                {
                    if (v[pozitie] > v[pozitie + 1])
                    {
                        aux = v[pozitie];
                        v[pozitie] = v[pozitie + 1];
                        v[pozitie + 1] = aux;


                        // The list is the UI thread's: afis runs there, later, on a copy of this step.
                        BeginInvoke(unEvent, v.Clone());
                    }
                }
            }

        }
        public void afis(int[] v)
        {
            string listaOrdonata = "";
            // Takes the count from the text box, not from the array's length.
            for (int i = 0; i < int.Parse(textBoxDimensiune.Text); i++)
            {
                listaOrdonata += (v[i].ToString() + " ");
            }
            listBox1.Items.Add(listaOrdonata);
        }
        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Clears the inputs and the list; v and N keep their last values until the next
            // Sortare.
            textBoxDimensiune.Text = "";
            textBoxMaxim.Text = "";
            textBoxMinim.Text = "";
            listBox1.Items.Clear();

        }


    }
}
