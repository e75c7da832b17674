/*
 * Static geometry helpers. Two evaluate points on cubic and quadratic Bezier curves, which the
 * head and leg mesh builders sample once per segment. The third turns a yarn's denier and filament
 * count into the thickness those meshes are drawn with.
 */
using UnityEngine;

public class DRMath : MonoBehaviour
{
    /// <summary>
    /// Bernstein form with u = 1 - t, so t = 0 gives p0 and t = 1 gives p3. At t = 0.5 the four
    /// points are weighted 1/8, 3/8, 3/8 and 1/8.
    /// </summary>
    public static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3)
    {
        float u = (1f-t);
        float tt = t*t;
        float uu = u*u;
        float uuu = uu * u;
        float ttt = tt * t;

        Vector3 p = uuu * p0; //first term
        p += 3 * uu * t * p1; //second term
        p += 3 * u * tt * p2; //third term
        p += ttt * p3; //fourth term

        return p;
    }

    /// <summary>
    /// At t = 0.5 the weights are 1/4, 1/2 and 1/4, so the point lies halfway between p1 and the
    /// midpoint of p0 and p2.
    /// </summary>
    public static Vector3 CalculateQuadraticBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
    {
        float u = (1f-t);
        float tt = t*t;
        float uu = u*u;

        Vector3 p = uu * p0; //first term
        p += 2f * u * t * p1; //second term
        p += tt * p2; //third term

        return p;
    }

    /// <summary>
    /// Filament 1 gives Log 0, and filament 0 gives negative infinity, which is clamped to 0; both
    /// leave a factor of 2. For example, denier 150 with 1 filament gives 2 * sqrt(300 / 3899880),
    /// about 0.0175.
    /// </summary>
    public static float DenierToDiameter(float denier, int filament)
    {
        float density = 1.38f;
        float filamentFactor = Mathf.Log(filament); //자연 로그
        if (filamentFactor < 0) {
            filamentFactor = 0;
        }
        filamentFactor = 2 + (3 * filamentFactor);
        return 2 * Mathf.Sqrt(denier * filamentFactor / (density * 3.14f * 9000 * 100));
    }
}
