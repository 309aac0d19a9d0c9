/*
 * Lists the local host's network interfaces, prints each one's details to the console and collects
 * them as retea records, with loopback interfaces recorded by name, description and type only. The
 * list is serialized to list.xml with XmlSerializer, read back with the same serializer and
 * printed record by record. After a key press, the raw XML file is printed. Each writer and reader
 * is closed before the file is opened again.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.IO;

namespace retea_xml
{
    class Program
    {
        static void Main(string[] args)
        {
            List<retea> lista_retea = new List<retea>();

            IPGlobalProperties ip = IPGlobalProperties.GetIPGlobalProperties();


            NetworkInterface[] interfete = NetworkInterface.GetAllNetworkInterfaces();
            Console.WriteLine("Interfete retea pentru {0}", ip.HostName);

            foreach (NetworkInterface n in interfete)
            {
                IPInterfaceProperties proprietati = n.GetIPProperties();
                Console.WriteLine("{0}:", n.Name);
                Console.WriteLine(" Descriere: {0}", n.Description);
                Console.WriteLine(" Interfata: {0}", n.NetworkInterfaceType);

                // Loopback records use the four-field constructor, so speed, status, MAC and DNS
                // stay null; XmlSerializer omits null string members, and they come back null
                // after reading.
                if (n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    lista_retea.Add(new retea(ip.HostName.ToString(), n.Name.ToString(), n.Description.ToString(), n.NetworkInterfaceType.ToString()));
                }
                else
                {
                    Console.WriteLine("Viteza: {0} bps", n.Speed);
                    Console.WriteLine("Stare: {0}", n.OperationalStatus);
                    Console.WriteLine("Adresa fizica (MAC):{0}", n.GetPhysicalAddress().ToString());
                    Console.WriteLine("Sufix DNS: {0}", proprietati.DnsSuffix);
                    Console.WriteLine("DNS activat : {0}", proprietati.IsDnsEnabled);
                    lista_retea.Add(new retea(ip.HostName.ToString(), n.Name.ToString(), n.Description.ToString(), n.NetworkInterfaceType.ToString(), n.Speed.ToString(), n.OperationalStatus.ToString(), n.GetPhysicalAddress().ToString(), proprietati.DnsSuffix.ToString(), proprietati.IsDnsEnabled.ToString()));
                }
            }

            Console.WriteLine("Incep serializarea...");

            // One serializer instance handles both writing and reading; it works on retea's public
            // read/write properties.
            var serializer = new XmlSerializer(typeof(List<retea>));
            var wfile = new StreamWriter("list.xml");
            serializer.Serialize(wfile, lista_retea);
            // Closing flushes the writer's buffer; without it list.xml could be incomplete when
            // reopened below.
            wfile.Close();

            Console.WriteLine("Termin serializarea...");
            Console.WriteLine("Incep deserializarea...");

            var rfile = new StreamReader("list.xml");

            // The cast is needed because Deserialize returns object; the result is a new list
            // built from the file, not the original one.
            List<retea> lista_citita = (List<retea>)serializer.Deserialize(rfile);
            rfile.Close();
            Console.WriteLine("Termin deserializarea...");
            Console.WriteLine("Printez rezultate...");

            foreach (var n in lista_citita)
            {
                // Write rather than WriteLine, because ToString already ends every field, the last
                // one included, with a newline.
                Console.Write(n);
            }
            Console.WriteLine("Press any key to continue ...");
            Console.ReadKey();
            Console.WriteLine("Printez fisier cu date serializate... ");
            StreamReader file = new StreamReader("list.xml");
            Console.WriteLine(file.ReadToEnd());
            file.Close();
        }
    }
}
