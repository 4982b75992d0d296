// Stand-in for the Unity engine's 2D physics queries. The arena has no walls, so every query finds nothing.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public float distance { get; internal set; }
    }

    public enum ForceMode2D { Impulse }

    public static class Physics2D
    {
        public static RaycastHit2D[] LinecastAll(Vector2 start, Vector2 end) => new RaycastHit2D[0];
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance) => new RaycastHit2D[0];
        public static Collider2D OverlapCircle(Vector2 point, float radius) => null;
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius) => new Collider2D[0];
    }
}
