/*
 * Holds one network interface's details as strings for console output and XML serialization. The
 * four-argument constructor fills only host, interface name, description and type, leaving the
 * other five fields null. The nine-argument constructor fills every field. The parameterless
 * constructor and the get/set pair on each field let XmlSerializer create an instance and then set
 * each property from the XML. ToString lists the fields one per line.
 */
using System;
using System.Net.NetworkInformation;

namespace retea_xml
{
    public class retea
    {
        private string hostName;
        private string numeInterfata;
        private string descriere;
        private string interfata;

        private string viteza;
        private string stare;
        private string mAC;
        private string suffix_DNS;
        private string dNS_activat;

        /// <summary>
        /// XmlSerializer needs this constructor to rebuild records when reading; every field starts
        /// as null and is then set through the properties.
        /// </summary>
        public retea()
        {

        }

        /// <summary>
        /// Used for loopback interfaces; viteza, stare, mAC, suffix_DNS and dNS_activat stay null.
        /// </summary>
        public retea(string hostName, string numeInterfata, string descriere, string interfata)
        {
            this.hostName = hostName;
            this.numeInterfata = numeInterfata;
            this.descriere = descriere;
            this.interfata = interfata;
        }

        public retea(string hostName, string numeInterfata, string descriere, string interfata, string viteza, string stare, string mAC, string suffix_DNS, string dNS_activat)
        {
            this.hostName = hostName;
            this.numeInterfata = numeInterfata;
            this.descriere = descriere;
            this.interfata = interfata;
            this.viteza = viteza;
            this.stare = stare;
            this.mAC = mAC;
            this.suffix_DNS = suffix_DNS;
            this.dNS_activat = dNS_activat;
        }

        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        public string NumeInterfata
        {
            get { return numeInterfata; }
            set { numeInterfata = value; }
        }

        public string Descriere
        {
            get { return descriere; }
            set { descriere = value; }
        }

        public string Interfata
        {
            get { return interfata; }
            set { interfata = value; }
        }

        public string Viteza
        {
            get { return viteza; }
            set { viteza = value; }
        }

        public string Stare
        {
            get { return stare; }
            set { stare = value; }
        }

        public string MAC
        {
            get { return mAC; }
            set { mAC = value; }
        }

        public string Suffix_DNS
        {
            get { return suffix_DNS; }
            set { suffix_DNS = value; }
        }

        public string DNS_activat
        {
            get { return dNS_activat; }
            set { dNS_activat = value; }
        }

        /// <summary>
        /// Null fields concatenate as empty strings, so a loopback record still yields nine lines,
        /// the last five empty. For example, host "pc" and interface "lo" give "pc", "lo",
        /// description, type, then five blank lines.
        /// </summary>
        public override string ToString()
        {
            return hostName + Environment.NewLine + numeInterfata + Environment.NewLine + descriere + Environment.NewLine +
                interfata + Environment.NewLine + viteza + Environment.NewLine + stare
                + Environment.NewLine + mAC + Environment.NewLine + suffix_DNS + Environment.NewLine + dNS_activat + Environment.NewLine;
        }
    }
}
