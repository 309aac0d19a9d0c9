/*
 * Records one mismatch between two files: its byte offset and the first file's byte at that
 * offset.
 */
namespace p1exam
{
    public class Differ
    {
        private int pozitie;

        public int Pozitie
        {
            get { return pozitie; }
            set { pozitie = value; }
        }
        private byte bit_diferit;

        public byte Bit_diferit
        {
            get { return bit_diferit; }
            set { bit_diferit = value; }
        }
    }
}
