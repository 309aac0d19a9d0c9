/*
 * Console client that reads two interval bounds, passes them to a RemotableType whose activation
 * is set by client.config, then sends guesses and prints each reply until the reply is "gata".
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Numar;

public class Client
{
    public static void Main()
    {
        // Must run before RemotableType is constructed, so the config's registrations decide what
        // new creates.
        RemotingConfiguration.Configure("client.config");

        RemotableType obj = new RemotableType();
        String ret_string;
        int k;

        Console.WriteLine("Introduceti capetele intervalului pentru ghicitoare: \nNr. 1: ");
        // int.Parse throws on non-numeric input, ending the program.
        int inceput = int.Parse(Console.ReadLine());
        Console.WriteLine("Nr. 2: ");
        int sfarsit = int.Parse(Console.ReadLine());

        int ret_return = obj.Initializare(inceput, sfarsit);



        // Any result other than -1 or 0 skips both branches silently.
        if (ret_return == -1)
        {
            Console.WriteLine("eroare!");
        }

        else
            if (ret_return == 0)
        {

            do
            {
                Console.WriteLine("Test Numar: ");
                k = int.Parse(Console.ReadLine());
                ret_string = obj.Incercare(k);
                Console.WriteLine(ret_string);

            } while (ret_string != "gata");

        }

        Console.WriteLine("Done. Press Enter to exit...");
        Console.ReadLine();
    }
}
