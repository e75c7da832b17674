/*
 * Reads a project file from the Resources folder under Application.dataPath and fills a new
 * Project from it. The steps are the environment values, the yarn list, the needle repeat per
 * face, the bars sorted by face into three lists, and the chainlinks with their courses. Most
 * values are taken by attribute position rather than by name, so the file's attribute order must
 * match the indices used here. A project type other than Tricot or DoubleRaschel leaves project as
 * passed in. Each Parse call throws on malformed text, and loading stops at that point.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using DoubleRaschel;
using System.IO;
using System.Globalization;

public class XMLManager
{
    public static void LoadXML(ref Project project, string fileName)
    {
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, external resources that the file refers to are not fetched.
        xmlDoc.XmlResolver = null;

        // No extension is added, so fileName must match the file name on disk exactly, for example
        // "0".
        var src = File.ReadAllText(Application.dataPath + "/Resources/" + fileName);
        xmlDoc.LoadXml(src);

        // Only the first environment element is read, and likewise for guidebar and chainlinks
        // below.
        XmlNode environmentNode = xmlDoc.GetElementsByTagName("environment")[0];

        //Project Type
        var typeNode = environmentNode.SelectSingleNode("Project_type");
        string projectTypeValue = typeNode.Attributes[0].InnerText; // Project_type="Tricot"
        if(projectTypeValue == "Tricot")
        {
            project = new Project(ProjectType.ProjectTricot);
        }
        else if(projectTypeValue == "DoubleRaschel")
        {
            project = new Project(ProjectType.ProjectDoubleRaschel);
        }

        // Course, WPI and Width come from the first attribute of their nodes and are parsed as
        // integers.
        project.environment.course = int.Parse(environmentNode.SelectSingleNode("Course").Attributes[0].InnerText); //Course Node
        project.environment.wpi = int.Parse(environmentNode.SelectSingleNode("WPI").Attributes[0].InnerText);
        // Decimals are read with a dot, whatever the machine's locale.
        project.environment.cpc = float.Parse(environmentNode.SelectSingleNode("CPC").Attributes[0].InnerText, CultureInfo.InvariantCulture);
        project.environment.width = int.Parse(environmentNode.SelectSingleNode("Width").Attributes[0].InnerText);

        XmlNodeList yarnNodes = xmlDoc.GetElementsByTagName("yarn"); // Node Search

        for (int i = 0; i < yarnNodes.Count; i++)
        {
            Yarn yarn = new Yarn();

            XmlNode rgbNode = yarnNodes[i].SelectSingleNode("yarncolor").SelectSingleNode("RGB");
            // The RGB attributes are read in reverse order: the third is red, the second green and
            // the first blue.
            yarn.r = int.Parse(rgbNode.Attributes[2].InnerText);
            yarn.g = int.Parse(rgbNode.Attributes[1].InnerText);
            yarn.b = int.Parse(rgbNode.Attributes[0].InnerText);

            yarn.transparency = float.Parse(yarnNodes[i].SelectSingleNode("transparency").InnerText, CultureInfo.InvariantCulture);
            // Thickness and contraction are parsed as integers before being stored in float
            // fields, so text with a decimal part throws.
            yarn.thinkness = int.Parse(yarnNodes[i].SelectSingleNode("thickness").InnerText);
            yarn.filaments = int.Parse(yarnNodes[i].SelectSingleNode("filaments").InnerText);
            yarn.contraction = int.Parse(yarnNodes[i].SelectSingleNode("contraction").InnerText);
            yarn.reflection = float.Parse(yarnNodes[i].SelectSingleNode("reflection").InnerText, CultureInfo.InvariantCulture);

            yarn.Set_YarnMaterial(yarnNodes[i].SelectSingleNode("material").InnerText);
            yarn.Set_YarnType(yarnNodes[i].SelectSingleNode("type").InnerText);

            //List Add Yarn
            project.yarns.yarnList.Add(yarn);
        }


        XmlNode guidebarNode = xmlDoc.GetElementsByTagName("guidebar")[0];
        XmlNode barInfoTag = guidebarNode.SelectSingleNode("bar_info");
        //Barning Count
        project.guidebar.complete_needle_front = int.Parse(barInfoTag.ChildNodes[0].Attributes[1].InnerText);
        project.guidebar.complete_needle_pile = int.Parse(barInfoTag.ChildNodes[1].Attributes[1].InnerText);
        project.guidebar.complete_needle_back = int.Parse(barInfoTag.ChildNodes[2].Attributes[1].InnerText);


        XmlNodeList barNodes = xmlDoc.GetElementsByTagName("bar");

        for(int i = 0; i < barNodes.Count; i ++)
        {
            Bar bar = new Bar();
            XmlNode threadingNode = barNodes[i].SelectSingleNode("threading");

            // Every bar gets the Tricot bar type whatever the project type. The threading
            // attributes used are positions 0, 1 and 3.
            bar.type = BarType.BarTricot; //Bar Type
            bar.xStart = int.Parse(threadingNode.Attributes[0].InnerText); // xStart
            bar.chainlink = int.Parse(threadingNode.Attributes[1].InnerText); // chainlink
            bar.count = int.Parse(threadingNode.Attributes[3].InnerText); // count

            //inou node
            XmlNodeList threads = threadingNode.SelectNodes("inout");
            // Each inout element is read as type, count, yarn index and transparency, in that
            // attribute order.
            for(int threadIndex = 0; threadIndex < threads.Count; threadIndex ++)
            {
                Threading threading = new Threading();
                threading.type = bool.Parse(threads[threadIndex].Attributes[0].InnerText);
                threading.count = int.Parse(threads[threadIndex].Attributes[1].InnerText);
                threading.yarnIndex = int.Parse(threads[threadIndex].Attributes[2].InnerText);
                threading.transparent = bool.Parse(threads[threadIndex].Attributes[3].InnerText);

                bar.threadingList.Add(threading);
            }
            //Bar Property
            bar.SetBarFace(barNodes[i].Attributes[2].InnerText);
            bar.index = int.Parse(barNodes[i].Attributes[1].InnerText);

            switch (bar.face)
            {
                case BarFace.FaceFront:
                    project.guidebar.frontbarList.Add(bar);
                    break;

                case BarFace.FacePile:
                    project.guidebar.pilebarList.Add(bar);
                    break;

                case BarFace.FaceBack:
                    project.guidebar.backbarList.Add(bar);
                    break;
            }
        }

        XmlNode ChainlinksNode = xmlDoc.GetElementsByTagName("chainlinks")[0];

        //chainlinkCount, courseCount
        project.chainlinks.chainlinkCount = int.Parse(ChainlinksNode.Attributes[0].InnerText);
        project.chainlinks.courseCount = int.Parse(ChainlinksNode.Attributes[1].InnerText);
        // The chainlink list is replaced, so only the chainlinks in this file remain.
        project.chainlinks.list_Chainlink = new List<Chainlink>();

        //chainlink list
        XmlNodeList chainlinks = ChainlinksNode.SelectNodes("chainlink");
        for(int i = 0; i < chainlinks.Count; i ++)
        {
            Chainlink chainlink = new Chainlink();

            chainlink.index = int.Parse(chainlinks[i].Attributes[0].InnerText);
            chainlink.autocalc = int.Parse(chainlinks[i].Attributes[1].InnerText);
            chainlink.courseList = new List<Course>();

            #region
            //courses
            XmlNodeList courses = chainlinks[i].SelectSingleNode("courses").SelectNodes("course");
            for(int courseIndex = 0; courseIndex < courses.Count; courseIndex ++)
            {
                Course course = new Course();
                course.isLoop = bool.Parse(courses[courseIndex].Attributes[0].InnerText);
                course.isSharding = bool.Parse(courses[courseIndex].Attributes[1].InnerText);
                course.isForce = bool.Parse(courses[courseIndex].Attributes[2].InnerText);
                course.isRaise = bool.Parse(courses[courseIndex].Attributes[3].InnerText);

                course.defmmrack = int.Parse(courses[courseIndex].Attributes[4].InnerText);
                course.mmarack = int.Parse(courses[courseIndex].Attributes[5].InnerText);
                course.y = int.Parse(courses[courseIndex].Attributes[9].InnerText);
                course.x1 = int.Parse(courses[courseIndex].Attributes[8].InnerText);
                course.x2 = int.Parse(courses[courseIndex].Attributes[7].InnerText);

                chainlink.courseList.Add(course);
            }
            #endregion

            project.chainlinks.list_Chainlink.Add(chainlink);
        }
    }
}
