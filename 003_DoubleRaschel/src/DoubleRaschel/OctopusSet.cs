/*
 * Builds and holds the stitch objects for one bar face. Initialize first sets the shared CPC
 * spacing. Then, for each bar (only the even-indexed ones on the pile face), it creates a layer
 * object. Under that layer it instantiates one Octopus for every needle up to
 * Simulation.MAX_LENGTH_X whose repeated threading flag is set and every course up to
 * Simulation.MAX_LENGTH_Y; a pile stitch gets two. It then staggers the layers and the whole set
 * in z by bar counts. Initialize only appends to its lists, so Clear must run before rebuilding.
 * GetOctopus finds a stitch by its keys.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DoubleRaschel
{
    public class OctopusSet : MonoBehaviour
    {
        [Header("[Prefab]")]
        [SerializeField] private Octopus octopusPrefab;

        public BarFace barFace;

        /// <summary>
        /// The spacing change per unit of cpc difference from basicCPC.
        /// </summary>
        public static float interporation_CPC = 0.05f;

        /// <summary>
        /// Static, so every OctopusSet and every Octopus and Octopus_Head read the value written by
        /// the most recent Initialize call.
        /// </summary>
        public static float cur_interporate_CPC;
        public static float basicCPC = 15;

        public List<Octopus> octopusList = new List<Octopus>();
        public List<GameObject> layerList = new List<GameObject>();

        /// <summary>
        /// 옥토퍼스in데이터 생성부분 , 가이드바의 BarList를 갯수만큼 옥토퍼스 세트를 구성해줌
        /// </summary>
        public void Initialize(Project project, List<Bar> barList)
        {
            // With basicCPC 15 and the default cpc of 28: (15 - 28) * 0.05 = -0.65. A cpc of 15
            // gives 0, which means no extra spacing.
            cur_interporate_CPC = (basicCPC - project.environment.cpc) * interporation_CPC;

            for (int j = barList.Count, i = 0; i < j; i++)
            {
                // On the pile face only bars 0, 2, 4 and so on get a layer, and the odd-indexed
                // pile bars produce nothing.
                if (barFace != BarFace.FacePile || (barFace == BarFace.FacePile && i % 2 == 0)) //파일은 디자인 때문에 2개로 짧음
                {

                    GameObject newLayer = new GameObject();
                    newLayer.name = "Layer_" + i;
                    newLayer.transform.parent = this.transform;
                    layerList.Add(newLayer);

                    Bar curBar = barList[i];
                    // curBar.chainlink must be a valid index into list_Chainlink.
                    Chainlink chainlink = project.chainlinks.list_Chainlink[curBar.chainlink];
                    int curYarn = 0;

                    // The colour used is the yarnIndex of the last threading flagged true. It
                    // stays 0 if no threading is flagged.
                    for (int i_Threading = 0; i_Threading < curBar.threadingList.Count; i_Threading++) //Threading은 색 정보 SSS_YSY 과 같이 되어있음
                    {
                        if (curBar.threadingList[i_Threading].type == true)
                            curYarn = curBar.threadingList[i_Threading].yarnIndex; //색 인덱스
                    }

                    // This is the pattern width in needles. An empty threading list makes it 0,
                    // and GetClampIndex then divides by zero.
                    int guidebarLengthX = curBar.GetInOutData().Count;
                    int chainlinkHeight = chainlink.courseList.Count; //Octopus in의 묶음의 세로길이, chainlink의 코스의 길이

                    //Octopus 생성 위치 정하기
                    for (int k = 0; k < (Simulation.MAX_LENGTH_X); k++)
                    {
                        int curX = curBar.xStart + k;
                        // The pattern repeats every guidebarLengthX needles. For example, with
                        // width 3, needle k = 4 reads flag 1.
                        if (curBar.GetInOutData()[GetClampIndex(k, guidebarLengthX)] == true)
                        {
                            for (int l = 0; l < (Simulation.MAX_LENGTH_Y); l++)
                            {
                                // Rounds l down to a whole repeat. With 4 courses, l = 9 gives
                                // upShift 8, and the course index passed below is 1.
                                int upShift = (l / chainlinkHeight) * chainlinkHeight;

                                // The depth that back stitches sit at, and that pile back halves
                                // start from.
                                int zShift = 10;

                                switch (barFace)
                                {
                                    case BarFace.FaceFront:
                                        Octopus octopus = Instantiate<Octopus>(octopusPrefab);
                                        octopus.transform.parent = newLayer.transform;
                                        octopus.name = "Octopus" + k + "_" + l;
                                        // Front stitches sit at z 0. Passing l as index makes the
                                        // CPC padding grow with the absolute course number, not
                                        // the course within the repeat.
                                        octopus.Initialize(project, chainlink, curBar, barFace, chainlinkHeight, curX, upShift, 0, GetClampIndex(l, chainlinkHeight), l, curYarn, i);
                                        octopusList.Add(octopus);
                                        break;

                                    case BarFace.FaceBack:
                                        Octopus octopus2 = Instantiate<Octopus>(octopusPrefab);
                                        octopus2.transform.parent = newLayer.transform;
                                        octopus2.name = "Octopus" + k + "_" + l;
                                        // Back stitches sit at z 10.
                                        octopus2.Initialize(project, chainlink, curBar, barFace, chainlinkHeight, curX, upShift, zShift, GetClampIndex(l, chainlinkHeight), l, curYarn, i);
                                        octopusList.Add(octopus2);
                                        break;

                                    case BarFace.FacePile:
                                        Octopus octopus_Pile = Instantiate<Octopus>(octopusPrefab);
                                        octopus_Pile.transform.parent = newLayer.transform;
                                        octopus_Pile.name = "Octopus" + k + "_" + l + "_Front";
                                        // The front half of a pile stitch starts at z 0 and its
                                        // leg reaches toward z 10.
                                        octopus_Pile.Initialize(project, chainlink, curBar, barFace, chainlinkHeight, curX, upShift, 0, GetClampIndex(l, chainlinkHeight), l, curYarn, i);
                                        octopusList.Add(octopus_Pile);

                                        Octopus octopus_Pile2 = Instantiate<Octopus>(octopusPrefab);
                                        octopus_Pile2.transform.parent = newLayer.transform;
                                        octopus_Pile2.name = "Octopus" + k + "_" + l + "_Back";
                                        // The back half starts at z 10 with isPileBack, and its
                                        // leg reaches back toward z 0, meeting the front half.
                                        octopus_Pile2.Initialize(project, chainlink, curBar, barFace, chainlinkHeight, curX, upShift, zShift, GetClampIndex(l, chainlinkHeight), l, curYarn, i, true);
                                        octopusList.Add(octopus_Pile2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < layerList.Count; i++)
            {//향후 z를 낮춰주면 카메라에 가까워짐
                // Offsets each layer by (i - count) * 0.05. With 3 layers the offsets are -0.15,
                // -0.10 and -0.05, so the first layer ends up closest to the camera.
                layerList[i].transform.position = new Vector3(layerList[i].transform.position.x, layerList[i].transform.position.y, layerList[i].transform.position.z + ((i - layerList.Count) * 0.05f));
            }

            // The front set keeps its z. The pile set moves to frontCount * 0.05 and the back set
            // to (frontCount + backCount) * 0.05; for example, 2 front and 3 back bars put pile at
            // 0.1 and back at 0.25. These are absolute positions, not added offsets.
            if (barFace == BarFace.FacePile)
                this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, project.guidebar.frontbarList.Count * 0.05f);
            else if (barFace == BarFace.FaceBack)
                this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, (project.guidebar.frontbarList.Count * 0.05f) + (project.guidebar.backbarList.Count * 0.05f));
        }

        /// <summary>
        /// Callers here pass only non-negative idx, so the result is idx modulo width, for example
        /// 7 with width 3 gives 1. A width of 0 throws.
        /// </summary>
        public int GetClampIndex(int idx, int width)
        {
            idx %= width;
            if (idx < 0)
                idx = width;

            return idx;
        }

        /// <summary>
        /// A linear search that returns the first stitch matching all three keys, or null if none
        /// match. z defaults to 0, so back stitches and pile back halves (keyZ 10) need z = 10
        /// passed explicitly.
        /// </summary>
        public Octopus GetOctopus(int x, int y, int z = 0)
        {
            for (int i = 0; i < octopusList.Count; i++)
            {
                if (octopusList[i].keyX == x && octopusList[i].keyY == y && octopusList[i].keyZ == z)
                {
                    return octopusList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Destroys every stitch and layer object and empties both lists, so a following Initialize
        /// starts from nothing. Unity carries out Destroy at the end of the frame.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < octopusList.Count; i++)
            {
                Destroy(octopusList[i].gameObject);
            }
            // Clearing the list after destroying keeps it from holding references to destroyed
            // objects.
            octopusList.Clear();

            for (int i = 0; i < layerList.Count; i++)
            {
                Destroy(layerList[i].gameObject);
            }
            layerList.Clear();
        }
    }
}
