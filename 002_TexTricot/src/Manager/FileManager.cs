/*
 * Saves and loads projects as XML, and payment figures as a separate cost file, with paths taken
 * from Windows file dialogs or from callers. WriteXML walks the project's environment, yarns,
 * guide bars, chain links and production records and builds the document through Add and
 * FieldsElement, with Text formatting every value in the invariant culture. LoadXML goes the other
 * way. It makes a new project through ProjectManager and replays each value as an action through
 * ActionManager, while ReadFields fills records back from attributes. Bars must be read before
 * chain links, because the chain link indices in the file only map onto the ones the new bars were
 * given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Manager
{
    /// <summary>
    /// Project, simulation and cost files. The project file and the simulation's input are one XML
    /// layout: the simulation finds environment, yarn, guidebar, bar and chainlinks by tag name
    /// anywhere in the document and reads their attributes by position, so the attribute order
    /// written here is part of the format.
    /// </summary>
    class FileManager
    {
        // The simulation player sits in the Simulation folder beside the program.
        public static readonly string SIM_PROGRAM_PATH = InProgramFolder("Simulation/DoubleRaschel.exe");
        public static readonly string SIM_PROPERTY_PATH = InProgramFolder("Simulation/DoubleRaschel_Data/Resources/0");
        public static readonly string SIM_IMAGE_PATH = InProgramFolder("Simulation/DoubleRaschel_Data/Resources/simulation.png");

        /// <summary>
        /// The single instance, made when the class is first used; the constructor is private, so
        /// Inst is the only way to reach it.
        /// </summary>
        static private FileManager sInstance = new FileManager();
        static public FileManager Inst
        {
            get
            {
                return sInstance;
            }
        }

        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        /// <summary>
        /// Faces and FaceNames are parallel. The name at an index is the tag and face attribute
        /// written for the face at the same index, and LoadXML maps a name back to its face through
        /// Array.IndexOf.
        /// </summary>
        private static readonly TCBarFace[] Faces = { TCBarFace.Front, TCBarFace.Pile, TCBarFace.Back };
        private static readonly string[] FaceNames = { "front", "pile", "back" };

        private FileManager()
        {
        }

        /// <summary>
        /// Relative to the program's folder, whatever the working directory is.
        /// </summary>
        private static string InProgramFolder(string path)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public void SaveProject(TCProject project)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.DefaultExt = "xml";
            fileDialog.Filter = "Project Files(*.xml)|*.xml";
            fileDialog.Title = "Save";
            // Only an OK writes. DefaultExt adds .xml when the chosen name has no extension.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                WriteXML(fileDialog.FileName, project);
            }
        }

        /// <summary>
        /// A cancelled dialog leaves the current project as it is.
        /// </summary>
        public void OpenProject()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "xml";
            fileDialog.Filter = "Project Files(*.xml)|*.xml";
            fileDialog.Title = "Open";
            // The empty-name check covers an OK with no file chosen; in that case, as on cancel,
            // the forms stay open and the project is untouched.
            if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName != "")
            {
                // As for a new project, the windows that hold the project being replaced close
                // first.
                FormManager.Inst.CloseProjectForms();
                // LoadXML replaces the project as soon as it has read the environment, so an error
                // after that point leaves the new project holding only the values read before it.
                LoadXML(fileDialog.FileName);
            }
        }

        public void SaveXML(string path)
        {
            WriteXML(path, ProjectManager.Inst.Project);
        }

        public void SaveCost(string path)
        {
            XmlDocument doc = new XmlDocument();
            // The cost file's root is the payment element itself, with one attribute per public
            // field, laid out like the one nested under production in a project file.
            doc.AppendChild(FieldsElement(doc, "payment", ProjectManager.Inst.Project.Production.PaymentInfo));
            doc.Save(path);
        }

        /// <summary>
        /// The loaded figures replace the project's PaymentInfo through an undoable action.
        /// </summary>
        public void OpenCost(string path)
        {
            // Reads the root element's attributes into a fresh record, whatever the root's tag is.
            TCPaymentInfo payment = ReadFields<TCPaymentInfo>(Load(path).DocumentElement);
            ActionManager.Inst.DoAction(AProductionChange.TCASetPayment(payment));
        }

        #region Writer

        private void WriteXML(string path, TCProject project)
        {
            XmlDocument doc = new XmlDocument();
            // Passing the document as parent makes this the root element.
            XmlElement root = Add(doc, doc, "project");

            TCEnvironment env = project.Environment;
            XmlElement environment = Add(doc, root, "environment");
            // The type is written as one of two words. LoadXML checks only for DoubleRaschel and
            // loads any other value as a chain link project.
            Add(doc, environment, "Project_type", "value", env.ProjectType == TCProjectType.Doubleraschel ? "DoubleRaschel" : "Tricot");
            Add(doc, environment, "Course", "value", env.Course);
            Add(doc, environment, "WPI", "value", env.WPI);
            Add(doc, environment, "CPC", "value", env.CPC);
            // The simulation reads a whole width; the exact one follows it.
            Add(doc, environment, "Width", "value", (int)Math.Round(env.Width), "exact", env.Width);

            XmlElement yarns = Add(doc, root, "yarns");
            for (int i = 0; i < project.Yarns.YarnCount; ++i)
            {
                // The using block disposes each yarn handle that GetYarn returns once its values
                // are written.
                using (TCYarn yarn = project.Yarns.GetYarn(i))
                {
                    TCYarnInfo info = yarn.YarnInfo;
                    Color rgb = yarn.YarnColor.RGB;
                    XmlElement node = Add(doc, yarns, "yarn");
                    // The attributes go in b, g, r order because the simulation reads attributes
                    // by position.
                    Add(doc, Add(doc, node, "yarncolor"), "RGB", "b", rgb.B, "g", rgb.G, "r", rgb.R);
                    Add(doc, node, "transparency").InnerText = Text(info.Transparency);
                    // Thickness and contraction are rounded here for the simulation. LoadXML
                    // ignores these tags and reads yarn info back only from the info element.
                    Add(doc, node, "thickness").InnerText = Text((int)Math.Round(info.Thickness));
                    Add(doc, node, "filaments").InnerText = Text(info.Filaments);
                    Add(doc, node, "contraction").InnerText = Text((int)Math.Round(info.Contraction));
                    Add(doc, node, "reflection").InnerText = Text(info.Reflection);
                    Add(doc, node, "material").InnerText = yarn.Material.ToString();
                    Add(doc, node, "type").InnerText = yarn.YarnType.ToString();
                    // Add leaves out a null name, code, maker or date, and GetAttribute reads the
                    // missing attribute back as an empty string.
                    Add(doc, node, "label", "name", yarn.Name, "code", yarn.Code, "maker", yarn.Maker, "date", yarn.CommitDate);
                    node.AppendChild(FieldsElement(doc, "info", info));
                }
            }

            TCGuideBars guideBars = project.GuideBars;
            XmlElement guidebar = Add(doc, root, "guidebar");
            XmlElement barInfo = Add(doc, guidebar, "bar_info");
            for (int f = 0; f < Faces.Length; ++f)
            {
                // The simulation sizes its grid from these repeats, so a face without bars gives 1.
                int completeNeedle = 1;
                for (int i = 0; i < guideBars.GetBarCount(Faces[f]); ++i)
                {
                    int repeat = ThreadingRepeat(guideBars.GetBarAs<TCTricotBar>(Faces[f], i));
                    // A bar with no runs, or only zero counts, gives 0 and is left out of the
                    // multiple.
                    if (repeat > 0)
                    {
                        // The least common multiple so far, dividing before multiplying to keep
                        // the product small. With repeats 4 and 6, 1 becomes 4, then 4 / Gcd(4, 6)
                        // * 6 = 12.
                        completeNeedle = completeNeedle / Gcd(completeNeedle, repeat) * repeat;
                    }
                }
                Add(doc, barInfo, FaceNames[f], "bars", guideBars.GetBarCount(Faces[f]), "complete_needle", completeNeedle);
            }
            // A second pass, so every bar element follows bar_info: all front bars first, then
            // pile, then back. The index is the bar's place within its face.
            for (int f = 0; f < Faces.Length; ++f)
            {
                for (int i = 0; i < guideBars.GetBarCount(Faces[f]); ++i)
                {
                    TCTricotBar bar = guideBars.GetBarAs<TCTricotBar>(Faces[f], i);
                    // BType goes through Convert.ToString as the enum's name, which LoadXML reads
                    // back with Enum.Parse.
                    XmlElement node = Add(doc, guidebar, "bar", "type", bar.BType, "index", i, "face", FaceNames[f]);
                    // runs is the number of thread entries. count is the repeat from
                    // ThreadingRepeat, the same number that fed the face's complete_needle.
                    XmlElement threading = Add(doc, node, "threading", "start", bar.StartPoint, "chainlink", bar.ChainlinkIndex,
                        "runs", bar.ThreadInfoCounts, "count", ThreadingRepeat(bar));
                    for (int j = 0; j < bar.ThreadInfoCounts; ++j)
                    {
                        TCTricotThread thread = bar.GetThreadInfo(j);
                        Add(doc, threading, "inout", "in", thread.IsThreadIn, "count", thread.Count, "yarn", thread.YarnIndex, "transparent", false);
                    }
                    node.AppendChild(FieldsElement(doc, "capacity", bar.CapacityInfo));
                }
            }

            TCChainlinks chainlinks = project.Chainlinks;
            // LoadXML reads neither count nor courses; it walks the chainlink children instead.
            XmlElement chains = Add(doc, root, "chainlinks", "count", chainlinks.ChainlinkCount, "courses", chainlinks.CourseCount);
            for (int c = 0; c < chainlinks.ChainlinkCount; ++c)
            {
                using (TCChainlink chainlink = chainlinks.GetChainlink(c))
                {
                    XmlElement node = Add(doc, chains, "chainlink", "index", c, "autocalc", chainlink.AutoCalcMode);
                    // The el attribute is written only when the chain link uses its text form, and
                    // LoadXML restores the text only when the attribute is present.
                    if (chainlink.UseELString)
                    {
                        node.SetAttribute("el", chainlink.ELString);
                    }
                    XmlElement courses = Add(doc, node, "courses");
                    for (int y = 0; y < chainlink.CourseCount; ++y)
                    {
                        TCCourseLapping lapping = chainlink.GetLapping(y);
                        TCCourseSetting setting = chainlink.GetSetting(y);
                        // The simulation reads these attributes by position, from loop down to y.
                        // defmmrack holds the chain link's default for the course and mmrack the
                        // course's own value.
                        Add(doc, courses, "course", "loop", setting.Looping, "sharding", setting.Sharding, "force", setting.Force,
                            "raise", setting.Raise, "defmmrack", chainlink.GetDefault(y), "mmrack", setting.MMRack,
                            "runin", setting.RunIn, "x2", lapping.X2, "x1", lapping.X1, "y", y);
                    }
                }
            }

            TCProduction production = project.Production;
            XmlElement productionNode = Add(doc, root, "production");
            productionNode.AppendChild(FieldsElement(doc, "fabric", production.FabricInfo));
            productionNode.AppendChild(FieldsElement(doc, "machine", production.MachineInfo));
            productionNode.AppendChild(FieldsElement(doc, "payment", production.PaymentInfo));

            doc.Save(path);
        }

        /// <summary>
        /// The number of guides in one threading repeat: the run counts added up.
        /// </summary>
        private static int ThreadingRepeat(TCTricotBar bar)
        {
            int repeat = 0;
            for (int j = 0; j < bar.ThreadInfoCounts; ++j)
            {
                // Every run counts, threaded or empty: runs of 2 in, 1 out and 3 in make a repeat
                // of 6.
                repeat += bar.GetThreadInfo(j).Count;
            }
            return repeat;
        }

        private static int Gcd(int a, int b)
        {
            // Euclid's algorithm. Gcd(4, 6) goes to Gcd(6, 4), then Gcd(4, 2), then Gcd(2, 0), and
            // returns 2.
            return b == 0 ? a : Gcd(b, a % b);
        }

        #endregion

        #region Reader

        /// <summary>
        /// Builds a new project in ProjectManager from a file SaveXML or SaveProject wrote. Every
        /// value goes in through the library's own actions, as an edit would, but a chain link's
        /// default list and text, which no action sets.
        /// </summary>
        public void LoadXML(string path)
        {
            XmlDocument doc = Load(path);
            // Takes the first environment element anywhere in the document. A file without one
            // throws in Value, before the current project is replaced.
            XmlElement environment = (XmlElement)doc.GetElementsByTagName("environment")[0];
            bool doubleRaschel = Value(environment, "Project_type", "value") == "DoubleRaschel";
            ProjectManager.Inst.CreateNewProject(doubleRaschel ? TCProjectType.Doubleraschel : TCProjectType.Chainlink);
            TCProject project = ProjectManager.Inst.Project;

            Do(AEnvChange.TCAChangeCourse(int.Parse(Value(environment, "Course", "value"), Invariant)));
            Do(AEnvChange.TCAChangeWPI(int.Parse(Value(environment, "WPI", "value"), Invariant)));
            Do(AEnvChange.TCAChangeCPC(float.Parse(Value(environment, "CPC", "value"), Invariant)));
            // The width comes from exact rather than value, so the unrounded width is restored.
            Do(AEnvChange.TCAChangeWidth(float.Parse(Value(environment, "Width", "exact"), Invariant)));

            XmlNodeList yarns = doc.GetElementsByTagName("yarn");
            for (int i = 0; i < yarns.Count; ++i)
            {
                XmlElement node = (XmlElement)yarns[i];
                XmlElement label = node["label"];
                XmlElement rgb = node["yarncolor"]["RGB"];
                // Yarns the new project already has are reused in order, and one is added only
                // when i reaches the count, so each file yarn lands at index i.
                if (i >= project.Yarns.YarnCount)
                {
                    Do(AYarnChange.TCAAddYarn());
                }
                Do(AYarnChange.TCASetName(i, label.GetAttribute("name")));
                Do(AYarnChange.TCASetCode(i, label.GetAttribute("code")));
                Do(AYarnChange.TCASetMaker(i, label.GetAttribute("maker")));
                Do(AYarnChange.TCASetDate(i, label.GetAttribute("date")));
                Do(AYarnChange.TCASetInfo(i, ReadFields<TCYarnInfo>(node["info"])));
                Do(AYarnChange.TCASetMaterial(i, (TCYarnMaterial)Enum.Parse(typeof(TCYarnMaterial), node["material"].InnerText)));
                Do(AYarnChange.TCASetType(i, (TCYarnType)Enum.Parse(typeof(TCYarnType), node["type"].InnerText)));
                // The yarn's color object is fetched, its handle disposed, and the color
                // recoloured and handed to an action, so the color goes in through the same
                // undoable path as the other values.
                TCYarnColor color;
                using (TCYarn yarn = project.Yarns.GetYarn(i))
                {
                    color = yarn.YarnColor;
                }
                color.SetColorWithRGB(Color.FromArgb(int.Parse(rgb.GetAttribute("r")), int.Parse(rgb.GetAttribute("g")), int.Parse(rgb.GetAttribute("b"))));
                Do(AYarnChange.TCASetColor(i, color));
            }

            // A bar's chain link is the one the library gives the new bar; the file's chain link
            // index is mapped onto it.
            Dictionary<int, int> chainlinkMap = new Dictionary<int, int>();
            foreach (XmlElement node in doc.GetElementsByTagName("bar"))
            {
                // A face name missing from FaceNames makes IndexOf return -1, and indexing Faces
                // then throws IndexOutOfRangeException.
                TCBarFace face = Faces[Array.IndexOf(FaceNames, node.GetAttribute("face"))];
                int index = int.Parse(node.GetAttribute("index"));
                XmlElement threading = node["threading"];
                // Each bar is added at the index the file gives within its face, in file order;
                // for a file that WriteXML made, that is 0, 1, 2 and so on per face.
                Do(AGuideChange.TCAAddBar(face, index, (TCBarType)Enum.Parse(typeof(TCBarType), node.GetAttribute("type"))));
                Do(ATricotChange.TCAChangeStart(face, index, int.Parse(threading.GetAttribute("start"))));
                Do(ATricotChange.TCAChangeCapacity(face, index, ReadFields<TCCapacityInfo>(node["capacity"])));
                // Maps the file's chain link index to the one the library gave the new bar. If two
                // bars name the same file index, the later bar's chain link wins.
                chainlinkMap[int.Parse(threading.GetAttribute("chainlink"))] = project.GuideBars.GetBarAs<TCTricotBar>(face, index).ChainlinkIndex;
            }

            // SelectNodes takes only the direct chainlink children of the first chainlinks
            // element.
            foreach (XmlElement node in doc.GetElementsByTagName("chainlinks")[0].SelectNodes("chainlink"))
            {
                int target;
                // A chain link that no loaded bar pointed to is skipped.
                if (!chainlinkMap.TryGetValue(int.Parse(node.GetAttribute("index")), out target))
                {
                    continue;
                }
                Dictionary<int, TCCourseLapping> lappings = new Dictionary<int, TCCourseLapping>();
                Dictionary<int, TCCourseSetting> settings = new Dictionary<int, TCCourseSetting>();
                Dictionary<int, int> defaults = new Dictionary<int, int>();
                // The lappings, settings and defaults are keyed by the course's y, so a repeated y
                // keeps the last course's values.
                foreach (XmlElement course in node.SelectNodes("courses/course"))
                {
                    int y = int.Parse(course.GetAttribute("y"));
                    // RealY is set equal to Y, the course number from the file.
                    lappings[y] = new TCCourseLapping { X1 = int.Parse(course.GetAttribute("x1")), X2 = int.Parse(course.GetAttribute("x2")), Y = y, RealY = y };
                    settings[y] = new TCCourseSetting
                    {
                        MMRack = int.Parse(course.GetAttribute("mmrack")),
                        RunIn = int.Parse(course.GetAttribute("runin")),
                        Raise = bool.Parse(course.GetAttribute("raise")),
                        Force = bool.Parse(course.GetAttribute("force")),
                        Sharding = bool.Parse(course.GetAttribute("sharding")),
                        Looping = bool.Parse(course.GetAttribute("loop"))
                    };
                    defaults[y] = int.Parse(course.GetAttribute("defmmrack"));
                }
                Do(AChainlinkChange.TCASetLappings(target, lappings));
                // The text is kept after the laps that clear it, and before the changes that the
                // windows hear next.
                using (TCChainlink chainlink = project.Chainlinks.GetChainlink(target))
                {
                    foreach (KeyValuePair<int, int> pair in defaults)
                    {
                        chainlink.SetDefault(pair.Key, pair.Value);
                    }
                    if (node.HasAttribute("el"))
                    {
                        chainlink.ELString = node.GetAttribute("el");
                    }
                }
                Do(AChainlinkChange.TCASetSettings(target, settings));
                // The auto-calc mode is set last, after the lappings and settings it applies to
                // are in place.
                Do(AChainlinkChange.TCASetAutoCalcMode(target, int.Parse(node.GetAttribute("autocalc"))));
            }

            XmlElement production = (XmlElement)doc.GetElementsByTagName("production")[0];
            // The three production records go in through separate actions, each rebuilt by
            // ReadFields from its own element.
            Do(AProductionChange.TCASetFabric(ReadFields<TCFabric>(production["fabric"])));
            Do(AProductionChange.TCASetMachine(ReadFields<TCMachineInfo>(production["machine"])));
            Do(AProductionChange.TCASetPayment(ReadFields<TCPaymentInfo>(production["payment"])));
        }

        /// <summary>
        /// Loading's steps go through ActionManager as any edit's do, so the open windows hear them.
        /// </summary>
        private static void Do(IAction action)
        {
            ActionManager.Inst.DoAction(action);
        }

        /// <summary>
        /// Reads an attribute of the first child element with that tag. A missing child throws
        /// NullReferenceException, and a missing attribute gives an empty string, which the
        /// callers' parses reject.
        /// </summary>
        private static string Value(XmlElement parent, string tag, string attribute)
        {
            return parent[tag].GetAttribute(attribute);
        }

        private static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            // With a null XmlResolver, Load does not fetch external DTDs or entities that the file
            // refers to.
            doc.XmlResolver = null;
            doc.Load(path);
            return doc;
        }

        #endregion

        #region XML helpers

        /// <summary>
        /// Appends an element with its attributes in the order given (name, value, name, value...).
        /// A null value writes no attribute.
        /// </summary>
        private static XmlElement Add(XmlDocument doc, XmlNode parent, string tag, params object[] attributes)
        {
            XmlElement element = doc.CreateElement(tag);
            // Names and values are read two at a time, so an odd-length list throws. A null value
            // is skipped together with its name.
            for (int i = 0; i < attributes.Length; i += 2)
            {
                if (attributes[i + 1] != null)
                {
                    element.SetAttribute((string)attributes[i], Text(attributes[i + 1]));
                }
            }
            parent.AppendChild(element);
            return element;
        }

        /// <summary>
        /// Floating values are written so that they read back to the same value.
        /// </summary>
        private static string Text(object value)
        {
            if (value is float)
            {
                return ((float)value).ToString("R", Invariant);
            }
            if (value is double)
            {
                return ((double)value).ToString("R", Invariant);
            }
            // Every other value goes through Convert.ToString. Bools come out as True or False,
            // which bool.Parse reads back, and enums come out as names, which Enum.Parse reads
            // back.
            return Convert.ToString(value, Invariant);
        }

        /// <summary>
        /// One attribute per public field of a record such as TCFabric or TCPaymentInfo.
        /// </summary>
        private static XmlElement FieldsElement(XmlDocument doc, string tag, object record)
        {
            XmlElement element = doc.CreateElement(tag);
            // Only public instance fields are written, not properties. GetFields has no guaranteed
            // order, so these attributes are read back by name, never by position.
            foreach (FieldInfo field in record.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = field.GetValue(record);
                // A null field, such as an unset string, writes no attribute and reads back as the
                // field's default.
                if (value != null)
                {
                    element.SetAttribute(field.Name, Text(value));
                }
            }
            return element;
        }

        /// <summary>
        /// Fields without an attribute keep their default value.
        /// </summary>
        private static T ReadFields<T>(XmlElement element) where T : struct
        {
            // The struct is boxed into record so that FieldInfo.SetValue changes this one copy.
            // Setting fields on an unboxed T would change a temporary copy and lose the value.
            object record = default(T);
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (element.HasAttribute(field.Name))
                {
                    // Convert.ChangeType parses in the invariant culture, matching Text on the way
                    // out. An attribute that does not parse throws FormatException.
                    field.SetValue(record, Convert.ChangeType(element.GetAttribute(field.Name), field.FieldType, Invariant));
                }
            }
            return (T)record;
        }

        #endregion
    }
}
