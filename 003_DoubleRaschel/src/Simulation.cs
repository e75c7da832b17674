/*
 * Unity behaviour that loads a project from the resource file "0", sizes a square grid from the
 * needle repeats and the course count, and builds the front, back and pile octopus sets into that
 * grid. Start runs these steps in a fixed order: load, set the mode, size the grid, center the
 * parent, build, then initialize the UI. Building first initializes each face's set. Optimize_Head
 * then hides heads that have no octopus below them and records their list indices. Optimize_Leg
 * uses those indices to mesh legs. Delete_DR empties the recorded lists and the sets, so the build
 * can run again from a clean state.
 */
using System.Collections.Generic;
using UnityEngine;
using DoubleRaschel;
using System;

public class Simulation : MonoBehaviour
{
    #region Octopus Set
    /// <summary>
    /// Start moves this parent left by half of MAX_LENGTH_X and up by half of MAX_LENGTH_Y so that
    /// the grid sits around the origin.
    /// </summary>
    [SerializeField] Transform octopusSetParent; //All Octopus Set is Child of octopusSetParent
    [Header("[Octopus Set]")]
    [SerializeField] OctopusSet frontOctopusSet;
    [SerializeField] OctopusSet backOctopusSet; //Tricot not use this
    [SerializeField] OctopusSet pileOctopusSet; //Tricot not use this
    #endregion

    #region UI Manager
    [Header("[UI Manager]")]
    [SerializeField] UIManager uiMgr;
    #endregion

    #region XML Config
    public Project project;
    #endregion

    #region Setting Property
    /// <summary>
    /// Set by Set_Width_Height and always equal to each other. Optimize_Head scans twice each size,
    /// and Optimize_Leg uses MAX_LENGTH_Y for its edge test.
    /// </summary>
    public static int MAX_LENGTH_X;
    public static int MAX_LENGTH_Y;
    #endregion

    #region Octopus Leg set Height
    /// <summary>
    /// Optimize_Head appends to these lists and Optimize_Leg reads the index lists. They only grow
    /// until Delete_DR clears them.
    /// </summary>
    List<Octopus> tempFrontOcto = new List<Octopus>();
    List<Octopus> tempBackOcto = new List<Octopus>();
    List<Octopus> tempPileOcto = new List<Octopus>();
    List<int> tempFrontOctoIndex = new List<int>();
    List<int> tempBackOctoIndex = new List<int>();
    List<int> tempPileOctoIndex = new List<int>();
    #endregion
    /// <summary>
    /// Set_Width_Height chooses its scaling rule by this mode, so it has to be set before the grid
    /// is sized.
    /// </summary>
    public static MODE curState;
    private void Awake()
    {
        // Caps rendering at 30 frames per second and opens a 1280x720 window that is not full
        // screen.
        Application.targetFrameRate = 30;
        Screen.SetResolution(1280, 720, false);
        
    }

    void Start()
    {
        // Replaces project with the contents parsed from Resources/0. Every later step reads this
        // object.
        XMLManager.LoadXML(ref project, "0");

        curState = MODE.DEMENTION_2;

        Set_Width_Height();
        octopusSetParent.position = new Vector3(MAX_LENGTH_X * (-0.5f), MAX_LENGTH_Y * 0.5f, 0f);
        Create_DR();
        uiMgr.Initialize();
    }


    void Update()
    {
        uiMgr.Updated();
    }

