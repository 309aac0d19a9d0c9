/*
 * Holds a message's source, text and creation time together with two rolling hashes of the text,
 * one int and one float, computed once in the two-argument constructor. The public parameterless
 * constructor and read-write properties let XmlSerializer rebuild an instance, with Source and
 * Timestamp written as attributes; the hashes are not recomputed when Data is later changed.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace InfoPacket
{
    public class DataPacket
    {
        #region Fields
        const int INTHASH = 11;
        const float FLOATHASH = 13.29f;
        string source;
        string timestamp;
        string data;
        int intCoding;
        float floatCoding;
        #endregion
        #region Cstor

        public DataPacket() {}

        /// <summary>
        /// Null data throws at data.Length after source and data are already set; empty data leaves
        /// intCoding at 11 and floatCoding at 13.29.
        /// </summary>
        public DataPacket(string source, string data)
        {
            this.source = source;
            this.data = data;
            this.intCoding = INTHASH;
            for(int i=0; i<data.Length; i++)
            {
                // For "AB": 11*11+65=186, then 186*11+66=2112; overflow wraps silently in the
                // default unchecked context.
                intCoding = (intCoding * INTHASH + data[i]);
            }

            this.floatCoding = FLOATHASH;
            for (int i = 0; i < data.Length; i++)
            {
                // Growth is geometric, so text of 34 or more characters pushes the value past
                // float range to infinity.
                floatCoding = (floatCoding * FLOATHASH + data[i]);
            }
            // Local time in the current culture's format, so the text differs between machines.
            this.timestamp = DateTime.Now.ToString();
        }
        #endregion
        #region Properties

        [XmlAttribute("endpoint")]
        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        [XmlAttribute("timestamp")]
        public string Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        public int IntCoding
        {
            get { return intCoding; }
            set { intCoding = value; }
        }

        public float FloatCoding
        {
            get { return floatCoding; }
            set { floatCoding = value; }
        }
        #endregion
        #region Methods

        public override string ToString()
        {
            return "DataPacket["+
                Environment.NewLine+
                "from: " + source + "," +
                Environment.NewLine+
                "at: " + timestamp + "," +
                Environment.NewLine+
                "data : " + data + "," +
                Environment.NewLine +
                "intCoding" + intCoding + "," +
                Environment.NewLine +
                "floatCoding" + floatCoding + "];" +
                Environment.NewLine;
        }

        #endregion
    }
}
