using System;

public class Listener{
    public static void Main(){
        // Reads channels and service registrations from server.config; throws if the file is
        // missing or invalid.
        System.Runtime.Remoting.RemotingConfiguration.Configure("server.config");
        // Keep server object alive until Enter is pressed
        System.Console.WriteLine("Listening for requests. Press Enter to exit...");
        // Returning from Main ends the process and stops serving remote calls.
        System.Console.ReadLine();
    }
}
