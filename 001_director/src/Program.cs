using System;
using System.Text;
using System.IO;
using System.Threading;


/* Task. Implement a program that erases all the contents of a directory.
Erasing contents presupposes deleting all subdirectories and all files, maintaining a hierarchical structure. 
Deleting can be logical (zero-ing) or physical (using OS API calls to erase the physical files).
File erasing should be synchronous.
Non-empty directory removal should be asynchronous (use multiple threads based on hierarchical structure).
After removing all content, «Directory not empty» exception should not happen.
Create a test directory structure to test your program.
*/

namespace director
{
    class Program
    {

        public delegate void threadDelegate(String message);
        private static event threadDelegate unEvent;

        static void Main(string[] args)
        {
            bool isValidPath = false;
            string path = "";
            // Loops until an existing folder is entered, "q" is typed or the input ends; "q"
            // matches no folder only when it does not exist as a relative path.
            while (!isValidPath && path != "q" && path != null)
            {
                Console.WriteLine("Directory Path: (q to exit)");
                path = Console.ReadLine();
                isValidPath = dirExists(path);
                if (isValidPath && dirIsEmpty(path))
                {
                    Console.WriteLine("Directory is empty. Files will be generated");
                    generator_fisiere(path);
                }
            }
            if(isValidPath){ 
            
                Console.WriteLine("The directory " + path + " has been found");
            }
            else
            {
                return;
            }

            String result = "";
            // Accepts only y, Y, n or N; any other answer asks again, and the end of the input
            // erases nothing.
            while (result != null && result != "n" && result != "N" && result != "Y" && result != "y")
            {
                Console.WriteLine("Erase all containt of directory? " +  path + " ?  (y/n)");
                result = Console.ReadLine();
            }

            // Subscribed once, before any file thread raises the event, so each message is printed once.
            unEvent += new threadDelegate(afisare_mesaj);
            if(result == "y" || result == "Y")
                stergere(path);

            Console.WriteLine("Press any key to exit");
            Console.ReadKey();
        }

        //Verify if the entered directory exists
        private static bool dirExists( String path )
        {
            return Directory.Exists(path);
        }

        //Verify if the directory is empty or not
        private static bool dirIsEmpty(String path)
        {
            String[] files = Directory.GetFiles(path);
            var directories = Directory.GetDirectories(path);

            if (files.Length > 0 || directories.Length > 0)
                return false;

            return true;
        }

        //Erasing all the files from directory 
        private static void stergere(String path)
        {
            if (!dirExists(path))
                Console.WriteLine("No directory available");
            if(dirIsEmpty(path))
                Console.WriteLine("Directory " + path + " empty");
            //Options for deleting
            var files = Directory.GetFiles(path);
            // One thread per file; file threads are started and never joined, so this method can
            // return before the files are gone.
            Thread[] deleteT = new Thread[files.Length];

            //Deleting each file 
            for (int i = 0; i < files.Length; i++)
            {
                deleteT[i] = new Thread(sterge_fisier);
                deleteT[i].Start(files[i]);

            }

            //Read the subsequent directories
            String[] dirs = Directory.GetDirectories(path);
            Thread[] auxT = new Thread[dirs.Length];

            for (int i = 0; i < dirs.Length; i++)
            {
                // Recursion runs first, so every deeper folder already has its own file and folder
                // threads started before this folder's waiting thread begins.
                stergere(dirs[i]);
                auxT[i] = new Thread(stergere_director);
                auxT[i].Start(dirs[i]);
            }

        }


        //Delete each file in two steinges 
        private static void sterge_fisier(Object path)
        {
            //Logical Delete , Phisical Delede 
            stergere_logica(path as string);
            // Every file thread raises this event, so messages from many threads interleave; each
            // line carries the managed thread id to tell them apart.
            unEvent("logical erase " + path);

            stergere_fizica(path as string);
        }

        //Logical Delete 
        private static void stergere_logica(String path)
        {
            // Reads the whole file into memory and writes back the same length of zeros, so the
            // file size stays the same before it is deleted.
            var file = File.ReadAllBytes(path);
            for (int index = 0; index < file.Length; index++)
                file[index] = 0;
            File.WriteAllBytes(path, file);
        }

        //Phisical Delete 
        private static void stergere_fizica(String path)
        {
            File.Delete(path);
        }


        //Message thread 
        private static void afisare_mesaj(String message)
        {
            Console.WriteLine("[{0}] - {1}", Thread.CurrentThread.ManagedThreadId, message);
        }

        private static void stergere_director( Object path)
        {
            // Polls every 100 ms until file threads and nested calls have emptied this folder, so
            // Directory.Delete is not called on a non-empty folder; if an item can never be
            // removed, the loop never ends.
            while (Directory.GetFiles(path as string).Length != 0 || Directory.GetDirectories(path as string).Length != 0)
                Thread.Sleep(100);
            Directory.Delete(path as string);
        }

        //Generating some test files
        private static void generator_fisiere(String path)
        {
            // Creates 600 files of 300 bytes each, named "0fisier.txt" to "599fisier.txt".
            for (int i = 0; i < 600; i++)
            {
                StringBuilder numeFisier = new StringBuilder();
                numeFisier.Append(path);
                numeFisier.Append("/");
                numeFisier.Append(i);
                numeFisier.Append("fisier.txt");
                String file = numeFisier.ToString();

                // OpenOrCreate over an existing file keeps any bytes past 300.
                FileStream FS = File.Open(file, FileMode.OpenOrCreate, FileAccess.ReadWrite);

                byte[] destFile = new byte[300];
                // Casting to Byte wraps past 255, so index 256 is written as 0 and 299 as 43.
                for (int index = 0; index < 300; index++)
                    destFile[index] = (Byte)index;

                FS.Write(destFile, 0, 300);
                FS.Close();

            }
        }
    }
}
