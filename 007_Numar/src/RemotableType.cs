/*
 * Runs a number-guessing game: Initializare picks a secret number, stored in a static field shared
 * by every instance, and Incercare compares guesses against it, with MarshalByRefObject letting
 * remote callers reach one hosting process.
 */
using System;

namespace Numar
{
    public class RemotableType : MarshalByRefObject
    {
        /// <summary>
        /// Stays 0 until Initializare succeeds.
        /// </summary>
        static int NumarulDeGhicit;
        public int Initializare(int min, int max)
        {
            // An empty or reversed range returns -1 and keeps the previous secret.
            if (!(min < max))
                return -1;
            else
            {
                Random r = new Random();
                // Next excludes max, so min 1, max 10 yields 1 through 9.
                NumarulDeGhicit = r.Next(min, max);
                return 0;
            }
        }
        public string Incercare(int test)
        {
            if (test == NumarulDeGhicit)
                return "gata";
            else
            {
                // A guess below the secret gets "mai mare", a guess above gets "mai mic".
                if(!(test >= NumarulDeGhicit))
                    return "mai mare";
                else
                    return "mai mic";
            }
        }
    }
}
