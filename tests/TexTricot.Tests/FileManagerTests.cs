/*
 * Builds a double raschel project through ActionManager and saves it with TexTricot's FileManager
 * as XML. It then checks that opening the file gives back the same project, that the DoubleRaschel
 * simulation's XMLManager reads the same file, and that a cost file restores the payment. Each
 * test instance gets a temp directory with a Resources folder, deleted on Dispose. The constructor
 * ties ActionManager to the ProjectManager singleton before any action runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricot.Manager;
using Xunit;

// The program's managers and ProjectManager are singletons, and the window tests share one
// main window, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TexTricot.Tests
{
    public class FileManagerTests : IDisposable
    {
        /// <summary>
        /// A 32-digit Guid in the name gives each instance a directory of its own.
        /// </summary>
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "textricot-" + Guid.NewGuid().ToString("N"));

        public FileManagerTests()
        {
            // The simulation test saves into Resources, where XMLManager looks for the file.
            Directory.CreateDirectory(Path.Combine(mDir, "Resources"));
            // Ties ActionManager to the ProjectManager singleton, so DoAction edits that manager's
            // project.
            ActionManager.Inst.SetProjectManager(ProjectManager.Inst);
        }

        public void Dispose()
        {
            // Recursive delete removes the saved files along with the directory.
            Directory.Delete(mDir, true);
        }

        private static void Do(IAction action)
        {
            // DoAction returns whether the action ran, and it has to run.
            Assert.True(ActionManager.Inst.DoAction(action));
        }

        /// <summary>
        /// A double raschel project edited the way the forms edit it: two front bars, one pile
        /// pair and one back bar, two yarns, laps and settings on front bar 1's chain link, and
        /// production records.
        /// </summary>
        private static TCProject BuildProject()
        {
            // Replaces whatever project the previous test left.
            ProjectManager.Inst.CreateNewProject(TCProjectType.Doubleraschel);
            Do(AEnvChange.TCAChangeCourse(4));
            Do(AEnvChange.TCAChangeWPI(32));
            Do(AEnvChange.TCAChangeCPC(18.5f));
            Do(AEnvChange.TCAChangeWidth(60.25f));
            // Bars are added in order, so each face's indexes run 0, 1.
            foreach (var entry in new[] { (TCBarFace.Front, 0), (TCBarFace.Front, 1), (TCBarFace.Pile, 0), (TCBarFace.Pile, 1), (TCBarFace.Back, 0) })
            {
                Do(AGuideChange.TCAAddBar(entry.Item1, entry.Item2, TCBarType.Single));
            }
            Do(ATricotChange.TCAChangeStart(TCBarFace.Back, 0, 3));
            Do(ATricotChange.TCAChangeCapacity(TCBarFace.Front, 1, new TCCapacityInfo { USE = 120, Beam = 2, TotalUSE = 240 }));

            // One default yarn plus two added makes three, so yarn 1 is the first added yarn.
            Do(AYarnChange.TCAAddYarn());
            Do(AYarnChange.TCAAddYarn());
            Do(AYarnChange.TCASetName(1, "Nylon 40"));
            Do(AYarnChange.TCASetCode(1, "N40"));
            Do(AYarnChange.TCASetMaker(1, "Hyosung"));
            Do(AYarnChange.TCASetDate(1, "2024-05-01"));
            Do(AYarnChange.TCASetInfo(1, new TCYarnInfo { Thickness = 75.5f, Filaments = 36, Contraction = 2.4f, Reflection = 0.3f, Transparency = 0.1f, Cost = 4.2f }));
            Do(AYarnChange.TCASetMaterial(1, TCYarnMaterial.Nylon));
            Do(AYarnChange.TCASetType(1, TCYarnType.DTY));
            TCYarnColor color = default(TCYarnColor);
            color.SetColorWithRGB(Color.FromArgb(200, 40, 10));
            Do(AYarnChange.TCASetColor(1, color));

            TCProject project = ProjectManager.Inst.Project;
            int chain = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 1).ChainlinkIndex;
            // Laps for courses 0 to 2; course 3 keeps its default.
            Do(AChainlinkChange.TCASetLappings(chain, new Dictionary<int, TCCourseLapping>
            {
                { 0, new TCCourseLapping { X1 = 1, X2 = 0 } },
                { 1, new TCCourseLapping { X1 = 1, X2 = 2, Y = 1, RealY = 1 } },
                { 2, new TCCourseLapping { X1 = 3, X2 = 2, Y = 2, RealY = 2 } }
            }));
            // Course 2 gets raise and sharding but not force, which the simulation check reads
            // back.
            Do(AChainlinkChange.TCASetSetting(chain, 2, new TCCourseSetting { MMRack = 1200, RunIn = 5, Raise = true, Sharding = true }));

            Do(AProductionChange.TCASetFabric(new TCFabric { Name = "Mesh", Code = "M-1", Date = "2024-05-02", CutYard = 50, TestWeight = 1.5f }));
            Do(AProductionChange.TCASetMachine(new TCMachineInfo { Name = "HKS 3", RPM = 1800, Efficiency = 85, Runtime = 22.5f }));
            Do(AProductionChange.TCASetPayment(new TCPaymentInfo { item01 = "yarn", value01 = 3.25, capa = 1000, polyloss = 0.02 }));
            return project;
        }

        [Fact]
        public void A_saved_project_opens_as_the_same_project()
        {
            BuildProject();
            string first = Path.Combine(mDir, "first.xml");
            string second = Path.Combine(mDir, "second.xml");
            FileManager.Inst.SaveXML(first);
            // Switching to an empty chain link project means the load has to restore everything
            // itself.
            ProjectManager.Inst.CreateNewProject(TCProjectType.Chainlink);

            FileManager.Inst.LoadXML(first);

            TCProject project = ProjectManager.Inst.Project;
            Assert.Equal(TCProjectType.Doubleraschel, project.Environment.ProjectType);
            Assert.Equal(60.25f, project.Environment.Width);
            Assert.Equal(new[] { 2, 2, 1 }, new[] { project.GuideBars.FrontBarCount, project.GuideBars.PileBarCount, project.GuideBars.BackBarCount });
            Assert.Equal(3, project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Back, 0).StartPoint);
            Assert.Equal(240, project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 1).CapacityInfo.TotalUSE);
            using (TCYarn yarn = project.Yarns.GetYarn(1))
            {
                Assert.Equal(new object[] { "Nylon 40", "N40", "Hyosung", "2024-05-01", TCYarnMaterial.Nylon, TCYarnType.DTY, 75.5f, 4.2f, 200 },
                    new object[] { yarn.Name, yarn.Code, yarn.Maker, yarn.CommitDate, yarn.Material, yarn.YarnType, yarn.YarnInfo.Thickness, yarn.YarnInfo.Cost, (int)yarn.YarnColor.RGB.R });
            }
            using (TCChainlink chainlink = project.Chainlinks.GetChainlink(project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 1).ChainlinkIndex))
            {
                Assert.Equal(3, chainlink.GetLapping(2).X1);
                Assert.Equal(1200, chainlink.GetSetting(2).MMRack);
            }
            Assert.Equal("HKS 3", project.Production.MachineInfo.Name);
            Assert.Equal(3.25, project.Production.PaymentInfo.value01);
            // Everything else the file holds: saving the opened project writes the same file.
            FileManager.Inst.SaveXML(second);
            // The two saves must be identical text, which covers fields not asserted above.
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
        }

        [Fact]
        public void The_simulation_reads_the_saved_project()
        {
            TCProject project = BuildProject();
            int chain = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 1).ChainlinkIndex;
            // XMLManager resolves "0" against this data path.
            UnityEngine.Application.dataPath = mDir;
            // Saved under the name "0" with no extension, as the simulation loads it.
            FileManager.Inst.SaveXML(Path.Combine(mDir, "Resources", "0"));

            DoubleRaschel.Project sim = null;
            // sim starts null and is filled through the ref.
            XMLManager.LoadXML(ref sim, "0");

            Assert.Equal(DoubleRaschel.ProjectType.ProjectDoubleRaschel, sim.environment.type);
            // Width 60.25 reads as the whole number 60, while cpc keeps 18.5.
            Assert.Equal(new object[] { 4, 32, 18.5f, 60 }, new object[] { sim.environment.course, sim.environment.wpi, sim.environment.cpc, sim.environment.width });
            Assert.Equal(new[] { 2, 2, 1 }, new[] { sim.guidebar.frontbarList.Count, sim.guidebar.pilebarList.Count, sim.guidebar.backbarList.Count });
            // Every bar is threaded one in, one guide long, so each face repeats after one needle.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { sim.guidebar.complete_needle_front, sim.guidebar.complete_needle_pile, sim.guidebar.complete_needle_back });
            Assert.Equal(3, sim.guidebar.backbarList[0].xStart);
            Assert.Equal(1, sim.guidebar.pilebarList[1].index);
            DoubleRaschel.Yarn yarn = sim.yarns.yarnList[1];
            // Thickness and contraction arrive as whole values: 75.5 as 76 and 2.4 as 2.
            Assert.Equal(new object[] { 200, 40, 10, 76f, 36, 2f }, new object[] { yarn.r, yarn.g, yarn.b, yarn.thinkness, yarn.filaments, yarn.contraction });
            DoubleRaschel.Chainlink simChain = sim.chainlinks.list_Chainlink[sim.guidebar.frontbarList[1].chainlink];
            // The simulation keeps the same chain link index as the editor.
            Assert.Equal(chain, sim.guidebar.frontbarList[1].chainlink);
            Assert.Equal(4, simChain.courseList.Count);
            DoubleRaschel.Course course = simChain.courseList[2];
            // Course 2: lap 3-2, y 2, MMRack 1200, with raise and sharding on and force off.
            Assert.Equal(new object[] { 3, 2, 2, 1200, true, true, false }, new object[] { course.x1, course.x2, course.y, course.mmarack, course.isRaise, course.isSharding, course.isForce });
        }

        [Fact]
        public void A_saved_cost_file_restores_the_payment()
        {
            TCPaymentInfo saved = BuildProject().Production.PaymentInfo;
            string path = Path.Combine(mDir, "cost.cst");
            FileManager.Inst.SaveCost(path);
            // Overwrites the payment so only OpenCost can bring the saved values back.
            Do(AProductionChange.TCASetPayment(new TCPaymentInfo { item01 = "other", value01 = 9 }));

            FileManager.Inst.OpenCost(path);

            // The whole payment record must equal the one saved.
            Assert.Equal(saved, ProjectManager.Inst.Project.Production.PaymentInfo);
        }
    }
}
