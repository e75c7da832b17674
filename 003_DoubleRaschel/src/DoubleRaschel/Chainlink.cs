/*
 * One chainlink: an ordered list of courses that repeats vertically, with wrapped course lookup
 * and the widest x reached in one repeat.
 */
using System.Collections.Generic;

namespace DoubleRaschel
{
    public class Chainlink
    {
        public int index;
        public int autocalc;
        public List<Course> courseList = new List<Course>();

        public Chainlink()
        {
        }

        /// <summary>
        /// Wraps any index into range: with 4 courses, 5 gives 1 and -1 gives 3. An empty list
        /// makes the modulo throw DivideByZeroException.
        /// </summary>
        public Course GetCourseClamp(int index)
        {
            index %= this.courseList.Count;
            if (index < 0)
                index += courseList.Count;

            return courseList[index];
        }

        /// <summary>
        /// x 길이만 구하기도 .. 0, 0 에서 한 루프 돌고온 길이
        /// </summary>
        public int Get_OneRepeat_Length_X()
        {
            // This is the maximum of x1 and x2 over all courses, not a sum. An empty list, or one
            // with only negative x values, gives 0.
            int totalX = 0;
            for (int i = 0; i < courseList.Count; i++)
            {
                int curX = courseList[i].x1 > courseList[i].x2 ? courseList[i].x1 : courseList[i].x2;
                totalX = totalX > curX ? totalX : curX;
            }
            return totalX;
        }
    }
}
