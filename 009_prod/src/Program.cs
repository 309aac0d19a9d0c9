/*
 * Runs a producer/consumer demo in which Main starts twenty threads, each picked at random to
 * either enqueue a string into a shared queue or dequeue one from it. Both paths take one named
 * system mutex and hold it through a 200 ms sleep, so the threads touch the queue one at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace prod
{

    class Program
    {
        /// <summary>
        /// The 100 is only the initial capacity, and the queue grows past it if needed.
        /// </summary>
        static Queue<string> coada = new Queue<string>(100);

        // MUTEX
        private const string MutexName = "LocalMutex";

       
        
        public delegate void threadDelegate(string message);

        private static Mutex localMutex;


        static void Main(string[] args)
        {
            localMutex = null;
            localMutex = new Mutex(false, MutexName);

            try
            {
                localMutex = Mutex.OpenExisting(MutexName);
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                Console.WriteLine("Mutex is Null!");
            }

            if (localMutex == null)
            {
                localMutex = new Mutex(false, MutexName);
            }
            Thread t1;
            Thread t2;

            var rnd = new Random();
            for (int i = 0; i < 20; ++i)
            {
                // Next(0, 2) returns 0 or 1, so each thread has equal odds of being a writer or a
                // reader.
                var ruleta = rnd.Next(0, 2);
                if (ruleta == 0)
                {
                    t1 = new Thread(WriteToList);
                    t1.Start();
                }
                else
                {
                    t2 = new Thread(ReadFromList);
                    t2.Start();
                }

            }
            Console.ReadKey();


        }

        static void WriteToList()
        {
            // Waits up to 200000 ms for the mutex, and on timeout the thread ends without
            // enqueuing anything.
            if (localMutex.WaitOne(200000, false))
            {
                try
                {
                    coada.Enqueue("mar");
                    Console.WriteLine("am bagat un mar");
                    Thread.Sleep(200);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ERROR_WRITE  -> " + ex.Message);
                }
                finally
                {
                    // Releasing in finally frees the mutex for the next waiting thread even when
                    // the body throws.
                    localMutex.ReleaseMutex();
                }
            }
        }

        static void ReadFromList()
        {
            if (localMutex.WaitOne(200000, false))
            {
                try
                {
                    if (coada != null)
                    {
                        // Dequeue on an empty queue throws InvalidOperationException, which the
                        // catch below prints as ERROR_READ.
                        string ev = coada.Dequeue();
                        Console.WriteLine("s-a mancat un " + ev);
                        Thread.Sleep(200);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ERROR_READ  -> " + ex.Message);
                }
                finally
                {
                    localMutex.ReleaseMutex();
                }
            }
        }

    }
}
