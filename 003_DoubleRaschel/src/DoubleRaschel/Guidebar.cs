/*
 * Keeps a project's bars in three lists by face, all created empty in the constructor. GetBarList
 * returns the list for a given face.
 */
using System.Collections.Generic;

namespace DoubleRaschel
{
    public class Guidebar
    {
        public List<Bar> frontbarList;
        public List<Bar> pilebarList;
        public List<Bar> backbarList;
        public int complete_needle_front;
        public int complete_needle_pile;
        public int complete_needle_back;
        
        public Guidebar()
        {
            frontbarList = new List<Bar>();
            pilebarList = new List<Bar>();
            backbarList = new List<Bar>();
        }

        /// <summary>
        /// Returns the list itself, not a copy, so adding to the result changes this guidebar. Any
        /// face value without a case falls back to the front list.
        /// </summary>
        public List<Bar> GetBarList(BarFace barFace)
        {
            switch (barFace)
            {
                case BarFace.FaceFront:
                    return frontbarList;
                case BarFace.FaceBack:
                    return backbarList;
                case BarFace.FacePile:
                    return pilebarList;
                default:
                    return frontbarList;
            }
        }
    }
}
