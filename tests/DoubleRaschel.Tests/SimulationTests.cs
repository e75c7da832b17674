/*
 * Builds the DoubleRaschel player scene on the sample project and drives it the way the player is
 * driven, with Start followed by commands through Program.Play. It then checks grid sizes, octopus
 * counts, camera placement, UI state and the saved pictures. xUnit makes a new class instance for
 * each test, so every test gets a fresh Scene, but Simulation.curState and the MAX_LENGTH fields
 * are static and carry over between tests. For that reason each test calls Start before it reads
 * them. The last two theories call Simulation.Set_Width_Height, Octopus.Get_HeadType and
 * GetClampIndex directly with chosen inputs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using DoubleRaschel;
using DoubleRaschel.Player;
using UnityEngine;
using Xunit;

// The scripts keep their grid and mode in static fields, and the engine is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DoubleRaschel.Tests
{
    /// <summary>
    /// The player's scene on the sample project Resources/0 (front bar 1-in-1-out, a pile pair,
    /// back bar 1-in-1-out, 4 courses; needle repeats 2, 1, 2).
    /// </summary>
    public class SimulationTests
    {
        /// <summary>
        /// Each test instance gets its own Scene, but the static simulation fields it sets outlive
        /// it and reach the next test.
        /// </summary>
        readonly Scene scene = new Scene();

        /// <summary>
        /// Play("zoom 0.5") hands Program.Play the array {"zoom", "0.5"} and requires it to be
        /// accepted. Running frames afterwards lets the command take effect before any assertion
        /// reads the scene.
        /// </summary>
        void Play(string command)
        {
            Assert.True(Program.Play(scene, command.Split(' ')));
            scene.RunFrames();
        }

        /// <summary>
        /// Checks a saved picture twice: by the PNG signature at its start and by the pixel size
        /// System.Drawing decodes.
        /// </summary>
        static void AssertPng(string path, int width, int height)
        {
            byte[] png = File.ReadAllBytes(path);
            // Compares the first four bytes with the PNG signature's opening. A file shorter than
            // four bytes makes the ArraySegment constructor throw rather than fail the comparison.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new ArraySegment<byte>(png, 0, 4));
            // Image.FromFile keeps the file open until the image is disposed, so the using
            // releases it for later deletes of the same folder.
            using (var image = System.Drawing.Image.FromFile(path))
                Assert.Equal(new System.Drawing.Size(width, height), image.Size);
        }

        // A leg rebuilt over a hidden head ends at the depth it starts from.
        static bool Bridged(Octopus octopus)
        {
            // Reads the vertices of the mesh the leg's filter holds after the rebuild.
            Vector3[] vertices = octopus.leg.meshFilter.mesh.vertices;
            // Compares vertex 0 with vertex Length - 4; for a 12-vertex mesh that is vertex 8.
            return vertices[0].z == vertices[vertices.Length - 4].z;
        }

        /// <summary>
        /// Start loads the sample, builds the three faces, hides heads and captures the picture in
        /// one call.
        /// </summary>
        [Fact]
        public void Start_BuildsTheThreeFacesHidesHeadsAndCapturesTheSimulationPicture()
        {
            // The picture is deleted first, so the size check below can only pass on a file this
            // Start wrote; File.Delete does not throw when the file is absent.
            string picture = Path.Combine(Scene.DataPath, "Resources", "simulation.png");
            File.Delete(picture);
            scene.Start();

            // lcm of the repeats 2, 1, 2 and the 4 courses is 4, and 2D doubles it to 8, as in the
            // first row of the sizing theory.
            Assert.Equal(8, Simulation.MAX_LENGTH_X);
            // 4 threaded needles x 8 courses; the pile builds its first bar only, twice (z 0 and 10).
            Assert.Equal(new[] { 32, 128, 32 }, new[] { scene.front.octopusList.Count, scene.pile.octopusList.Count, scene.back.octopusList.Count });
            // Front: only course 1 has the next course's octopus under it (course 2 is NO_HEAD);
            // back: the top row has none below; pile: kept only where the front/back head shows.
            Assert.Equal(new[] { 8, 28 }, new[] { Scene.VisibleHeads(scene.front), Scene.VisibleHeads(scene.back) });
            // 36 of the pile's 128 octopuses stay active, one for each visible front or back head.
            Assert.Equal(8 + 28, Scene.ActiveOctopuses(scene.pile));
            Assert.True(scene.canvas.activeInHierarchy);
            AssertPng(picture, 994, 503);

            // A back bar on the front bar's chain link gets the front's bridging legs.
            scene.simulation.project.guidebar.backbarList[0].chainlink = 0;
            // Changing the project does not change the built faces. Delete_DR and then Create_DR
            // rebuild them from the edited guide bar.
            scene.simulation.Delete_DR();
            scene.simulation.Create_DR();
            // After the rebuild, 19 legs on each of the front and back faces end at their starting
            // depth.
            Assert.Equal(new[] { 19, 19 }, new[] { Scene.Count(scene.front, Bridged), Scene.Count(scene.back, Bridged) });
        }

        [Fact]
        public void XMLManager_ReadsTheSampleByAttributePosition()
        {
            // The file's decimals carry a dot on a machine whose locale writes a comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so a reader that followed the current culture
            // would misread the sample's dotted values. The finally restores the culture whether
            // Start throws or not.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { scene.Start(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Project project = scene.simulation.project;

            Assert.Equal(ProjectType.ProjectDoubleRaschel, project.environment.type);
            // 4 courses, 28 wpi and width 42 read as whole numbers; cpc reads as a float, 20.
            Assert.Equal(new[] { 4, 28, 42 }, new[] { project.environment.course, project.environment.wpi, project.environment.width });
            Assert.Equal(20f, project.environment.cpc);
            Yarn yarn = project.yarns.yarnList[0];
            Assert.Equal(new[] { 200, 40, 40 }, new[] { yarn.r, yarn.g, yarn.b });
            Assert.Equal(0.5f, yarn.reflection);
            Assert.Equal(3, project.yarns.yarnList.Count);
            // The per-face needle repeats are read from the file as stored, 2, 1, 2.
            Assert.Equal(new[] { 2, 1, 2 }, new[] { project.guidebar.complete_needle_front, project.guidebar.complete_needle_pile, project.guidebar.complete_needle_back });
            // Bar indexes run on across faces: front 0, pile 1 and 2, back 3.
            Assert.Equal(new[] { 0 }, project.guidebar.frontbarList.ConvertAll(bar => bar.index));
            Assert.Equal(new[] { 1, 2 }, project.guidebar.pilebarList.ConvertAll(bar => bar.index));
            Assert.Equal(new[] { 3 }, project.guidebar.backbarList.ConvertAll(bar => bar.index));
            // The front bar's in/out data: one threaded guide then one empty.
            Assert.Equal(new[] { true, false }, project.guidebar.frontbarList[0].GetInOutData());
            // Course 1 of the first chain link.
            Course course = project.chainlinks.list_Chainlink[0].courseList[1];
            Assert.Equal(new[] { 1, 1, 2 }, new[] { course.y, course.x1, course.x2 });
            // Four chain links, one for each of the four bars.
            Assert.Equal(4, project.chainlinks.list_Chainlink.Count);
        }

        [Fact]
        public void Fabric_RebuildsOnTheLargerGridAnd2DRebuildsBack()
        {
            scene.Start();
            // Fabric mode resizes the grid and rebuilds every face.
            Play("fabric");
            Assert.Equal(MODE.FABRIC, Simulation.curState);
            // lcm 4 is under 12, so fabric multiplies it by 4 to give 16.
            Assert.Equal(16, Simulation.MAX_LENGTH_Y);
            // Each count is four times its 2D value (32 to 128, 128 to 512), the grid being twice
            // as wide and twice as long.
            Assert.Equal(new[] { 128, 512, 128 }, new[] { scene.front.octopusList.Count, scene.pile.octopusList.Count, scene.back.octopusList.Count });
            Assert.Equal(new[] { 32, 120 }, new[] { Scene.VisibleHeads(scene.front), Scene.VisibleHeads(scene.back) });
            Assert.Equal(26f, scene.camera.orthographicSize);
            // Kept so it can be checked below that returning to 2D deactivates the fabric-sized
            // octopuses.
            Octopus fabricOctopus = scene.front.octopusList[0];

            Play("2d");
            Assert.Equal(MODE.DEMENTION_2, Simulation.curState);
            Assert.Equal(8, Simulation.MAX_LENGTH_X);
            Assert.Equal(32, scene.front.octopusList.Count);
            // The fabric octopus is no longer active in the hierarchy after the 2D rebuild.
            Assert.False(fabricOctopus.gameObject.activeInHierarchy);
        }

        [Theory]
        [InlineData("key Alpha1", -4f, -150f, 0f)]
        [InlineData("key Alpha2", -4f, 155f, 180f)]
        [InlineData("key Alpha3", -180f, 3f, 90f)]
        public void NumberKeys_PlaceThe3DCamera(string key, float x, float z, float yaw)
        {
            scene.Start();
            // In 2D a number key leaves the camera at its front depth of -10.
            Play(key);
            Assert.Equal(-10f, scene.camera.transform.position.z);
            // 3D switches to a perspective camera pulled back to z -100.
            Play("3d");
            Assert.False(scene.camera.orthographic);
            Assert.Equal(-100f, scene.camera.transform.position.z);
            // The same key now moves the camera to (x, 4, z) and turns it to the given yaw.
            Play(key);
            // Compared through ToString, so the check is on the vector's text form rather than
            // exact float equality.
            Assert.Equal(new Vector3(x, 4, z).ToString(), scene.camera.transform.position.ToString());
            // Yaw is compared to 3 decimal places.
            Assert.Equal(yaw, scene.camera.transform.rotation.eulerAngles.y, 3);
            Play("2d");
            // Going back to 2D resets the yaw to 0.
            Assert.Equal(0f, scene.camera.transform.rotation.eulerAngles.y, 3);
        }

        [Fact]
        public void UIEvents_FaceZoomColourEscapeAndUrl()
        {
            scene.Start();
            // The back face puts the camera at z 200, turned 180 degrees to look back at the
            // fabric.
            Play("back");
            Assert.Equal(200f, scene.camera.transform.position.z);
            Assert.Equal(180f, scene.camera.transform.rotation.eulerAngles.y, 3);
            Play("front");
            Assert.Equal(-10f, scene.camera.transform.position.z);

            // A zoom of 0.5 gives an orthographic size of 14.
            Play("zoom 0.5");
            Assert.Equal(14f, scene.camera.orthographicSize);
            // Each component is divided by 255: 255, 0, 51 become 1, 0 and 0.2.
            Play("color 255 0 51");
            Assert.Equal("RGBA(1, 0, 0.2, 1)", scene.camera.backgroundColor.ToString());

            // Escape toggles the canvas: the first press hides it and the second shows it again.
            Play("key Escape");
            Assert.False(scene.canvas.activeInHierarchy);
            Play("key Escape");
            Assert.True(scene.canvas.activeInHierarchy);

            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured to read the printed OpenURL line and is restored in
            // finally.
            Console.SetOut(output);
            try { Play("url"); }
            finally { Console.SetOut(console); }
            Assert.Contains("OpenURL http://www.weaving-studio.example/", output.ToString());
        }

        [Fact]
        public void Screenshot_SavesIntoTheScreenShotFolderAndShowsTheUIAgain()
        {
            scene.Start();
            string folder = Path.Combine(Scene.DataPath, "ScreenShot");
            // The folder is removed first, so Assert.Single sees only this capture.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            // The capture is expected at this resolution, 1600 by 900.
            Screen.SetResolution(1600, 900, false);
            Play("screenshot");

            AssertPng(Assert.Single(Directory.GetFiles(folder, "SavedScreen_*.Png")), 1600, 900);
            // The canvas must be active again after the capture.
            Assert.True(scene.canvas.activeInHierarchy);
        }

        [Theory]
        [InlineData(2, 1, 2, 4, MODE.DEMENTION_2, 8)]   // lcm 4, under 5: doubled
        [InlineData(2, 3, 4, 6, MODE.DEMENTION_3, 12)]
        [InlineData(2, 1, 2, 4, MODE.FABRIC, 16)]       // under 12: x4
        [InlineData(2, 3, 4, 6, MODE.FABRIC, 36)]       // 12..23: x3
        [InlineData(8, 1, 3, 4, MODE.FABRIC, 48)]       // 24..47: x2
        [InlineData(16, 1, 3, 4, MODE.FABRIC, 48)]      // 48 and over: kept
        [InlineData(2, 0, 0, 4, MODE.DEMENTION_2, 8)]   // tricot: no pile or back repeat
        public void SetWidthHeight_LeastCommonMultipleThenModeRule(int front, int pile, int back, int courses, MODE mode, int expected)
        {
            // Start loads the sample; the repeats, course count and static mode are then
            // overwritten and only the size is recomputed.
            scene.Start();
            Project project = scene.simulation.project;
            project.guidebar.complete_needle_front = front;
            project.guidebar.complete_needle_pile = pile;
            project.guidebar.complete_needle_back = back;
            project.environment.course = courses;
            Simulation.curState = mode;

            // Worked rows: repeats 2, 3, 4 with 6 courses give lcm 12, which 3D keeps and fabric
            // multiplies by 3 to 36. Repeats 8, 1, 3 with 4 courses give 24, which fabric doubles
            // to 48. Pile and back repeats of 0 add no factor, so 2 and 4 give 4, doubled to 8.
            scene.simulation.Set_Width_Height();

            Assert.Equal(expected, Simulation.MAX_LENGTH_X);
            // X and Y are expected to get the same value.
            Assert.Equal(expected, Simulation.MAX_LENGTH_Y);
        }

        [Theory]
        [InlineData(1, 0, 1, HEAD_TYPE.L_HEAD)]
        [InlineData(1, 0, 0, HEAD_TYPE.O_HEAD)]
        [InlineData(1, 2, 1, HEAD_TYPE.R_HEAD)]
        [InlineData(1, 2, 2, HEAD_TYPE.O_HEAD)]
        [InlineData(2, 2, 0, HEAD_TYPE.NO_HEAD)]
        public void GetHeadType_ByLapDirectionAndNextCourse(int x1, int x2, int upX1, HEAD_TYPE expected)
        {
            // Start is needed only for an Octopus instance to call Get_HeadType on.
            scene.Start();
            Octopus octopus = scene.front.octopusList[0];
            // In these rows equal x1 and x2 give NO_HEAD. Otherwise the next course starting at
            // this x1 gives L_HEAD for 1-0 and R_HEAD for 1-2, and starting at this x2 gives
            // O_HEAD.
            Assert.Equal(expected, octopus.Get_HeadType(new Course { x1 = x1, x2 = x2 }, new Course { x1 = upX1 }));
        }

        [Theory]
        [InlineData(5, 4, 1)]
        [InlineData(3, 4, 3)]
        public void GetClampIndex_Wraps(int index, int width, int expected)
        {
            // An index at or past the width wraps: 5 in width 4 gives 1, while 3 stays 3.
            Assert.Equal(expected, scene.front.GetClampIndex(index, width));
        }
    }
}
