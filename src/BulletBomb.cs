using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>An ammo component that detonates a bomb where its bullet is destroyed.</summary>
    public sealed class BulletBomb : MonoBehaviour
    {
        /// <summary>The <see cref="Bomb"/> kind, stored as its number.</summary>
        public int Kind;
        /// <summary>The bomb's first parameter.</summary>
        public float A;
        /// <summary>The bomb's second parameter.</summary>
        public float B;
        private static bool quitting;
        /// <summary>The attack this component rides on.</summary>
        private SpawnedAttack attack;
        /// <summary>Where the bullet was in the last frame, so destruction does not read a position off an object
        /// that is mid-destroy.</summary>
        private Vector2 last;
        private bool live;
        /// <summary>Whether the glow has been added.</summary>
        private bool dressed;

        private static readonly Dictionary<string, GameObject> Templates = new Dictionary<string, GameObject>();

        private static Color ColorOf(Bomb b)
        {
            switch (b)
            {
                case Bomb.Toxic:
                    return Shapes.Toxic;
                case Bomb.Cryo:
                    return Shapes.Ice;
                case Bomb.Void:
                    return Shapes.Void;
                case Bomb.Mine:
                    return Color.red;
                case Bomb.Shock:
                    return Shapes.Volt;
                case Bomb.Nuke:
                case Bomb.Holy:
                    return Shapes.Holy;
                case Bomb.Turret:
                    return Color.cyan;
                default:
                    return Shapes.Fire;
            }
        }

        /// <summary>The hidden template for a bomb kind and its parameters, created once and kept across scenes.</summary>
        /// <remarks>Returns null offline.</remarks>
        internal static GameObject Template(Bomb kind, float a, float b)
        {
            if (BulletFx.Offline)
            {
                return null;
            }
            // Each kind and parameter pair gets its own template, e.g. Mine with 2 and 0.5 gives
            // "ARSNL_Bomb_Mine_2_0.5".
            var key = "ARSNL_Bomb_" + kind.ToString() + "_" + a.ToString() + "_" + b.ToString();
            try
            {
                GameObject o;
                // A destroyed Unity object compares equal to null, so a destroyed template is
                // rebuilt.
                if (Templates.TryGetValue(key, out o) && o != null)
                {
                    return o;
                }
                o = new GameObject(key);
                DontDestroyOnLoad(o);
                // Parked far below the arena, out of view.
                o.transform.position = new Vector3(0f, -10000f, 0f);
                var bomb = o.AddComponent<BulletBomb>();
                bomb.Kind = (int) kind;
                bomb.A = a;
                bomb.B = b;
                Templates[key] = o;
                Application.quitting += () => quitting = true;
                return o;
            }
            catch
            {
                // Failure returns null just as offline does.
                return null;
            }
        }

        private void Update()
        {
            // Only clones parented to a bullet go further, so the template never glows, never
            // tracks a position and never becomes live.
            if (transform.parent == null)
            {
                return;
            }
            if (attack == null)
            {
                attack = GetComponentInParent<SpawnedAttack>();
            }
            if (!dressed)
            {
                // Set before adding the glow, so a throw here is not retried every frame.
                dressed = true;
                Glowing.Add(gameObject, ColorOf((Bomb) Kind), 0.4f, 30f, true).GlowAlpha = 0.7f;
            }
            last = transform.position;
            live = true;
        }

        private void OnDestroy()
        {
            // Objects that never ran Update stay not live, the template among them, so their
            // destruction detonates nothing. Teardown at application quit does not detonate
            // either.
            if (!live || quitting || attack == null)
            {
                return;
            }
            var owner = attack.spawner;
            // An owner no longer playing gets no detonation.
            if (owner == null || !owner.data.isPlaying)
            {
                return;
            }
            try
            {
                Do.Detonate((Bomb) Kind, owner, last, A, B);
            }
            catch (System.Exception e)
            {
                // Logged so no exception escapes OnDestroy.
                Debug.LogException(e);
            }
        }
    }
}
