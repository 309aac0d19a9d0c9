/*
 * Checks the codes DataPacket derives from its data and an in-process XML round trip, then runs
 * the example program and looks for its packet, Membri and Ong output.
 */
using System.IO;
using System.Xml.Serialization;
using InfoPacket;
using Xunit;

public class InfoPacketTeste
{
    [Fact]
    public void DataPacket_CoduriSiDrumDusIntorsPrinXml()
    {
        var pachet = new DataPacket("sursa", "A");
        // Both codes are fixed for the data "A"; the float one is compared by exact equality.
        Assert.Equal(186, pachet.IntCoding);
        Assert.Equal(13.29f * 13.29f + 65, pachet.FloatCoding);

        var serializator = new XmlSerializer(typeof(DataPacket));
        var xml = new StringWriter();
        serializator.Serialize(xml, pachet);
        // The source name must be written as an endpoint attribute.
        Assert.Contains("endpoint=\"sursa\"", xml.ToString());
        var refacut = (DataPacket)serializator.Deserialize(new StringReader(xml.ToString()));
        Assert.Equal(pachet.ToString(), refacut.ToString());
    }

    [Fact]
    public void Exemplul_AfiseazaPachetulPrimit()
    {
        string iesire = Ajutor.Ruleaza("InfoPacketExemplu.exe", Ajutor.FolderNou(), "");
        Assert.Contains("from: exemplu,", iesire);
        Assert.Contains("data : Salut,", iesire);
        Assert.Contains("[Ana-50] [X,300]", iesire);
    }
}
