/*
 * Builds in code the object tree of a DoubleRaschel scene and drives it through Engine. The tree
 * holds one Octopus prefab with head and leg meshes, three OctopusSets under a Fabric parent, a
 * canvas of toggles and sliders, and the UIManager and Simulation scripts. Set wires their private
 * serialized fields by reflection, so the field names given must match the scripts. The
 * constructor only builds. Start must run next to send Awake and Start in registration order:
 * front, pile and back sets, then the UI manager, then the simulation. State reads the toggles,
 * the Simulation's static fields and the camera into one line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

namespace DoubleRaschel.Player
{
    /// <summary>
    /// The scene Unity would load: camera, the Octopus prefab, the front/pile/back octopus sets
    /// under one parent, the UI with its manager, and the Simulation, with their serialized fields
    /// set as the scene stores them.
    /// </summary>
    public class Scene
    {
        public readonly Camera camera;
        public readonly Simulation simulation;
        public readonly UIManager uiManager;
        public readonly OctopusSet front, pile, back;
        public readonly GameObject canvas;
        public readonly Toggle[] modeToggles, faceToggles;
        public readonly Slider zoom, red, green, blue;
        public readonly Text announce;
        readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        /// <summary>
        /// Unity's player layout: the data folder sits beside the exe as &lt;exe name&gt;_Data.
        /// </summary>
        public static string DataPath => Path.Combine(Path.GetDirectoryName(new Uri(typeof(Scene).Assembly.CodeBase).LocalPath), "DoubleRaschel_Data");

        public Scene()
        {
            Engine.NewScene();
            // dataPath is set in the constructor, before Start sends Awake, so scripts that read
            // it in Awake or Start see the data folder.
            Application.dataPath = DataPath;

            camera = Add<Camera>("Main Camera");

            Octopus prefab = Add<Octopus>("Octopus");
            Octopus_Head head = Add<Octopus_Head>("Head", prefab.transform);
            Octopus_Leg leg = Add<Octopus_Leg>("Leg", prefab.transform);
            prefab.head = head;
            prefab.leg = leg;
            head.type = HEAD_TYPE.NO_HEAD;
            head.meshFilter = head.gameObject.AddComponent<MeshFilter>();
            head.renderer = head.gameObject.AddComponent<MeshRenderer>();
            leg.meshFilter = leg.gameObject.AddComponent<MeshFilter>();
            leg.renderer = leg.gameObject.AddComponent<MeshRenderer>();

            // Fabric is the parent of all three sets. It also goes to the UI manager as obj and to
            // the simulation as octopusSetParent.
            Transform fabric = new GameObject { name = "Fabric" }.transform;
            front = AddSet("Front", BarFace.FaceFront, fabric, prefab);
            pile = AddSet("Pile", BarFace.FacePile, fabric, prefab);
            back = AddSet("Back", BarFace.FaceBack, fabric, prefab);

            canvas = new GameObject { name = "Canvas" };
            // A toggle's index is what Play and State rely on: modes 0 = 2D, 1 = 3D, 2 = Fabric;
            // faces 0 = Front, 1 = Back.
            modeToggles = new[] { Add<Toggle>("2D", canvas.transform), Add<Toggle>("3D", canvas.transform), Add<Toggle>("Fabric", canvas.transform) };
            var menu2D = new GameObject { name = "2D Menu" };
            menu2D.transform.parent = canvas.transform;
            faceToggles = new[] { Add<Toggle>("Front", menu2D.transform), Add<Toggle>("Back", menu2D.transform) };
            zoom = Add<Slider>("Zoom", canvas.transform);
            red = Add<Slider>("R", canvas.transform);
            green = Add<Slider>("G", canvas.transform);
            blue = Add<Slider>("B", canvas.transform);
            announce = Add<Text>("Announce", canvas.transform);

            // Only objects made through Script or AddSet are registered; the camera, prefab parts
            // and canvas widgets get no Awake or Start.
            uiManager = Script<UIManager>("UI Manager");
            simulation = Script<Simulation>("Simulation");
            Set(uiManager, "uiObject", canvas);
            Set(uiManager, "demention_2_Menu", menu2D);
            Set(uiManager, "obj", fabric.gameObject);
            Set(uiManager, "toggle_Demention", modeToggles);
            Set(uiManager, "toggle_Face", faceToggles);
            Set(uiManager, "slider", zoom);
            Set(uiManager, "r", red);
            Set(uiManager, "g", green);
            Set(uiManager, "b", blue);
            Set(uiManager, "announceText", announce);
            Set(uiManager, "sim", simulation);
            Set(uiManager, "mainCam", camera);
            Set(simulation, "octopusSetParent", fabric);
            Set(simulation, "frontOctopusSet", front);
            Set(simulation, "backOctopusSet", back);
            Set(simulation, "pileOctopusSet", pile);
            Set(simulation, "uiMgr", uiManager);
        }

        /// <summary>
        /// With the default null parent, the object stays at the root of the scene.
        /// </summary>
        static T Add<T>(string name, Transform parent = null) where T : Component, new()
        {
            var gameObject = new GameObject { name = name };
            gameObject.transform.parent = parent;
            return gameObject.AddComponent<T>();
        }

        /// <summary>
        /// Registering here is what lets Start reach the script.
        /// </summary>
        T Script<T>(string name) where T : MonoBehaviour, new()
        {
            T script = Add<T>(name);
            scripts.Add(script);
            return script;
        }

        OctopusSet AddSet(string name, BarFace face, Transform parent, Octopus prefab)
        {
            OctopusSet set = Add<OctopusSet>(name, parent);
            set.barFace = face;
            Set(set, "octopusPrefab", prefab);
            scripts.Add(set);
            return set;
        }

        static void Set(object target, string field, object value)
        {
            // GetField returns null for a name that isn't there, and SetValue then throws
            // NullReferenceException, so a renamed field fails as soon as the Scene is built.
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Awake on every script of the scene, then Start, then frames until the started routines
        /// (the first capture) are done.
        /// </summary>
        public void Start()
        {
            // Every Awake finishes before any Start, so references made in Awake are ready for
            // every script's Start.
            foreach (MonoBehaviour script in scripts)
                Engine.Send(script, "Awake");
            foreach (MonoBehaviour script in scripts)
                Engine.Send(script, "Start");
            RunFrames();
        }

        /// <summary>
        /// One frame, then more while routines are waiting, each at Application.targetFrameRate.
        /// </summary>
        public void RunFrames()
        {
            // A targetFrameRate of 0 or below falls back to 30 frames a second.
            int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
            do
            {
                var watch = Stopwatch.StartNew();
                Engine.Frame(1f / rate);
                // Pads each frame to its share of a second. At 30 frames a second that share is
                // 1000 / 30 = 33 ms, so a frame that took 10 ms sleeps 23 ms, and a frame over
                // budget does not sleep.
                int rest = 1000 / rate - (int)watch.ElapsedMilliseconds;
                if (rest > 0)
                    Thread.Sleep(rest);
            }
            while (Engine.HasRoutines);
        }

        /// <summary>
        /// A toggle group: the chosen toggle goes on and the others off. If the chosen one was off,
        /// its On Value Changed handler runs (the handlers of the toggles that went off do nothing
        /// when off).
        /// </summary>
        public void Choose(Toggle[] group, int chosen, Action handler)
        {
            // changed is taken before the loop, because the loop turns the chosen toggle on.
            bool changed = !group[chosen].isOn;
            for (int i = 0; i < group.Length; i++)
                group[i].isOn = i == chosen;
            if (changed)
                handler();
        }

        public static int Count(OctopusSet set, Func<Octopus, bool> shown)
        {
            int count = 0;
            foreach (Octopus octopus in set.octopusList)
            {
                if (shown(octopus))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// An octopus counts only when it and all its parents are active, so hiding the Fabric
        /// parent brings every count to zero.
        /// </summary>
        public static int ActiveOctopuses(OctopusSet set) => Count(set, octopus => octopus.gameObject.activeInHierarchy);

        public static int VisibleHeads(OctopusSet set) => Count(set, octopus => octopus.head.gameObject.activeInHierarchy);

        public string State()
        {
            // The view is Fabric whenever neither the 2D nor the 3D toggle is on.
            string view = modeToggles[0].isOn ? "2D" : modeToggles[1].isOn ? "3D" : "Fabric";
            return $"view={view} mode={Simulation.curState} MAX_LENGTH_X={Simulation.MAX_LENGTH_X} MAX_LENGTH_Y={Simulation.MAX_LENGTH_Y}"
                + $" octopuses front={ActiveOctopuses(front)} pile={ActiveOctopuses(pile)} back={ActiveOctopuses(back)}"
                + $" heads front={VisibleHeads(front)} pile={VisibleHeads(pile)} back={VisibleHeads(back)}"
                + $" ui={(canvas.activeInHierarchy ? "shown" : "hidden")} camera={camera.transform.position} size={camera.orthographicSize}"
                + $" background={camera.backgroundColor} text=\"{announce.text}\"";
        }
    }
}
