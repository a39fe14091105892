// Stand-in for the Unity engine: the built-in components the game's scripts use. Nothing is drawn
// or heard; each keeps the state the scripts read and write.
using System;
using System.Linq;

namespace UnityEngine
{
    // Orthographic, looking along +z, with no rotation.
    public sealed class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main
        {
            get
            {
                foreach (var o in Host.objects)
                    if (o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera>()) return o.GetComponent<Camera>();
                return null;
            }
        }

        float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

        public Ray ScreenPointToRay(Vector3 position) { return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), transform.forward); }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            var c = transform.position;
            return new Vector3(c.x + (p.x / Screen.width * 2 - 1) * HalfWidth, c.y + (p.y / Screen.height * 2 - 1) * orthographicSize, c.z + p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            var c = transform.position;
            return new Vector3(((w.x - c.x) / HalfWidth + 1) / 2 * Screen.width, ((w.y - c.y) / orthographicSize + 1) / 2 * Screen.height, w.z - c.z);
        }
    }

    public abstract class Collider : Component
    {
        public bool isTrigger;
        public bool enabled = true;
        internal abstract Vector3 Min { get; }
        internal abstract Vector3 Max { get; }

        internal bool Overlaps(Collider o)
        {
            Vector3 a = Min, b = Max, c = o.Min, d = o.Max;
            return a.x < d.x && c.x < b.x && a.y < d.y && c.y < b.y && a.z < d.z && c.z < b.z;
        }

        // Distance along the ray to the box, by the slab method.
        internal bool Hit(Ray ray, out float distance)
        {
            float near = 0, far = float.PositiveInfinity;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) { distance = 0; return false; }
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            distance = near;
            return near <= far;
        }
    }

    public sealed class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
        internal override Vector3 Min { get { return transform.position + center - size / 2; } }
        internal override Vector3 Max { get { return transform.position + center + size / 2; } }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity); }

        // The nearest active collider on the ray, triggers included.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (var c in Host.Colliders())
                if (c.Hit(ray, out float d) && d <= maxDistance && (!found || d < hitInfo.distance))
                {
                    hitInfo = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) };
                    found = true;
                }
            return found;
        }
    }

    public sealed class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }

    public sealed class Font : Object { }

    public sealed class Material : Object
    {
        public Color color = Color.white;
        public int renderQueue = 2000;
        public Material(string name) { this.name = name; }
    }

    // material is the shared material: no per-renderer copy is made.
    public sealed class Renderer : Component
    {
        public Material[] sharedMaterials = new Material[1];
        public Material sharedMaterial { get { return sharedMaterials.FirstOrDefault(); } set { sharedMaterials[0] = value; } }
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
        internal override Component Copy()
        {
            var copy = (Renderer)base.Copy();
            copy.sharedMaterials = (Material[])sharedMaterials.Clone();
            return copy;
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    // Alive for its duration after its object is enabled.
    public sealed class ParticleSystem : Component
    {
        public float duration = 1;
        double startedAt;
        internal override void Activated() { startedAt = Host.now; }
        public bool IsAlive(bool withChildren) { return Host.now - startedAt < duration; }
    }

    public sealed class GUITexture : Behaviour
    {
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;

        // Position in screen fractions plus the inset; size from the scale in screen fractions plus
        // the inset's, so a negative scale can leave it empty.
        public Rect GetScreenRect()
        {
            Vector3 p = transform.position, s = transform.localScale;
            return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y,
                s.x * Screen.width + pixelInset.width, s.y * Screen.height + pixelInset.height);
        }
    }

    public sealed class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
    }

    public sealed class GUIStyleState
    {
        public Color textColor;
    }

    public sealed class GUIStyle
    {
        public Font font;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        public static Matrix4x4 matrix { get; set; }
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public enum EventType { MouseDown, MouseUp, MouseDrag, Repaint, Layout }

    // The GUI event that OnGUI is called for.
    public sealed class Event
    {
        public static Event current { get; internal set; }
        public EventType type { get; internal set; }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
