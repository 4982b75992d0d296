// Stand-in for the Unity engine's Camera: one orthographic main camera looking down +z.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        static Camera cached;

        public float orthographicSize = 20f;
        /// <summary>Width over height.</summary>
        public float aspect = 16f / 9f;

        /// <summary>This stand-in's cameras are all orthographic.</summary>
        public bool orthographic => true;

        /// <summary>The scene's one camera; made on first use ("Main Camera" at (0, 0, -10)).</summary>
        public static Camera main
        {
            get
            {
                if (cached != null) return cached;
                var made = new GameObject("Main Camera");
                made.transform.position = new Vector3(0f, 0f, -10f);
                return cached = made.AddComponent<Camera>();
            }
        }

        /// <summary>(0, 0) is the bottom left of the view, (1, 1) the top right; z is the distance in front.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            var local = new Vector3((position.x * 2f - 1f) * orthographicSize * aspect, (position.y * 2f - 1f) * orthographicSize, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            return new Vector3((local.x / (orthographicSize * aspect) + 1f) / 2f, (local.y / orthographicSize + 1f) / 2f, local.z);
        }
    }
}
