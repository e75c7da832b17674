/*
 * Holds the chainlink list, which each Bar indexes by its chainlink number, along with the course
 * and chainlink counts.
 */
using System.Collections.Generic;

namespace DoubleRaschel
{
    public class Chainlinks
    {
        public int courseCount;
        public int chainlinkCount;
        public List<Chainlink> list_Chainlink = new List<Chainlink>();
    }
}
