/*
 * Bundles one project's environment settings, simulation values, yarns, guide bars and chainlinks.
 * The constructor creates each part, passing the project type only to Environment.
 */
namespace DoubleRaschel
{
    public class Project
    {
        public Environment environment;
        public SimulationInfo simulationInfo;
        public Yarns yarns;
        public Guidebar guidebar;
        public Chainlinks chainlinks;


        /// <summary>
        /// 프로젝트 파일
        /// </summary>
        public Project(ProjectType type)
        {
            environment = new Environment(type);
            simulationInfo = new SimulationInfo();
            yarns = new Yarns();
            guidebar = new Guidebar();
            chainlinks = new Chainlinks();
        }
    }
}
