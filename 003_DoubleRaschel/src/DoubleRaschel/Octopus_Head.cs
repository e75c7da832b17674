/*
 * Builds the head loop of a stitch as a tube mesh. SetData chooses four cubic Bezier control
 * points from the head type, starting just behind the stitch point, swinging up and to one side,
 * and returning to the point. CreateMesh sweeps a square cross-section sized from the yarn's
 * denier along that curve in 20 segments. Initialize runs both steps and tints the material with
 * the yarn's colour, and it skips everything for NO_HEAD.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DoubleRaschel
{
    public class Octopus_Head : MonoBehaviour
    {
        public HEAD_TYPE type;

        /// <summary>
        /// The number of curve segments. Each segment adds one ring of 4 vertices, and one more
        /// ring closes the end.
        /// </summary>
        private const int numPoints = 20;
        public MeshFilter meshFilter;
        public MeshRenderer renderer;

        public Yarn yarn;

        Vector3[] positions = new Vector3[numPoints];
        /// <summary>
        /// Control points for CalculateCubicBezierPoint, written by SetData and read by CreateMesh.
        /// </summary>
        Vector3[] lerpPosition = new Vector3[4];

        /// <summary>
        /// With NO_HEAD, the mesh and colour are left untouched, so a reused head keeps its old mesh.
        /// </summary>
        public void Initialize(Vector3 startPos, HEAD_TYPE _type, Yarn _yarn)
        {
            if (_type != HEAD_TYPE.NO_HEAD)
            {
                yarn = _yarn;
                SetData(startPos, _type);
                // The previous generated mesh is destroyed before a new one replaces it, so
                // repeated Initialize calls don't accumulate meshes.
                if (meshFilter.mesh != null)
                    Destroy(meshFilter.mesh);
                meshFilter.mesh = CreateMesh();

                // Each channel goes through ToString and byte.Parse, so r, g and b must print as
                // whole numbers from 0 to 255 or the parse throws. Alpha 160 keeps the yarn partly
                // see-through. Reading renderer.material gives this renderer its own material
                // instance.
                renderer.material.color = new Color32(byte.Parse(yarn.r.ToString()), byte.Parse(yarn.g.ToString()), byte.Parse(yarn.b.ToString()), 160);
            }
        }

        /// <summary>
        /// With the default cpc the CPC term is -0.65 * 1.2 = -0.78, so an R_HEAD's first control
        /// point sits 0.72 above pos and 1.25 toward -x. L_HEAD mirrors the x offsets, and O_HEAD
        /// pulls both controls to 0.4 either side for a tight loop. NO_HEAD writes no middle
        /// control points and leaves the earlier ones in place.
        /// </summary>
        public void SetData(Vector3 pos, HEAD_TYPE _type)
        {
            type = _type;

            // The loop starts 0.1 behind the stitch point in z and ends exactly at it.
            lerpPosition[0] = new Vector3(pos.x, pos.y, pos.z - 0.1f);
            switch(type)
            {
                case HEAD_TYPE.R_HEAD:
                    lerpPosition[1] = new Vector3(pos.x - 1.25f, pos.y + 1.5f + OctopusSet.cur_interporate_CPC * 1.2f, pos.z - 1.0f);
                    lerpPosition[2] = new Vector3(pos.x - 1.75f, pos.y + 1 + OctopusSet.cur_interporate_CPC * 1.2f, pos.z + 1.0f);
                    break; 
                case HEAD_TYPE.L_HEAD:
                    lerpPosition[1] = new Vector3(pos.x + 1.25f, pos.y + 1.5f + OctopusSet.cur_interporate_CPC * 1.2f, pos.z - 1.0f);
                    lerpPosition[2] = new Vector3(pos.x + 1.75f, pos.y + 1 + OctopusSet.cur_interporate_CPC * 1.2f, pos.z + 1.0f);
                    break;
                case HEAD_TYPE.O_HEAD:
                    lerpPosition[1] = new Vector3(pos.x + 0.4f, pos.y + 1.5f + OctopusSet.cur_interporate_CPC * 1.2f, pos.z - 0.4f);
                    lerpPosition[2] = new Vector3(pos.x - 0.4f, pos.y + 1.5f + OctopusSet.cur_interporate_CPC * 1.2f, pos.z + 0.4f);
                    break;
            }
            lerpPosition[3] = pos;
        }

        /// <summary>
        /// The tube has 4 vertices per ring, so 21 rings give 84 vertices. The indices are 6 for
        /// the start cap, 24 per segment and 6 for the end cap: 492 in all. The mesh is built
        /// around the control points, which Initialize has set from Vector3.zero, so the head
        /// object's position places it.
        /// </summary>
        public Mesh CreateMesh()
        {
            Mesh mesh = new Mesh();
            mesh.Clear();

            float depth = 0.05f;
            float _width = DRMath.DenierToDiameter(yarn.thinkness, yarn.filaments);

            List<Vector3> v3s = new List<Vector3>();
            List<int> ints = new List<int>();
            List<Vector2> uvs = new List<Vector2>();

            Vector3 normaly = new Vector3(0, 0, -1);

            // The start cap closes ring 0 (vertices 0 to 3).
            ints.AddRange(new[] { 2, 1, 0, 0, 3, 2 });

            for (int i = 0; i < numPoints; i++)
            {
                //버텍스 좌표 , 선 그릴때 좌표 구하기
                float progress0 = i / (float)numPoints;
                float progress1 = (i + 1) / (float)numPoints;

                Vector3 l_pos0 = DRMath.CalculateCubicBezierPoint(progress0, lerpPosition[0], lerpPosition[1], lerpPosition[2], lerpPosition[3]);
                Vector3 l_pos1 = DRMath.CalculateCubicBezierPoint(progress1, lerpPosition[0], lerpPosition[1], lerpPosition[2], lerpPosition[3]);

                Vector3 dir = l_pos1 - l_pos0;
                dir.Normalize();

                // The side vector is perpendicular to both the tangent and the -z normal, and
                // scaled to _width. The ring is a square spanning plus and minus _width along that
                // side vector and along the normal.
                Vector3 t = Vector3.Cross(normaly, dir);
                t *= _width;
                // This shifts the whole ring slightly to one side by _width * 0.025.
                Vector3 t2 = t.normalized * (_width / 2) * depth;

                Vector3 point0 = (t + normaly * _width + t2);
                Vector3 point1 = (t + normaly * -_width + t2);
                Vector3 point2 = (-t + normaly * _width + t2);
                Vector3 point3 = (-t + normaly * -_width + t2);

                // Each segment's indices reach forward to startPoint + 4 through + 7, which are
                // the vertices of the next ring.
                int startPoint = v3s.Count;
                v3s.AddRange(new[] { l_pos0 + point0, l_pos0 + point2, l_pos0 + point3, l_pos0 + point1 });
                uvs.AddRange(new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 1) });

                int[] nArr = new[]
                {
                    startPoint + 6, startPoint + 5, startPoint + 1, startPoint + 1, startPoint + 2, startPoint + 6, // backside
                    startPoint + 7, startPoint + 3, startPoint + 0, startPoint + 0, startPoint + 4, startPoint + 7, // topside
                    startPoint + 1, startPoint + 5, startPoint + 4, startPoint + 4, startPoint + 0, startPoint + 1, // leftside
                    startPoint + 3, startPoint + 7, startPoint + 6, startPoint + 6, startPoint + 2, startPoint + 3  // rightside
                };
                ints.AddRange(nArr);

                // The last segment has no following iteration, so its ring at l_pos1 is added
                // here. This gives the final segment's forward indices real vertices, and the end
                // cap closes that ring.
                if (i == (numPoints - 1))
                {
                    startPoint = v3s.Count;
                    v3s.AddRange(new[] { l_pos1 + point0, l_pos1 + point2, l_pos1 + point3, l_pos1 + point1 });
                    uvs.AddRange(new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 1) });
                    ints.AddRange(new[] { startPoint, startPoint + 1, startPoint + 2, startPoint + 2, startPoint + 3, startPoint });
                }
            }

            // Vertices are assigned before triangles, because Unity rejects triangle indices that
            // point past the current vertex count.
            mesh.vertices = v3s.ToArray();
            mesh.triangles = ints.ToArray();
            mesh.uv = uvs.ToArray();
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();

            return mesh;
        }
    }
}
