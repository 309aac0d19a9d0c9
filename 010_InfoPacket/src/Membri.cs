/*
 * Pairs a member name with an integer contribution. Both constructors are private, so other
 * classes cannot create one with new, but they can read and change both values through the
 * properties.
 */
namespace InfoPacket 
{
    public class Membri
    {
        #region Fields

        string membru;
        int cotizatie;

        #endregion

        #region Cstor

        private Membri(){}

        private Membri(string membru, int cotizatie)
        {
            this.cotizatie = cotizatie;
            this.membru = membru;
        }

        #endregion

        #region Properties

        public string Membru
        {
            get { return membru; }
            set { membru = value; }
        }
        public int Cotizatie
        {
            get { return cotizatie; }
            set { cotizatie = value; }
        }

        #endregion
        #region Methods

        public override string ToString()
        {
            // A name "x" with 50 prints [x-50]; a null name prints as empty, giving [-50].
            return "[" + membru + "-" + cotizatie + "]";
        }

        #endregion
    }
}
