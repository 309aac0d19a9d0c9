/*
 * Asks for a directory path until the user gives one that exists, types q, or input ends. An empty
 * directory is first filled with generated files. After a two-second pause, the program walks the
 * directory tree and starts one thread per file, and each thread prints that file's contents in
 * chunks. The calling thread never waits for these threads, so lines from different files
 * interleave in the console.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;

namespace Citire_Director
{
    class Program
    {
        public delegate void threadDelegate(string message);
        public static event threadDelegate unEvent;

        static void Main(string[] args)
        {
            bool existaCaleaData = false;
            String CaleDirector = "";

            // The loop stops at the first existing path, at "q", or when ReadLine returns null at
            // end of input.
            do
            {
                Console.WriteLine("\nIntroduceti calea spre director (sau q pentru a iesi din bucla): ");
                CaleDirector = Console.ReadLine();
                existaCaleaData = dirExists(CaleDirector);

                // An empty directory found here is filled in the same pass, so it already holds
                // the generated files when it is read later.
                if (existaCaleaData == true && dirIsEmpty(CaleDirector) == true)
                {
                    Console.WriteLine("\nDirectorul a fost gasit dar este gol, generez fisiere.");
                    generator_de_fisiere(CaleDirector);
                }
            }
            while (existaCaleaData != true && CaleDirector != "q" && CaleDirector != null) ;

            // Reaching this point with false means the user typed q or input ended.
            if (existaCaleaData == true)
            {
                Console.WriteLine("\nDirectorul " + CaleDirector + " a fost gasit.");
            }
            else
            {
                return;
            }

            Console.WriteLine("Peste 2 secunde incep citirea din directorul:" + CaleDirector);
            Thread.Sleep(2000);
            afisare(CaleDirector);

        }

        private static bool dirExists(String path)
        {
            if (Directory.Exists(path) == true)
            {
                return true;
            }
            return false;
        }

        private static bool dirIsEmpty(String path)
        {
            string[] directorsFound = Directory.GetDirectories(path);
            string[] filesFound = Directory.GetFiles(path);

            if (directorsFound.Length == 0 && filesFound.Length == 0)
            {
                return true;
            }
            return false;
        }

        private static void generator_de_fisiere(String path)
        {
            // Creates files named 0fis.txt through 599fis.txt, and each one gets the 25 byte
            // values 40 to 64.
            for (int i = 0; i < 600; i++)
            {
                StringBuilder fileName = new StringBuilder();

                fileName.Append(path);
                fileName.Append("/");
                fileName.Append(i);
                fileName.Append("fis.txt");

                // OpenOrCreate does not truncate, so an existing longer file keeps its bytes after
                // the first 25.
                FileStream fs = new FileStream(fileName.ToString(), FileMode.OpenOrCreate, FileAccess.ReadWrite);
                byte[] bytes = new byte[25];

                for (int j = 0; j < 25; j++)
                {
                    bytes[j] = (byte)(j + 40);
                }

                fs.Write(bytes, 0, 25);

                fs.Close();
            }
        }

        private static void afisare(String path)
        {
            string[] filesFound = Directory.GetFiles(path);
            string[] directorsFound = Directory.GetDirectories(path);

            // One thread per file at this level; the threads are started but never joined.
            Thread[] th = new Thread[filesFound.Length];

            for (int i = 0; i < filesFound.Length; i++)
            {
                th[i] = new Thread(new ParameterizedThreadStart(afisare_fisier));
                th[i].Start(filesFound[i]);
            }

            // Subdirectories recurse on the calling thread, so deeper files get their threads only
            // after every thread at this level has started.
            for (int j = 0; j < directorsFound.Length; j++)
            {
                afisare(directorsFound[j]);
            }
            }

        private static void afisare_fisier(Object obj)
        {
            String path = (String)obj;
            byte[] bytes = new byte[80];
            int citit = 0;
            // Every reader thread adds another handler to the shared static event, so the
            // subscriptions accumulate.
            unEvent += new threadDelegate(afisare_mesaj);

            FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read);
            fs.Seek(0, SeekOrigin.Begin);

            // Reads up to 80 bytes per pass; a 25-byte generated file gives one pass with citit
            // 25, and the next read returns 0 and ends the loop.
            while ((citit = fs.Read(bytes, 0, 80)) > 0)
            {
                Console.WriteLine(Thread.CurrentThread.ManagedThreadId + " " + path
                    + " am citit inca 10 biti:" + Encoding.UTF8.GetString(bytes, 0, citit));
                
                afisare_mesaj(path + " Inca 10 octeti.......");
            }

            fs.Close();
        }

        private static void afisare_mesaj(String message)
        {
            // The managed thread id shows which reader thread wrote each line.
            Console.WriteLine("[{0}] -{1}.", Thread.CurrentThread.ManagedThreadId, message);
        }
    }
}
