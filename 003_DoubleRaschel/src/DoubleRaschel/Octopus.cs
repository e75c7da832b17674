/*
 * Places one stitch of one bar: a head loop and a leg yarn for a given needle and course.
 * Initialize reads the current course and the next one, wrapping at the chainlink's end. It takes
 * x from the midpoint of the course's two x values, and builds y from the repeat shift plus
 * OctopusSet's shared CPC spacing. It then positions head and leg, and each builds its mesh in
 * local space starting at Vector3.zero. Front and back stitches get a head chosen by Get_HeadType
 * and a leg reaching the next course, while pile stitches get an O_HEAD and a leg running through
 * z. keyX, keyY and keyZ are the values OctopusSet.GetOctopus matches on.
 */
using UnityEngine;

namespace DoubleRaschel
{
    public class Octopus : MonoBehaviour
    {
        [Header("[Head and Leg]")]
        public Octopus_Head head;
        [SerializeField] public Octopus_Leg leg;

        public Yarn yarn;

        public int layer;

        public int keyX;
        public int keyY;
        public int keyZ;

        /// <summary>
        /// 옥토퍼스 오브젝트 세팅
        /// </summary>
        public void Initialize(Project project, Chainlink chainlink, Bar curBar, BarFace barFace, int nHeight, 
        int leftShift, int upShift, int zShift, int clampIndex, int index, int yarnIndex, int _layer, bool isPileBack = false)
        {
            // yarnIndex must be a valid index into yarnList, and clampIndex a valid index into
            // courseList. keyY is the course's y plus the repeat shift, and it forms the lookup
            // key together with keyX and keyZ.
            yarn = project.yarns.yarnList[yarnIndex];

            //가이드바 부분에서 같은 걸 넣어줘야 하니 여기에도 유이
            keyY = chainlink.courseList[clampIndex].y + upShift;
            layer = _layer;

            Course curCourse = chainlink.courseList[clampIndex]; //x1 y
            Course upCourse = chainlink.GetCourseClamp(clampIndex + 1); //x1, y, 조금 위

            Vector3 headPos = Vector3.zero;
            Vector3 legPos1 = Vector3.zero;
            Vector3 legPos2 = Vector3.zero;

            // x is the negated midpoint of x1 and x2, moved by leftShift and half a needle. With
            // x1 = 1, x2 = 2 and leftShift = 3 this gives -1.5 - 3 - 0.5 = -5, so keyX below
            // becomes 5. Because (int) truncates toward zero, -4.5 gives keyX 4.
            float nX = (-curCourse.x2 - curCourse.x1) * 0.5f - leftShift - 0.5f;
            float nUpX = (-upCourse.x2 - upCourse.x1) * 0.5f - leftShift - 0.5f;
            // cur_interporate_CPC is set by OctopusSet.Initialize before any stitch is built. At
            // the default cpc of 28 it is -0.65, so for index 3 the start padding is upShift - 1.3
            // and the end padding is upShift - 1.95. Each course therefore sits 0.65 closer to the
            // one below it.
            float paddingY1 = upShift + (OctopusSet.cur_interporate_CPC * (index - 1));
            float paddingY2 = upShift + (OctopusSet.cur_interporate_CPC * (index));

            // Front and back stitches keep keyZ at zShift, so GetOctopus needs z = 0 for front
            // stitches and z = 10 for back stitches.
            if (barFace != BarFace.FacePile) //Front, Back
            {
                keyZ = zShift;

                headPos = new Vector3(nX, curCourse.y + paddingY1, zShift);
                keyX = (int)(nX) * (-1);

                // For any course but the last, the leg climbs to the next course in the same
                // repeat.
                if (clampIndex < nHeight - 1)
                {
                    //위로 연결되는거 사이로 가는 초과하면 한 싸이클 돌아서 올라감.
                    legPos1 = new Vector3(nX, curCourse.y + paddingY1, zShift);
                    // The leg end is set 0.1 back in z, so the yarn slants away from the head.
                    legPos2 = new Vector3(nUpX, upCourse.y + paddingY2, (zShift - 0.1f));
                }
                else
                {
                    legPos1 = new Vector3(nX, curCourse.y + paddingY1, zShift);
                    // On the last course, upCourse has wrapped to course 0. Adding nHeight lifts
                    // the leg into the next repeat instead of sending it back down; with 4
                    // courses, it ends at course 0's y + 4.
                    legPos2 = new Vector3(nUpX, upCourse.y + nHeight + paddingY2, (zShift - 0.1f));
                }

                head.transform.position = headPos;
                leg.transform.position = legPos1;
                // The leg is placed at legPos1, so its end is passed as an offset from there. The
                // head is placed at headPos and builds its loop around its own origin.
                leg.Initialize(Vector3.zero, legPos2 - legPos1, yarn, barFace);
                head.Initialize(Vector3.zero, Get_HeadType(curCourse, upCourse), yarn);
            }
            else //Pile
            {
                keyZ = zShift;

                // A pile stitch comes as a pair. The front half (zShift 0) runs from just in front
                // of the head straight to z + 10 at the same x and course, whichever course this
                // is.
                if (!isPileBack)
                {
                    headPos = new Vector3(nX, curCourse.y + paddingY1, zShift);
                    keyX = (int)(nX) * (-1);

                    if (clampIndex < nHeight - 1)
                    {
                        //위로 연결되는거 사이로 가는 초과하면 한 싸이클 돌아서 올라감.
                        legPos1 = new Vector3(nX, curCourse.y + paddingY1, (zShift - 0.08f));
                        legPos2 = new Vector3(nX, curCourse.y + paddingY2, (zShift + 10));
                    }
                    else
                    {
                        legPos1 = new Vector3(nX, curCourse.y + paddingY1, (zShift - 0.08f));
                        legPos2 = new Vector3(nX, curCourse.y + paddingY2, (zShift + 10));
                    }
                }
                else
                {
                    // The back half (zShift 10) runs back toward z 0 and moves to the next
                    // course's x. It is raised 0.02 in y to keep it off the front half.
                    headPos = new Vector3(nX, curCourse.y + paddingY1, zShift);
                    keyX = (int)(nX) * (-1);

                    if (clampIndex < nHeight - 1)
                    {
                        //위로 연결되는거 사이로 가는 초과하면 한 싸이클 돌아서 올라감.
                        legPos1 = new Vector3(nX, curCourse.y + paddingY1 + 0.02f, (zShift - 0.08f));
                        legPos2 = new Vector3(nUpX, upCourse.y + paddingY2 + 0.02f, (zShift - 10));
                    }
                    else
                    {
                        legPos1 = new Vector3(nX, curCourse.y + paddingY1 + 0.02f, (zShift - 0.08f));
                        // The same last-course wrap as for front and back stitches: nHeight lifts
                        // the end into the next repeat.
                        legPos2 = new Vector3(nUpX, upCourse.y + nHeight + paddingY2 + 0.02f, (zShift-10));
                    }
                }

                head.transform.position = headPos;
                leg.transform.position = legPos1;
                leg.Initialize(Vector3.zero, legPos2 - legPos1, yarn, barFace);
                // Pile heads are always O_HEAD, whatever the course's direction.
                head.Initialize(Vector3.zero, HEAD_TYPE.O_HEAD, yarn);
            }
        }

        /// <summary>
        /// 현재 보고있는 코스 길이아랫(down), 윗코스 길이를 비교할 수 있는 부분
        /// </summary>
        public HEAD_TYPE Get_HeadType(Course cur, Course up)
        {
            // Compares the stitch's direction with where the next course starts. For example, cur
            // (1, 2) moves right and up.x1 = 1 is left of 2, which gives R_HEAD; up.x1 = 3 gives
            // O_HEAD. Leftward courses mirror this and give L_HEAD.
            if (cur.x2 > cur.x1)
            {
                if (cur.x2 > up.x1)
                {
                    return HEAD_TYPE.R_HEAD;
                }
                else
                    return HEAD_TYPE.O_HEAD;
            }
            else if (cur.x2 < cur.x1)
            {
                if (cur.x2 < up.x1)
                {
                    return HEAD_TYPE.L_HEAD;
                }
                else
                    return HEAD_TYPE.O_HEAD;
            }
            else
            {
                // When x1 equals x2 the result is NO_HEAD, and Octopus_Head.Initialize then leaves
                // that head's mesh and colour as they were.
                return HEAD_TYPE.NO_HEAD;
            }
        }
    }
}
