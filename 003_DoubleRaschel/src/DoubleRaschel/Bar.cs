/*
 * A guide bar's settings and its threading pattern, stored as runs of flagged positions that
 * GetInOutData expands into one flag per needle for OctopusSet.
 */
using System.Collections.Generic;

namespace DoubleRaschel
{
    public class Bar
    {
        public BarType type;
        public int index;
        public BarFace face;
        public int xStart;
        public int chainlink;
        public int count;
        public List<Threading> threadingList = new List<Threading>();
        
        public Bar()
        {
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and any other string leaves face unchanged.
        /// </summary>
        public void SetBarFace(string value)
        {
            switch(value)
            {
                case "front":
                    face = BarFace.FaceFront;
                    break;
                case "pile":
                    face = BarFace.FacePile;
                    break;
                case "back":
                    face = BarFace.FaceBack;
                    break;
            }
        }

        /// <summary>
        /// Each threading run becomes count copies of its flag, so runs (true, 2) and (false, 1)
        /// give [true, true, false]. The list's length is the pattern width that OctopusSet repeats
        /// across needles.
        /// </summary>
        public List<bool> GetInOutData()
        {
            List<bool> data = new List<bool>();
            for(int i = 0; i < threadingList.Count; i++)
            {
                for(int j = 0; j < threadingList[i].count; j++)
                {
                    data.Add(threadingList[i].type);
                }
            }
            return data;
        }
    }
}
