/*
 * Holds the values of one yarn as read from the project XML: size, filament count, RGB color,
 * contraction, reflection, transparency, material and type. Yarns keeps them in a list that
 * XMLManager appends to in file order. The two setters turn a text value into an enum member, and
 * every input, whether "None" or any other string, gives the None member, so an unknown value
 * never throws.
 */
using System.Collections.Generic;

namespace DoubleRaschel
{
    public class Yarn
    {

        //XML의 yarn 요소에 해당됨
        public float thinkness;
        public int filaments;

        //Yarn Color
        public int r;
        public int g;
        public int b;

        public float contraction; //수축률
        public float reflection;
        public float transparency;

        public YarnMaterial material;
        public YarnType type;
        public Yarn()
        {

        }
        
        public void Set_YarnMaterial(string value)
        {
            switch (value)
            {
                case "None":
                    this.material = YarnMaterial.YarnMaterial_None;
                    break;

                default:
                    this.material = YarnMaterial.YarnMaterial_None;
                    break;
            }
        }

        public void Set_YarnType(string value)
        {
            switch (value)
            {
                case "None":
                    this.type = YarnType.YarnType_None;
                    break;

                default:
                    this.type = YarnType.YarnType_None;
                    break;
            }
        }
    }

    public class Yarns
    {
        /// <summary>
        /// Filled by XMLManager.LoadXML in the order the yarn elements appear in the file.
        /// </summary>
        public List<Yarn> yarnList = new List<Yarn>(); // Yarn List
        public Yarns()
        {
        }
    }

}