    /// <summary>
    /// Makes the grid side a common multiple of the front, back and pile needle repeats and of the
    /// course count, so that whole repeats of each fit. For example, front 2, back 3, pile 0 and
    /// course 4 give lcd(2,3)=6, then lcd(6,0)=6, then lcd(6,4)=12.
    /// </summary>
    public void Set_Width_Height()
    {
        int courseCount = project.environment.course;
        // A count of zero, such as the back and pile repeats of a tricot project, does not
        // constrain the grid.
        int lcdCount = lcd(project.guidebar.complete_needle_front, project.guidebar.complete_needle_back);
        int integerMultiple = lcd(lcdCount, project.guidebar.complete_needle_pile);

        if (curState == MODE.FABRIC)
        {
            int integerCount = lcd(integerMultiple, courseCount);

            // FABRIC mode enlarges small grids: below 12 times 4, 12 to 23 times 3, 24 to 47 times
            // 2, and 48 or more unchanged. The example value 12 becomes 36, and 6 becomes 24.
            if(integerCount < 12)
            {
                integerCount *= 4;
            }
            else if(integerCount >= 12 && integerCount < 24)
            {
                integerCount *= 3;
            }
            else if(integerCount >= 24 && integerCount < 48)
            {
                integerCount *= 2;
            }
            MAX_LENGTH_X = integerCount;
            MAX_LENGTH_Y = integerCount;
        }            

        else
        {
            int integerCount = lcd(integerMultiple, courseCount);

            // In any other mode only a side below 5 is doubled, so 3 becomes 6 and the example
            // value 12 stays 12.
            if(integerCount < 5)
            {
                integerCount *= 2;
            }
            MAX_LENGTH_X = integerCount;
            MAX_LENGTH_Y = integerCount;
        }
    }

    /// <summary>
    /// A Tricot project initializes only the front set and runs only its head pass, with no leg
    /// meshing. Any project type not listed builds nothing. For Double Raschel, the pile head pass
    /// reads whether front and back heads are still active. The front and back head passes
    /// therefore have to run before it.
    /// </summary>
    public void Create_DR()
    {
        #region Init Octopus Data
        switch (project.environment.type)
        {
            case ProjectType.ProjectTricot:
                InitOctopusData(BarFace.FaceFront);
                Optimize_Head(BarFace.FaceFront);
                
                break;

            case ProjectType.ProjectDoubleRaschel:
                InitOctopusData(BarFace.FaceFront);
                InitOctopusData(BarFace.FacePile);
                InitOctopusData(BarFace.FaceBack);

                Optimize_Head(BarFace.FaceFront);
                Optimize_Head(BarFace.FaceBack);
                Optimize_Head(BarFace.FacePile);
                
                // Legs are meshed only after every head pass has finished. The pile leg search
                // depends on which pile octopuses the pile head pass deactivated.
                for (int i = 0; i < tempFrontOctoIndex.Count; i++)
                {
                    Optimize_Leg(tempFrontOctoIndex[i], BarFace.FaceFront);
                }

                for (int i = 0; i < tempBackOctoIndex.Count; i++)
                {
                    Optimize_Leg(tempBackOctoIndex[i], BarFace.FaceBack); //Back legs are meshed like front legs
                }

                for(int i = 0; i<tempPileOctoIndex.Count; i++)
                {
                    Optimize_Leg(tempPileOctoIndex[i], BarFace.FacePile);
                }
                break;
        }
        #endregion

    }

    /// <summary>
    /// Hands the bars of one face, together with the whole project, to that face's set.
    /// </summary>
    private void InitOctopusData(BarFace barFace)
    {
        List<Bar> barList = project.guidebar.GetBarList(barFace);
        GetOctopusSet(barFace).Initialize(project, barList);
    }

    /// <summary>
    /// Maps a face to its serialized set. Any other face value gives null.
    /// </summary>
    private OctopusSet GetOctopusSet(BarFace barFace)
    {
        switch (barFace)
        {
            case BarFace.FaceFront:
                return frontOctopusSet;

            case BarFace.FaceBack:
                return backOctopusSet;

            case BarFace.FacePile:
                return pileOctopusSet;
            default:
                return null;
        }
    }

