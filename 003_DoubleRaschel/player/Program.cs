/*
 * Drives a built scene from commands read one line at a time. Main builds and starts the Scene,
 * then for each line calls Play, lets the scene run its frames and prints the State line. Play
 * maps a command word onto the UIManager handler or key press a user would trigger. For an unknown
 * word or a wrong argument count it returns false, and then no frames run and nothing is printed
 * to standard output.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace DoubleRaschel.Player
{
    /// <summary>
    /// The player: loads the scene, starts it, then plays the scene's UI and input events read
    /// from standard input, one command a line, printing the state after each. End of input ends it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var scene = new Scene();
            scene.Start();
            // The state after start-up is printed before any command is read.
            Console.WriteLine(scene.State());

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                if (words[0] == "quit")
                    break;
                if (!Play(scene, words))
                {
                    Console.Error.WriteLine("unknown command: " + line.Trim());
                    continue;
                }
                scene.RunFrames();
                Console.WriteLine(scene.State());
            }
        }

        /// <summary>
        /// Does what the UI event or key press the command names would do in the scene.
        /// </summary>
        public static bool Play(Scene scene, string[] words)
        {
            UIManager ui = scene.uiManager;
            switch (words[0])
            {
                case "2d":
                    scene.Choose(scene.modeToggles, 0, ui.Set_2D);
                    return true;
                case "3d":
                    scene.Choose(scene.modeToggles, 1, ui.Set_3D);
                    return true;
                case "fabric":
                    scene.Choose(scene.modeToggles, 2, ui.Set_Fabric);
                    return true;
                case "front":
                    scene.Choose(scene.faceToggles, 0, ui.Set_FaceFront);
                    return true;
                case "back":
                    scene.Choose(scene.faceToggles, 1, ui.Set_FaceBack);
                    return true;
                // The when clauses send a wrong argument count to the final false. A number that
                // fails to parse throws out of Main.
                case "zoom" when words.Length == 2:
                    scene.zoom.value = float.Parse(words[1], CultureInfo.InvariantCulture);
                    ui.Zoom();
                    return true;
                case "color" when words.Length == 4:
                    // Colour components are 0 to 255 on the command line and 0 to 1 on the
                    // sliders, so 255 sets 1 and 128 sets about 0.502.
                    scene.red.value = int.Parse(words[1]) / 255f;
                    scene.green.value = int.Parse(words[2]) / 255f;
                    scene.blue.value = int.Parse(words[3]) / 255f;
                    ui.SetColor();
                    return true;
                case "screenshot":
                    ui.Button_Screenshot();
                    return true;
                case "url":
                    ui.Open_URL();
                    return true;
                // Enum.TryParse takes a KeyCode name, case-sensitive, or a number. Anything else
                // makes the command unknown.
                case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key):
                    Engine.PressKey(key);
                    return true;
            }
            return false;
        }
    }
}
