/*
 * Project-wide knitting settings, given fixed defaults by the constructor. OctopusSet reads cpc
 * from here to set its vertical course spacing.
 */
namespace DoubleRaschel
{
    public class Environment
    {
        public ProjectType type;

        //셋팅 1. Course
        public int course;
        //셋팅 2. Wpi
        public int wpi;
        //셋팅 3. Cpc
        public float cpc;
        //셋팅 4. Width
        public int width;

        public Environment(ProjectType _type)
        {
            type = _type;
            course = 8;
            wpi = 28;
            cpc = 28;
            width = 42;
        }
    }
}