    /// <summary>
    /// Scans a grid of 2*MAX_LENGTH_X by 2*MAX_LENGTH_Y cells for one face and skips cells with no
    /// octopus. Each hidden head's position in octopusList is recorded for Optimize_Leg.
    /// </summary>
    private void Optimize_Head(BarFace barFace)
    {
        switch (barFace)
        {
            case BarFace.FaceFront:
                for (int x = 0; x < MAX_LENGTH_X * 2; x++)
                {
                    for (int y = 0; y < MAX_LENGTH_Y * 2; y++)
                    {
                        Octopus curFrontOcto = frontOctopusSet.GetOctopus(x, y); // Current Front Octopus
                        if (curFrontOcto == null) continue;
                        Octopus belowFrontOcto = frontOctopusSet.GetOctopus(x, y + 1); // Below Front Octopus

                        // A head is hidden when the cell at y+1 is empty, as at the grid's bottom
                        // edge or at a gap, or when its own head type is NO_HEAD.
                        if (belowFrontOcto == null || curFrontOcto.head.type == HEAD_TYPE.NO_HEAD)
                        {
                            //Deactivate Current Octopus Haed
                            curFrontOcto.head.gameObject.SetActive(false);

                            //If there are no Octopus Head below the Front Octopus, then create a head for the upper octopus
                            // else just use Octopus Leg Meshing.(Using Optimize Leg)
                            tempFrontOcto.Add(curFrontOcto);
                            tempFrontOctoIndex.Add(frontOctopusSet.octopusList.IndexOf(curFrontOcto)); //for Optimize Leg(add Index of Middle Set)
                        }                        
                    }
                }
                break;

            case BarFace.FacePile:
                for (int x = 0; x < MAX_LENGTH_X * 2; x++)
                {
                    for (int y = 0; y < MAX_LENGTH_Y * 2; y++)
                    {
                        for (int layer = 0; layer < 2; layer++)
                        {
                            // Layer 0 checks pile octopuses at level 0 against the front set.
                            // Layer 1 checks those at level 10 against the back set at the same
                            // level.
                            int levelLayer = layer * 10; //Middle Level (0), Upper Level (10)
                            Octopus curPileOcto = pileOctopusSet.GetOctopus(x, y, levelLayer);
                            if (curPileOcto == null) continue;

                            if (layer == 0) //Front to Pile
                            {
                                Octopus curFrontOcto = frontOctopusSet.GetOctopus(x, y);

                                // Here the whole pile octopus is disabled, not just its head. This
                                // depends on the front head pass having already run.
                                if (curFrontOcto == null || !curFrontOcto.head.gameObject.activeInHierarchy)
                                {
                                    curPileOcto.gameObject.SetActive(false);
                                    tempPileOcto.Add(curPileOcto);
                                    tempPileOctoIndex.Add(pileOctopusSet.octopusList.IndexOf(curPileOcto));
                                }
                            }

                            else if (layer == 1) //Back to Pile
                            {
                                Octopus curBackOcto = backOctopusSet.GetOctopus(x, y, levelLayer);

                                if (curBackOcto == null || !curBackOcto.head.gameObject.activeInHierarchy)
                                {
                                    curPileOcto.gameObject.SetActive(false);
                                    tempPileOcto.Add(curPileOcto);
                                    tempPileOctoIndex.Add(pileOctopusSet.octopusList.IndexOf(curPileOcto));
                                }
                            }
                        }

                    }
                }
                break;

            case BarFace.FaceBack:
                for (int x = 0; x < MAX_LENGTH_X * 2; x++)
                {
                    for (int y = 0; y < MAX_LENGTH_Y * 2; y++)
                    {
                        // Back octopuses live at level 10, so both this cell and the one below are
                        // looked up at that level.
                        Octopus curBackOcto = backOctopusSet.GetOctopus(x, y, 10); // Current Back Octopus
                        if (curBackOcto == null) continue;
                        Octopus belowBackOcto = backOctopusSet.GetOctopus(x, y + 1, 10); // Below Back Octopus

                        if (belowBackOcto == null || curBackOcto.head.type == HEAD_TYPE.NO_HEAD)
                        {
                            //Deactivate Current Octopus Haed
                            curBackOcto.head.gameObject.SetActive(false);

                            //If there are no Octopus Head below the Back Octopus, then create a head for the upper octopus
                            // else just use Octopus Leg Meshing.(Using Optimize Leg)
                            tempBackOcto.Add(curBackOcto);
                            tempBackOctoIndex.Add(backOctopusSet.octopusList.IndexOf(curBackOcto)); //for Optimize Leg(add Index of Middle Set)
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Takes the list entry just before the given index as the octopus whose leg is meshed. For
    /// front and back, the leg runs from the origin to its endPos with z flattened to 0. For pile,
    /// the search goes forward from the index for the first active octopus on the same layer with a
    /// larger keyY. The leg is then meshed across the difference of their local positions. If
    /// nothing matches, no mesh is made.
    /// </summary>
    private void Optimize_Leg(int index, BarFace barFace)
    {
        //Top Edge of Octopus
        if (index - 1 < 0 || index % MAX_LENGTH_Y == MAX_LENGTH_Y - 1) return;

        if (GetOctopusSet(barFace).octopusList[index - 1] == null) return;
        Octopus topOcto = GetOctopusSet(barFace).octopusList[index - 1];

        if (barFace != BarFace.FacePile)
        {
            //Create Mesh for Leg. When There are no Octopus Head below the current Octopus
            topOcto.leg.CreateMesh(barFace, Vector3.zero, new Vector3(topOcto.leg.endPos.x, topOcto.leg.endPos.y, 0f));
        }
            
        else
        {
            for (int i = index; i < GetOctopusSet(barFace).octopusList.Count; i++)
            {
                //Same Leg Meeting with Pile (x Value) -> Using Y value
                if (GetOctopusSet(barFace).octopusList[i].gameObject.activeInHierarchy)
                {
                    Octopus comparisionOcto = GetOctopusSet(barFace).octopusList[i];
                    if (comparisionOcto.gameObject.activeInHierarchy && comparisionOcto.keyY > topOcto.keyY && comparisionOcto.layer == topOcto.layer)
                    {
                        // The final true flag is passed only when both legs share the same local
                        // z.
                        if (topOcto.leg.transform.localPosition.z != comparisionOcto.leg.transform.localPosition.z)
                        {
                            topOcto.leg.CreateMesh(BarFace.FacePile, Vector3.zero, comparisionOcto.leg.transform.localPosition - topOcto.leg.transform.localPosition);
                        }
                        else
                        {
                            topOcto.leg.CreateMesh(BarFace.FacePile, Vector3.zero, comparisionOcto.leg.transform.localPosition - topOcto.leg.transform.localPosition, true);
                        }
                        break;
                    }
                }
            }
        }  
    }
    #region Algin Method

    /// <summary>
    /// Returns the least common multiple of a and b, or the larger of the two if either is not
    /// positive. For example, lcd(4, 6) = 24 / 2 = 12, and lcd(4, 0) = 4. The product a * b is
    /// computed before dividing, so large inputs can overflow int.
    /// </summary>
    public int lcd(int a, int b) //least common multiple
    {
        if (a <= 0 || b <= 0) return Math.Max(a, b);

        return a * b / gcd(a, b);
    }

    /// <summary>
    /// Euclid's algorithm: gcd(12,8) goes (8,4), then (4,0), and returns 4. A non-positive input
    /// gives -1, but lcd returns before calling it in that case.
    /// </summary>
    public int gcd(int a, int b)
    {
        if (a <= 0 || b <= 0) return -1;

        while(b != 0)
        {
            int temp = b;
            b = a % b; // b = a mod b
            a = temp;
        }

        return a;
    }
    #endregion

    #region DR Interface
    /// <summary>
    /// Emptying the index lists matters because Optimize_Head only appends to them. A later
    /// Create_DR would otherwise also mesh legs for indices from the previous build.
    /// </summary>
    public void Delete_DR()
    {
        //Clear temporary List
        tempFrontOcto.Clear();
        tempPileOcto.Clear();
        tempBackOcto.Clear();
        tempFrontOctoIndex.Clear();
        tempPileOctoIndex.Clear();
        tempBackOctoIndex.Clear();

        //Delete Octopus Set
        frontOctopusSet.Clear();
        backOctopusSet.Clear();
        pileOctopusSet.Clear();
    }
    #endregion
}
