// Stand-in for the Unity engine (Mesh, MeshFilter, MeshRenderer, Material, Camera, Texture2D, Rect).
// There is no renderer: meshes keep their data, and reading the screen gives the camera's background.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public int[] triangles = new int[0];
        public Vector2[] uv = new Vector2[0];
        Vector3[] normals = new Vector3[0];
        Vector3 boundsMin, boundsMax;

        public void Clear()
        {
            vertices = new Vector3[0];
            triangles = new int[0];
            uv = new Vector2[0];
            normals = new Vector3[0];
        }

        /// <summary>
        /// Each vertex normal is the normalized sum of the face normals of the triangles using it.
        /// </summary>
        public void RecalculateNormals()
        {
            normals = new Vector3[vertices.Length];
            for (int i = 0; i + 2 < triangles.Length; i += 3)
            {
                Vector3 a = vertices[triangles[i]], b = vertices[triangles[i + 1]], c = vertices[triangles[i + 2]];
                Vector3 face = Vector3.Cross(b - a, c - a);
                normals[triangles[i]] += face;
                normals[triangles[i + 1]] += face;
                normals[triangles[i + 2]] += face;
            }
            for (int i = 0; i < normals.Length; i++)
                normals[i].Normalize();
        }

        public void RecalculateBounds()
        {
            boundsMin = boundsMax = vertices.Length > 0 ? vertices[0] : Vector3.zero;
            foreach (Vector3 v in vertices)
            {
                boundsMin = new Vector3(System.Math.Min(boundsMin.x, v.x), System.Math.Min(boundsMin.y, v.y), System.Math.Min(boundsMin.z, v.z));
                boundsMax = new Vector3(System.Math.Max(boundsMax.x, v.x), System.Math.Max(boundsMax.y, v.y), System.Math.Max(boundsMax.z, v.z));
            }
        }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public sealed class Material : Object
    {
        public Color color = new Color(1, 1, 1);
    }

    public sealed class MeshRenderer : Component
    {
        Material instance;

        /// <summary>
        /// This renderer's own material, made on first use, so copies of a prefab never share one.
        /// </summary>
        public Material material => instance ?? (instance = new Material { name = name });
    }

    public sealed class Camera : Component
    {
        internal static readonly List<Camera> all = new List<Camera>();

        public bool orthographic;
        public float orthographicSize = 5;
        public float fieldOfView = 60;
        public Color backgroundColor;

        public Camera()
        {
            all.Add(this);
        }

        /// <summary>
        /// The camera that draws the screen: the latest one whose object is active.
        /// </summary>
        internal static Camera Screen => all.FindLast(camera => camera.gameObject != null && camera.gameObject.activeInHierarchy);
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public sealed class Texture2D : Object
    {
        readonly int width;
        readonly int height;
        readonly Color32[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color32[width * height];
        }

        /// <summary>
        /// Copies the screen area source into the texture at destX, destY (rows counted from the
        /// bottom). Nothing is rendered, so every screen pixel is the screen camera's background.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            Camera camera = Camera.Screen;
            Color32 background = camera != null ? camera.backgroundColor : Color.black;
            int readWidth = (int)System.Math.Min(source.width, UnityEngine.Screen.width - source.x);
            int readHeight = (int)System.Math.Min(source.height, UnityEngine.Screen.height - source.y);
            for (int y = destY; y < destY + readHeight && y < height; y++)
            {
                for (int x = destX; x < destX + readWidth && x < width; x++)
                    pixels[y * width + x] = background;
            }
        }

        /// <summary>
        /// Unity uploads the pixels to the graphics card here; the stand-in has no card, and the
        /// pixels ReadPixels wrote are already the texture's only copy.
        /// </summary>
        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            var argb = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    Color32 c = pixels[y * width + x];
                    argb[(height - 1 - y) * width + x] = c.a << 24 | c.r << 16 | c.g << 8 | c.b;
                }
            }
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                    Marshal.Copy(argb, y * width, data.Scan0 + y * data.Stride, width);
                bitmap.UnlockBits(data);
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
