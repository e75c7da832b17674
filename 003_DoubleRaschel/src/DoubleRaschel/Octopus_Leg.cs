/*
 * Builds the leg yarn of a stitch as a tube mesh between a local start and end point. Initialize
 * stores the yarn, end point and denier-based width, builds the mesh, and tints the material.
 * Front and back legs are a single straight prism. Pile legs follow a quadratic Bezier curve: it
 * sags below the midpoint when both ends are at the same height, and otherwise holds the start
 * height and rises at the end. The side vectors for each ring are taken against a -z normal, or a
 * -y normal on a pile leg's first build.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DoubleRaschel
{
    public class Octopus_Leg : MonoBehaviour
    {
        private const int numPoints = 20;

        public MeshFilter meshFilter;
        public MeshRenderer renderer;

        Vector3[] positions = new Vector3[numPoints];

        public Yarn yarn;
        /// <summary>
        /// Set by Initialize and read by CreateMesh, so a rebuild through CreateMesh alone reuses
        /// the last yarn's width.
        /// </summary>
        public float _width;

        /// <summary>
        /// The leg end as an offset from the leg's own position, as Octopus passes it.
        /// </summary>
        public Vector3 endPos;

        public void Initialize(Vector3 _startPos, Vector3 _endPos, Yarn _yarn, BarFace barFace)
        {
            yarn = _yarn;
            endPos = _endPos;
            _width = DRMath.DenierToDiameter(yarn.thinkness, yarn.filaments);
            // _width must be set before CreateMesh runs, because CreateMesh reads the field.
            CreateMesh(barFace, _startPos, _endPos);

            renderer.material.color = new Color32(byte.Parse(yarn.r.ToString()), byte.Parse(yarn.g.ToString()), byte.Parse(yarn.b.ToString()), 160);
        }

        /// <summary>
        /// 처음 생성일 때는 false고 재생성 일때 true
        /// </summary>
        public void CreateMesh(BarFace barFace, Vector3 startPos, Vector3 endPos, bool isRecreate = false)
        {
            // The old mesh is freed before a new one replaces it, whether this is a first build or
            // a rebuild.
            if (meshFilter.mesh != null)
                Destroy(meshFilter.mesh);

            Mesh mesh = new Mesh();
            mesh.Clear();

            float depth = 0.05f; //입체감
            // A local copy of the field; nothing in this method writes back to it.
            float _width = this._width; //굵기

            List<Vector3> v3s = new List<Vector3>();
            List<int> ints = new List<int>();
            List<Vector2> uvs = new List<Vector2>();

            // The default normal suits legs that lie roughly in the xy plane.
            Vector3 normaly = new Vector3(0, 0, -1); //법선벡터

            Vector3 start_pos = Vector3.zero;
            Vector3 end_pos = Vector3.zero;

            // The start cap winds opposite to the end cap, as the head's does, so both caps face
            // outward.
            ints.AddRange(new[] { 2, 1, 0, 0, 3, 2 });

            // Same layout as the head: 21 rings, 84 vertices, 492 indices.
            for (int i = 0; i < numPoints; i++)
            {
                //버텍스 좌표 , 선 그릴때 좌표 구하기
                float progress0 = i / (float)numPoints;
                float progress1 = (i + 1) / (float)numPoints;

                // For front and back legs these stay at the endpoints, so every segment's ring
                // sits at startPos and only the closing ring sits at endPos. The result is one
                // straight prism.
                start_pos = startPos;
                end_pos = endPos;

                //중간 경유지 정한다!!***
                if (barFace == BarFace.FacePile)
                {
                    // On a rebuild the normal stays -z.
                    if (!isRecreate)
                        normaly = new Vector3(0, -1, 0); //법선 벡터

                    // The exact float comparison picks the dipping curve only when both ends share
                    // the same y.
                    if (startPos.y == endPos.y) //나올 때마다 높이가 다른 부분 하드코딩으로 넣어줌
                    {
                        // The control point sits 1 below the midpoint. For example, start (0, 0,
                        // 0) and end (0, 0, 10) give control (0, -1, 5), and t = 0.5 gives (0,
                        // -0.5, 5), so the yarn dips.
                        start_pos = DRMath.CalculateQuadraticBezierPoint(progress0, startPos, new Vector3((endPos.x + startPos.x) * 0.5f, startPos.y - 1.0f, (endPos.z + startPos.z) * 0.5f), endPos);
                        end_pos = DRMath.CalculateQuadraticBezierPoint(progress1, startPos, new Vector3((endPos.x + startPos.x) * 0.5f, startPos.y - 1.0f, (endPos.z + startPos.z) * 0.5f), endPos);
                    }
                    else
                    {
                        // The control point keeps the start's height at the end's x and z, so the
                        // curve travels at the start height and then rises into endPos.
                        start_pos = DRMath.CalculateQuadraticBezierPoint(progress0, startPos, new Vector3(endPos.x, startPos.y, endPos.z), endPos);
                        end_pos = DRMath.CalculateQuadraticBezierPoint(progress1, startPos, new Vector3(endPos.x, startPos.y, endPos.z), endPos);
                        // Tied to segments 18 and 19 of 20. Near t = 1 the tangent tends toward
                        // end minus control, which lies purely along y. Its cross product with a
                        // -y normal would then approach zero, so these segments switch to -z.
                        if (i == 19 || i == 18)
                            normaly = new Vector3(0, 0, -1); //법선 벡터
                    }
                }

                Vector3 dir = end_pos - start_pos;
                dir.Normalize();
                Vector3 t = Vector3.Cross(normaly, dir);
                t *= _width;
                Vector3 t2 = t.normalized * (_width / 2) * depth;

                // The side offset is five times the head's, at _width * 0.125.
                Vector3 point0 = (t + normaly * _width + t2 * 5); //드로우 라인의 역할하는 포인트0,1,2,3
                Vector3 point1 = (t + normaly * -_width + t2 * 5);
                Vector3 point2 = (-t + normaly * _width + t2 * 5);
                Vector3 point3 = (-t + normaly * -_width + t2 * 5);

                int startPoint = v3s.Count;
                v3s.AddRange(new[] { start_pos + point0, start_pos + point2, start_pos + point3, start_pos + point1 });
                uvs.AddRange(new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 1) });

                int[] nArr = new[]
                {
                    startPoint + 6, startPoint + 5, startPoint + 1, startPoint + 1, startPoint + 2, startPoint + 6, // backside
                    startPoint + 7, startPoint + 3, startPoint + 0, startPoint + 0, startPoint + 4, startPoint + 7, // topside
                    startPoint + 1, startPoint + 5, startPoint + 4, startPoint + 4, startPoint + 0, startPoint + 1, // leftside
                    startPoint + 3, startPoint + 7, startPoint + 6, startPoint + 6, startPoint + 2, startPoint + 3  // rightside
                };
                ints.AddRange(nArr);

                // Adds the closing ring at end_pos so that the last segment's forward indices and
                // the end cap have vertices.
                if (i == (numPoints - 1))
                {
                    startPoint = v3s.Count;
                    v3s.AddRange(new[] { end_pos + point0, end_pos + point2, end_pos + point3, end_pos + point1 });
                    uvs.AddRange(new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 1) });
                    ints.AddRange(new[] { startPoint, startPoint + 1, startPoint + 2, startPoint + 2, startPoint + 3, startPoint });
                }
            }

            // Vertices are set before triangles so that Unity accepts the indices.
            mesh.vertices = v3s.ToArray();
            mesh.triangles = ints.ToArray();
            mesh.uv = uvs.ToArray();
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();
            // Unlike the head, the leg assigns the mesh itself instead of returning it.
            meshFilter.mesh = mesh;
        }
    }
}
