using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Serialization;
using InfoPacket;

namespace InfoPacketExemplu
{
    /// <summary>
    /// Exemplu: un DataPacket serializat in XML trece printr-un TcpClient pe loopback in
    /// dataBuffer-ul unui NetworkPacket si este citit inapoi; Membri si Ong sunt citite din XML.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            DataPacket pachet = new DataPacket("exemplu", "Salut");
            XmlSerializer serializator = new XmlSerializer(typeof(DataPacket));
            StringWriter xml = new StringWriter();
            serializator.Serialize(xml, pachet);
            byte[] date = Encoding.UTF8.GetBytes(xml.ToString());

            // Serverul asculta pe loopback, pe un port dat de sistem
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            TcpClient client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)server.LocalEndpoint).Port);
            NetworkPacket primit = new NetworkPacket();
            primit.thisClient = server.AcceptTcpClient();
            client.GetStream().Write(date, 0, date.Length);
            client.Close();

            // Citim pana cand clientul inchide conexiunea
            NetworkStream flux = primit.thisClient.GetStream();
            int citit = 0, n;
            while ((n = flux.Read(primit.dataBuffer, citit, primit.dataBuffer.Length - citit)) > 0)
                citit += n;
            primit.thisClient.Close();
            server.Stop();

            DataPacket refacut = (DataPacket)serializator.Deserialize(new StringReader(Encoding.UTF8.GetString(primit.dataBuffer, 0, citit)));
            Console.WriteLine("Primit " + citit + " octeti:");
            Console.Write(refacut);

            Membri membru = (Membri)new XmlSerializer(typeof(Membri)).Deserialize(
                new StringReader("<Membri><Membru>Ana</Membru><Cotizatie>50</Cotizatie></Membri>"));
            Ong ong = (Ong)new XmlSerializer(typeof(Ong)).Deserialize(
                new StringReader("<Ong><Membru>X</Membru><Fonduri>300</Fonduri></Ong>"));
            Console.WriteLine(membru + " " + ong);
        }
    }
}
