/*
 * Pairs a member name with an integer fund amount. Both constructors are private, so other classes
 * cannot create one with new, but they can read and change both values through the properties.
 */
using System;

namespace InfoPacket
{
    public class Ong
    {
        #region Fields

        String membru;
        int fonduri;

        #endregion

        #region Cstor

        private Ong() { }

        private Ong(string membru, int fonduri)
        {
            this.membru = membru;
            this.fonduri = fonduri;
        }

        #endregion

        #region Properties

        public string Membru
        {
            get { return membru; }
            set { membru = value; }
        }

        public int Fonduri
        {
            get { return fonduri; }
            set { fonduri = value; }
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // Uses a comma where Membri uses a hyphen; a null name with 5 prints [,5].
            return "[" + membru + "," + fonduri + "]";
        }

        #endregion
    }
}
