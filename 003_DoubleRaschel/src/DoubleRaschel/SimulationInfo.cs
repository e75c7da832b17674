/*
 * Simulation texture width, CPC, zoom and a fuzz count, all set to fixed defaults by the
 * constructor.
 */
namespace DoubleRaschel
{
    public class SimulationInfo
    {
        public float fTexWidth;
        public float fTexCPC;
        public float fTexZoom;

        public int nFuzz;

        public SimulationInfo() {
            fTexWidth = 54;
            fTexCPC = 20;
            fTexZoom = 4;

            nFuzz = 0;
        }
    }
}
