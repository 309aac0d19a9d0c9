/*
 * Finds the byte positions where two equal-length files differ and writes them to list.xml. Main
 * splits the file into consecutive chunks of one random length and starts a thread running
 * comparare for each chunk, passing it the chunk's start and end offsets. Each thread reopens both
 * files, compares its chunk and appends mismatches to the shared list. Main joins every thread
 * before serializing that list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Xml.Serialization;

namespace p1exam
{
    class Program
    {
        static string path1 = "f1.txt";
        static string path2 = "f2.txt";
        static int size = 0;
        /// <summary>
        /// Chunk length, drawn in Main between 1 and the file size; cat counts the full chunks and
        /// rest the leftover bytes.
        /// </summary>
        static int random=0;
        static int cat = 0;
        static int rest = 0;
        static List<Differ> colectie = new List<Differ>();
        static Differ diferit = null;
        /// <summary>
        /// Compares one chunk of both files; interv is an int[2] holding the first and last byte
        /// offsets of the chunk (an empty chunk has last = first - 1).
        /// </summary>
        public void comparare(object interv)
        {
            int[] date = (int[])interv;
            Console.WriteLine("Pozitii in apel:"+ date[0] + " to " + date[1]);
		    // Locks the single Program instance that every thread shares, so whole chunk
		    // comparisons run one at a time.
		    lock(this)
            {
                   FileStream file1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                   FileStream file2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                   file1.Seek(date[0], SeekOrigin.Begin);
                   file2.Seek(date[0], SeekOrigin.Begin);
                   // Buffer length is last - first + 1, so an empty chunk (last = first - 1) reads
                   // nothing and the loop does not run.
                   byte[] text1 = new byte[date[1] - date[0]+1];
                   byte[] text2 = new byte[date[1] - date[0]+1];
                   file1.Read(text1, 0, text1.Length);
                   file2.Read(text2, 0, text2.Length);
                   for (int i=0;i<text1.Length;i++)
                   {
                       if (text1[i] != text2[i]) 
                       { 
                           diferit = new Differ();
                           diferit.Pozitie = date[0] + i;
                           diferit.Bit_diferit = text1[i];
                           lock (colectie)
                           { 
                               colectie.Add(diferit); 
                           }
                       }
                   }
                   file1.Close();
                   file2.Close();
            }
        }
        static void Main(string[] args)
        {
            Program ob = new Program();
            FileStream file1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
            FileStream file2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
            if (file1.Length == file2.Length)
            {
                Console.WriteLine("Sunt egale ca dimensiune!!!");
                size = (int)file1.Length;
                Random gen1 = new Random();
                random = gen1.Next(1, size + 1);
                int[] interval= new int[2];
                int i=0;
                // For size 10 and random 3, cat is 3 and rest is 1, giving chunks 0-2, 3-5, 6-8
                // and a tail chunk 9-9.
                cat = size / random;
                rest = size-random*cat;
                // Sized cat+2 because the tail chunk goes into slot cat+1, which leaves slot cat
                // null; the join loop skips nulls.
                Thread[] t=new Thread[cat+2];
                interval[0] = 0;
                for (i = 0; i < cat; i++)
                {
                    if (i != 0) interval[0] = interval[0] + random;
                    interval[1] = interval[0] + random - 1;
                    Console.WriteLine("Pozitii inainte de apel:" + interval[0] + " to " + interval[1]);
                    t[i] = new Thread(new ParameterizedThreadStart(ob.comparare));
                    // Clone gives each thread its own copy, because interval is changed on the
                    // next iteration.
                    t[i].Start(interval.Clone());
                }
                // The tail chunk starts just after the last full chunk. When rest is 0 it is
                // empty, for example start 10 and end 9.
                interval[0] = interval[1] + 1;
                interval[1] = interval[1] + rest;
                t[i + 1] = new Thread(new ParameterizedThreadStart(ob.comparare));
                t[i + 1].Start(interval.Clone());
                foreach (Thread th in t)
                {
                    if (th != null) th.Join();
                }
                XmlSerializer serializer = new XmlSerializer(typeof(List<Differ>));
                TextWriter text=new StreamWriter("list.xml");
                serializer.Serialize(text, colectie);
                text.Close();
            }
            else Console.WriteLine("Nu sunt egale ca dimensiune!!!");
            file1.Close();
            file2.Close();
            Console.ReadKey();
        }
    }
}
