/*
 * Drives the game's visual effects through a static Fx class and three self-managing components.
 * From hashes a name into a Style, which stays in Fx.Current. Every particle passes through Emit,
 * which tints it with T, scales its size by the style and pushes it into one of three particle
 * systems. Those systems, the soft texture, the sprite and the materials are all built lazily on
 * first use and cached in static fields. FlashFx spawns a growing, fading bloom. Glowing calls
 * FamilyOf once when added, then Ambient every LateUpdate. FloatText does nothing until its
 * Enabled flag is set.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// One place for everything that makes the guns look alive: a pool of additive
    /// particle systems, a soft texture, and helpers for bursts, flashes and
    /// ambient sparks, all tinted by the current style.
    /// </summary>
    internal static class Fx
    {
        // -- preset ---------------------------------------------------------------

        public static Style Current;

        /// <summary>
        /// A look derived from a name: accent colour, shape hints, particle density,
        /// particle size and an optional rainbow tint.
        /// </summary>
        public struct Style
        {
            /// <summary>
            /// A default Style has On false, so until Current is assigned, T, Burst, Explosion and
            /// Emit leave colours, counts and sizes as passed, and Glitter emits nothing.
            /// </summary>
            public bool On;
            public Color Accent;
            /// <summary>
            /// Taken from a nine-entry table, so it is 0, 3, 4, 5, 6 or 8.
            /// </summary>
            public int Sides;
            public bool Star;
            /// <summary>
            /// Multiplies particle counts in Burst and Explosion. It ranges from 0.7 to 1.5 in
            /// steps of 0.1.
            /// </summary>
            public float Density;
            /// <summary>
            /// Multiplies every emitted particle's size. It ranges from 0.75 to 1.35 in steps of
            /// 0.1.
            /// </summary>
            public float Size;
            /// <summary>
            /// True when the top bits of the hash are a multiple of 23, roughly one hash in 23.
            /// </summary>
            public bool Rainbow;
        }

        // FNV-1a hash of the name, with its bit ranges picking each setting.
        public static Style From(string name)
        {
            uint h = 2166136261u;
            // A null name throws here in the foreach. The uint multiply wraps modulo 2^32 in the
            // default unchecked context.
            foreach (char c in name) { h ^= c; h *= 16777619u; }
            Style s = new Style { On = true };
            // Hue comes from h % 360. Saturation is 0.55 plus (h >> 9) % 40 hundredths, giving
            // 0.55 to 0.94. Value is always full.
            s.Accent = Color.HSVToRGB((h % 360u) / 360f, 0.55f + ((h >> 9) % 40u) / 100f, 1f);
            // t is 0 to 8. Values 0 to 2 map to no sides, and 8 maps to 5 sides and also forces
            // Star below.
            int t = (int)((h >> 3) % 9u);
            int[] sides = { 0, 0, 0, 3, 4, 5, 6, 8, 5 };
            s.Sides = sides[t];
            // Apart from t == 8, a star needs at least five sides, so only t of 5, 6 or 7 can
            // qualify, and then only when (h >> 13) % 3 is zero. For example, t = 4 gives Sides 4
            // and Star false.
            s.Star = t == 8 || ((h >> 13) % 3u == 0 && s.Sides >= 5);
            s.Density = 0.7f + ((h >> 17) % 9u) / 10f;
            s.Size = 0.75f + ((h >> 21) % 7u) / 10f;
            s.Rainbow = (h >> 25) % 23u == 0;
            return s;
        }

        /// Pull a colour toward the current accent.
        public static Color T(Color c)
        {
            // With no style active, the colour passes through unchanged.
            if (!Current.On) return c;
            // Rainbow mode picks a fresh hue on each call: time cycles the hue 0.6 turns per
            // second, and a random 0 to 0.3 offset jitters it.
            Color a = Current.Rainbow
                ? Color.HSVToRGB(Mathf.Repeat(Time.time * 0.6f + (float)Rng.NextDouble() * 0.3f, 1f), 0.9f, 1f)
                : Current.Accent;
            // Moves 38% of the way to the accent. For example, red (1,0,0) with a blue accent
            // becomes (0.62,0,0.38). The input alpha is restored, so fades set by callers survive
            // the tint.
            Color o = Color.Lerp(c, a, 0.38f);
            o.a = c.a;
            return o;
        }

        /// <summary>
        /// Picks how Ambient spawns its particle. FamilyOf derives it from a colour.
        /// </summary>
        public enum Family
        {
            Plain, Fire, Toxic, Blood, Ice, Volt, Void, Holy, Heal, Danger, Tech,
            Ghost
        }

        /// <summary>
        /// Sprays n sparks from one point in random directions.
        /// </summary>
        public static void Burst(UnityEngine.Vector2 p, int n, float speed,
            UnityEngine.Color c, float life = 0.45f, float size = 0.3f)
        {
            // With a style on, the count scales by Density but never drops below one. For example,
            // n = 10 at Density 0.7 gives 7, and n = 0 gives 1. With no style, n is used as is.
            if (Current.On) n = Mathf.Max(1, (int)(n * Current.Density));
            // Each spark gets 40–110% of speed, 60–120% of life and 60–130% of size, and a colour
            // whitened by up to 60%.
            for (int i = 0; i < n; i++)
                Spark(p, Dir() * speed * R(0.4f, 1.1f), life * R(0.6f, 1.2f), size * R(0.6f, 1.3f), Hot(c));
        }

        /// <summary>
        /// Dark flashes skip the style tint so a black colour stays black, and FlashFx draws them
        /// with the alpha-blended material instead of the additive one. Any exception is swallowed,
        /// so a failed flash never interrupts the caller.
        /// </summary>
        public static void Flash(UnityEngine.Vector2 p, float radius, UnityEngine.Color c,
            float life = 0.2f, bool dark = false)
        {
            try { FlashFx.Spawn(p, radius, dark ? c : T(c), life, dark); }
            catch { }
        }

        /// <summary>
        /// Scales everything from r. For example, r = 4 gives a flash of radius 2.8, (int)10 = 10
        /// sparks (clamped to 3–18) at speed 12, and four glitter specks.
        /// </summary>
        public static void Pulse(UnityEngine.Vector2 p, float r, UnityEngine.Color c)
        {
            // Multiplying a Color by 0.6 scales its alpha too, so this flash is also 60% as
            // opaque.
            Flash(p, r * 0.7f, c * 0.6f, 0.18f, false);
            Burst(p, Mathf.Clamp((int)(r * 2.5f), 3, 18), r * 3f, c, 0.35f, 0.22f);
            Glitter(p, r, 4);
        }

        /// <summary>
        /// Layers two flashes, glitter, sparks, grey smoke and rising embers. All counts derive
        /// from one spark count.
        /// </summary>
        public static void Explosion(UnityEngine.Vector2 p, float r, UnityEngine.Color c)
        {
            Flash(p, r * 1.1f, c, 0.28f, false);
            Flash(p, r * 0.5f, UnityEngine.Color.white, 0.14f, false);
            Glitter(p, r, 10);
            // For example, r = 3 at Density 1.2 gives (int)32.4 = 32 sparks, then 10 smoke puffs
            // and 8 embers. The clamp keeps the count between 10 and 90.
            int sparks = Mathf.Clamp((int)(r * 9f * (Current.On ? Current.Density : 1f)), 10, 90);
            for (int i = 0; i < sparks; i++)
                Spark(p, Dir() * r * R(2.5f, 7f), R(0.3f, 0.7f), R(0.15f, 0.4f),
                    Mix(c, i % 3 == 0 ? UnityEngine.Color.yellow : UnityEngine.Color.white, R(0f, 0.7f)));
            // The smoke colour is fixed, but it still gets the style tint inside Emit. The added
            // upward velocity makes it drift up even though the glow system has no gravity.
            for (int i = 0; i < sparks / 3; i++)
                Glow(p + Dir() * R(0f, r * 0.4f), Dir() * R(0.5f, 2f) + UnityEngine.Vector2.up * 0.8f,
                    R(0.6f, 1.2f), r * R(0.3f, 0.6f), new UnityEngine.Color(0.35f, 0.32f, 0.3f, 0.6f));
            for (int i = 0; i < sparks / 4; i++)
                Rise(p + Dir() * R(0f, r * 0.6f), UnityEngine.Vector2.up * R(1f, 3f) + Dir(), R(0.6f, 1.2f), R(0.12f, 0.25f),
                    Mix(c, UnityEngine.Color.yellow, 0.5f));
        }

        /// <summary>A handful of lingering specks that drift around the burst centre,
        /// always in the style's accent.</summary>
        public static void Glitter(UnityEngine.Vector2 p, float r, int n)
        {
            // Glitter exists only to show the style, so it emits nothing without one.
            if (!Current.On) return;
            for (int i = 0; i < n; i++)
            {
                UnityEngine.Vector2 o = p + Dir() * R(0f, r);
                // Goes straight to Emit on the Glows system, so it needs its own try, unlike the
                // Spark, Glow and Rise wrappers.
                try { Emit(Glows, o, Dir() * R(0.3f, 1.5f), R(0.4f, 0.9f), R(0.15f, 0.35f), Current.Accent); }
                catch { }
            }
        }

        /// <summary>
        /// Outward, each spark starts 0.5 from the centre. Inward, each starts on a ring at 0.8–1.1
        /// r. Velocity is r / life, so either way the spark covers about r over its lifetime,
        /// ignoring the sparks' gravity.
        /// </summary>
        public static void Radial(UnityEngine.Vector2 p, float r, UnityEngine.Color c, bool inward = false)
        {
            // For example, r = 4 gives 20 sparks, and r = 1 still gives the minimum of 10.
            int n = Mathf.Clamp((int)(r * 5f), 10, 50);
            for (int i = 0; i < n; i++)
            {
                UnityEngine.Vector2 d = Dir();
                float life = R(0.25f, 0.4f);
                if (inward)
                    Spark(p + d * r * R(0.8f, 1.1f), -d * r / life, life, R(0.15f, 0.3f), Hot(c));
                else
                    Spark(p + d * 0.5f, d * r / life, life, R(0.15f, 0.3f), Hot(c));
            }
            // An inward pull gets half the flash radius of an outward blast.
            Flash(p, r * (inward ? 0.4f : 0.8f), c * 0.5f, 0.2f, false);
        }

        /// <summary>Bright points with rays radiating outward.</summary>
        public static void Stars(UnityEngine.Vector2 p, float r, UnityEngine.Color c)
        {
            Flash(p, r * 0.6f, c * 0.6f, 0.2f, false);
            // Each call passes a start at the centre and an end 50–90% of r away in a random
            // direction.
            for (int i = 0; i < 5; i++)                                 // the rays
                Bolt.Spawn(p, p + Dir() * r * R(0.5f, 0.9f), c, 0.1f, 0.6f, 0.2f);
            for (int i = 0; i < 12; i++)                                // the twinkle
                Rise(p + Dir() * R(0f, r * 0.7f), Dir() * 1.5f, R(0.4f, 0.8f), R(0.2f, 0.35f), Hot(c));
        }

        /// <summary>Shards flung outward, with white flecks settling down.</summary>
        public static void Shards(UnityEngine.Vector2 p, float r, UnityEngine.Color c)
        {
            Flash(p, r * 0.8f, c * 0.6f, 0.25f, false);
            // For example, r = 5 gives 20 shards and 10 flecks. The clamp keeps the count between
            // 8 and 40.
            int n = Mathf.Clamp((int)(r * 4f), 8, 40);
            for (int i = 0; i < n; i++)
                Spark(p, Dir() * r * R(1.5f, 3.5f), R(0.4f, 0.8f), R(0.2f, 0.45f),
                    Mix(c, UnityEngine.Color.white, R(0.2f, 0.8f)));
            // The glow system has zero gravity, so this downward velocity alone makes the flecks
            // sink.
            for (int i = 0; i < n / 2; i++)
                Glow(p + Dir() * R(0f, r), UnityEngine.Vector2.down * R(0.3f, 1f),
                    R(0.8f, 1.4f), R(0.1f, 0.2f), UnityEngine.Color.white);
        }

        /// <summary>Column up out of the ground.</summary>
        public static void Geyser(UnityEngine.Vector2 p, float r, UnityEngine.Color c)
        {
            // Sparks start spread across a band 2r wide and 1 unit tall, and shoot up at 8–18 with
            // little sideways drift.
            for (int i = 0; i < 24; i++)
                Spark(p + new UnityEngine.Vector2(R(-r, r), R(-0.5f, 0.5f)),
                    new UnityEngine.Vector2(R(-1.5f, 1.5f), R(8f, 18f)), R(0.4f, 0.7f),
                    R(0.15f, 0.3f), Hot(c));
            Flash(p, r * 0.6f, c * 0.5f, 0.2f, false);
        }

        /// <summary>
        /// The spread area is fixed at about 2.4 wide and 1.6 tall, so it ignores any size of the
        /// target.
        /// </summary>
        public static void Healing(UnityEngine.Vector2 p, UnityEngine.Color c)
        {
            for (int i = 0; i < 10; i++)
                Rise(p + new UnityEngine.Vector2(R(-1.2f, 1.2f), R(-1f, 0.6f)),
                    new UnityEngine.Vector2(R(-0.3f, 0.3f), R(1.5f, 3f)), R(0.6f, 1f),
                    R(0.2f, 0.35f), Hot(c));
            Flash(p, 1.4f, c * 0.5f, 0.3f, false);
        }

        /// <summary>Disappearing in a puff.</summary>
        public static void Poof(UnityEngine.Vector2 p, UnityEngine.Color c)
        {
            Flash(p, 1.8f, c, 0.2f, false);
            for (int i = 0; i < 16; i++)
            {
                UnityEngine.Vector2 d = Dir();
                // Each spark starts 2.2 out and moves inward at 7 for 0.3 s, covering 2.1, so it
                // ends almost at the centre. The paired glow drifts outward at the same time.
                Spark(p + d * 2.2f, -d * 7f, 0.3f, 0.2f, Hot(c));
                Glow(p, d * R(1f, 3f), R(0.3f, 0.6f), R(0.3f, 0.6f), c * 0.8f);
            }
        }

        /// <summary>
        /// Checks run in order and the first match wins, so a colour near two references takes the
        /// earlier family. Only the RGB channels are compared.
        /// </summary>
        public static Family FamilyOf(UnityEngine.Color c)
        {
            if (Near(c, Shapes.Fire)) return Family.Fire;
            if (Near(c, Shapes.Toxic)) return Family.Toxic;
            if (Near(c, Shapes.Blood)) return Family.Blood;
            if (Near(c, Shapes.Ice)) return Family.Ice;
            if (Near(c, Shapes.Volt)) return Family.Volt;
            if (Near(c, Shapes.Void)) return Family.Void;
            // Plain yellow also counts as Holy.
            if (Near(c, Shapes.Holy) || Near(c, UnityEngine.Color.yellow)) return Family.Holy;
            if (Near(c, Shapes.Heal)) return Family.Heal;
            if (Near(c, UnityEngine.Color.red)) return Family.Danger;
            if (Near(c, UnityEngine.Color.cyan) || Near(c, UnityEngine.Color.magenta)) return Family.Tech;
            if (Near(c, UnityEngine.Color.white)) return Family.Ghost;
            return Family.Plain;
        }
        /// <summary>
        /// Sums the absolute RGB differences and ignores alpha. For example, (1,0.98,0.98) against
        /// white differs by 0.04 and matches.
        /// </summary>
        private static bool Near(UnityEngine.Color a, UnityEngine.Color b) =>
            Mathf.Abs(a.r - b.r) + Mathf.Abs(a.g - b.g) + Mathf.Abs(a.b - b.b) < 0.05f;

        /// One ambient particle in a family's own look, spawned somewhere within
        /// radius r of the centre.
        public static void Ambient(Family f, UnityEngine.Vector2 center, float r, UnityEngine.Color c)
        {
            // Most cases spawn at p, a random point within r. Volt bolts and Void particles work
            // from the centre instead.
            UnityEngine.Vector2 p = center + Dir() * R(0f, r);
            switch (f)
            {
                case Family.Fire:
                    Rise(p, new UnityEngine.Vector2(R(-0.4f, 0.4f), R(1.5f, 3.5f)),
                        R(0.4f, 0.8f), R(0.2f, 0.45f), Mix(c, UnityEngine.Color.yellow, R(0f, 0.6f)));
                    break;
                case Family.Toxic:
                    Rise(p, new UnityEngine.Vector2(R(-0.2f, 0.2f), R(0.4f, 1.2f)),
                        R(0.8f, 1.4f), R(0.25f, 0.5f), c);
                    break;
                case Family.Blood:
                    Spark(p, UnityEngine.Vector2.down * R(1f, 3f), R(0.4f, 0.7f), R(0.12f, 0.25f), c);
                    break;
                case Family.Ice:
                    Glow(p, new UnityEngine.Vector2(R(-0.3f, 0.3f), R(-1.2f, -0.3f)),
                        R(0.6f, 1.1f), R(0.1f, 0.22f), Mix(c, UnityEngine.Color.white, 0.6f));
                    break;
                case Family.Volt:
                    // About 15% of Volt calls also spawn a bolt from the centre to a point on the
                    // rim.
                    if (Rng.NextDouble() < 0.15) Bolt.Spawn(center, center + Dir() * r, c, 0.07f, 0.5f, 0.1f);
                    Spark(p, Dir() * R(2f, 5f), 0.2f, 0.15f, Hot(c));
                    break;
                case Family.Void:
                    // Implodes — travels toward the core.
                    UnityEngine.Vector2 from = center + Dir() * r * R(0.9f, 1.2f);
                    float life = R(0.35f, 0.6f);
                    // Velocity is the offset to the centre divided by life, so the particle
                    // reaches the core just as it expires.
                    Spark(from, (center - from) / life, life, R(0.15f, 0.3f), Mix(c, UnityEngine.Color.white, R(0f, 0.4f)));
                    break;
                case Family.Holy:
                    Glow(p, UnityEngine.Vector2.up * R(0.2f, 0.8f), R(0.3f, 0.7f), R(0.15f, 0.35f), Hot(c));
                    break;
                case Family.Heal:
                    Rise(p, new UnityEngine.Vector2(R(-0.2f, 0.2f), R(1f, 2f)), R(0.6f, 1f), R(0.2f, 0.35f), Hot(c));
                    break;
                case Family.Danger:
                    Spark(p, Dir() * R(0.5f, 1.5f), R(0.2f, 0.4f), R(0.12f, 0.22f), c);
                    break;
                case Family.Ghost:
                    // Ghost ignores the passed colour and uses half-transparent white, which Emit
                    // still tints.
                    Glow(p, Dir() * R(0.2f, 0.6f), R(0.6f, 1f), R(0.3f, 0.6f),
                        new UnityEngine.Color(1f, 1f, 1f, 0.5f));
                    break;
                // Covers Plain and Tech, neither of which has its own case.
                default:
                    Glow(p, Dir() * R(0.2f, 0.8f), R(0.4f, 0.8f), R(0.15f, 0.3f), Hot(c));
                    break;
            }
        }

        // -- internals ------------------------------------------------------------

        static readonly System.Random Rng = new System.Random();
        /// <summary>
        /// Cached resources, created on first access and reused for the rest of the session.
        /// </summary>
        static Texture2D texture;
        static Sprite soft;
        static Material additive, normal;
        /// <summary>
        /// Filled in by the Sparks, Glows and Rises properties the first time each is read.
        /// </summary>
        static ParticleSystem sparks, glows, rises;

        /// <summary>
        /// Uniform value from a up to b. A reversed range still works and returns values between
        /// them.
        /// </summary>
        static float R(float a, float b) => a + (float)Rng.NextDouble() * (b - a);
        /// <summary>
        /// A unit vector at a uniformly random angle.
        /// </summary>
        static UnityEngine.Vector2 Dir() { float a = R(0f, UnityEngine.Mathf.PI * 2f); return new UnityEngine.Vector2(Mathf.Cos(a), Mathf.Sin(a)); }

        /// <summary>
        /// Builds the 64×64 white texture once. Only alpha varies, so renderers and particles take
        /// their colour entirely from their tint.
        /// </summary>
        static Texture2D Tex()
        {
            if (texture != null) return texture;
            texture = new Texture2D(64, 64, TextureFormat.RGBA32, false) { wrapMode = TextureWrapMode.Clamp };
            for (int y = 0; y < 64; y++)
                for (int x = 0; x < 64; x++)
                {
                    // d is each pixel centre's distance from the middle, in units of the 32-pixel
                    // radius. Corners exceed 1 and clamp to alpha 0. For example, d = 0.5 gives a
                    // = 0.5 and alpha 0.25.
                    float d = UnityEngine.Vector2.Distance(new UnityEngine.Vector2(x + 0.5f, y + 0.5f), new UnityEngine.Vector2(32f, 32f)) / 32f;
                    float a = UnityEngine.Mathf.Clamp01(1f - d);
                    // Squared falloff: bright core, long tail — a real glow, not a disc.
                    texture.SetPixel(x, y, new UnityEngine.Color(1f, 1f, 1f, a * a));
                }
            // SetPixel changes stay on the CPU until Apply uploads them.
            texture.Apply();
            return texture;
        }

        /// <summary>
        /// At 32 pixels per unit, the 64-pixel sprite is 2 world units wide with a centred pivot,
        /// so a localScale of r draws a glow of radius r.
        /// </summary>
        public static Sprite Soft => soft != null ? soft
            : (soft = Sprite.Create(Tex(), new Rect(0, 0, 64, 64), new UnityEngine.Vector2(0.5f, 0.5f), 32f));

        public static Material Additive
        {
            get
            {
                if (additive != null) return additive;
                // Tries several additive particle shaders and falls back to the plain sprite
                // shader.
                Shader s = Shader.Find("Legacy Shaders/Particles/Additive")
                    ?? Shader.Find("Particles/Additive")
                    ?? Shader.Find("Mobile/Particles/Additive")
                    ?? Shader.Find("Sprites/Default");
                // A failed lookup is not cached, so the next read searches again. Callers such as
                // FlashFx.Spawn must handle null.
                if (s == null) return null;
                return additive = new Material(s) { mainTexture = Tex() };
            }
        }

        /// <summary>
        /// The alpha-blended counterpart, used for dark flashes and the void core, where additive
        /// blending could not darken anything.
        /// </summary>
        public static Material Normal
        {
            get
            {
                if (normal != null) return normal;
                Shader s = Shader.Find("Sprites/Default");
                return s == null ? null : (normal = new Material(s) { mainTexture = Tex() });
            }
        }

        /// <summary>
        /// Builds a particle system that never emits by itself: emission and shape are off, so
        /// particles appear only through Emit calls. The object survives scene loads.
        /// </summary>
        static ParticleSystem Make(string name, float gravity, bool stretch)
        {
            GameObject go = new GameObject(name);
            UnityEngine.Object.DontDestroyOnLoad(go);
            ParticleSystem ps = go.AddComponent<ParticleSystem>();
            // Some main-module settings, such as duration, can only be changed while the system is
            // stopped, so it is stopped before configuring and played at the end.
            ps.Stop(true, ParticleSystemStopBehavior.StopEmittingAndClear);

            var main = ps.main;
            // Looping keeps the system alive indefinitely so particles emitted at any time are
            // simulated.
            main.loop = true;
            main.playOnAwake = false;
            main.duration = 1f;
            // World space keeps emitted particles where they were placed, independent of the host
            // object.
            main.simulationSpace = ParticleSystemSimulationSpace.World;
            // Caps live particles at 4000 per system. Emits beyond the cap are not added.
            main.maxParticles = 4000;
            main.gravityModifier = gravity;
            main.startSpeed = 0f;

            var emission = ps.emission;
            emission.enabled = false;
            var shape = ps.shape;
            shape.enabled = false;

            var color = ps.colorOverLifetime;
            color.enabled = true;
            var g = new Gradient();
            // Alpha goes from 1 at birth to 0.8 at mid-life to 0 at death, multiplying each
            // particle's start colour.
            g.SetKeys(
                new[] { new GradientColorKey(UnityEngine.Color.white, 0f), new GradientColorKey(UnityEngine.Color.white, 1f) },
                new[] { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(0.8f, 0.5f), new GradientAlphaKey(0f, 1f) });
            color.color = g;

            var size = ps.sizeOverLifetime;
            size.enabled = true;
            // Size eases from full down to 15% over each particle's lifetime.
            size.size = new ParticleSystem.MinMaxCurve(1f, UnityEngine.AnimationCurve.EaseInOut(0f, 1f, 1f, 0.15f));

            var r = go.GetComponent<ParticleSystemRenderer>();
            r.sharedMaterial = Additive;
            // Draws above flashes (101) and object glows (97–99) but below floating text
            // (109–110).
            r.sortingOrder = 102;
            if (stretch)
            {
                // Stretch mode lengthens each particle along its velocity, which turns fast sparks
                // into streaks.
                r.renderMode = ParticleSystemRenderMode.Stretch;
                r.velocityScale = 0.05f;
                r.lengthScale = 1.2f;
            }
            ps.Play();
            return ps;
        }

        /// <summary>
        /// Sparks fall gently (gravity 0.4) and are stretched. Glows float without gravity.
        /// </summary>
        static ParticleSystem Sparks => sparks != null ? sparks : (sparks = Make("ARSNL_Sparks", 0.4f, true));
        static ParticleSystem Glows => glows != null ? glows : (glows = Make("ARSNL_Glows", 0f, false));
        // Slightly buoyant — smoke and healing drift up instead of falling.
        static ParticleSystem Rises => rises != null ? rises : (rises = Make("ARSNL_Rises", -0.12f, false));

        /// <summary>
        /// The single path for every particle: it applies the style tint and size, fixes z at -0.5,
        /// and emits exactly one particle.
        /// </summary>
        static void Emit(ParticleSystem ps, UnityEngine.Vector2 p, UnityEngine.Vector2 v,
            float life, float size, UnityEngine.Color c)
        {
            if (ps == null) return;
            c = T(c);
            if (Current.On) size *= Current.Size;
            // The Vector2 velocity converts with z = 0, so particles stay in the 2D plane.
            ps.Emit(new ParticleSystem.EmitParams
            {
                position = new Vector3(p.x, p.y, -0.5f),
                velocity = v,
                startLifetime = life,
                startSize = size,
                startColor = c,
                applyShapeToPosition = false
            }, 1);
        }

        /// <summary>
        /// Spark, Glow and Rise differ only in the system they target, and each swallows failures
        /// so effects never break gameplay code.
        /// </summary>
        public static void Spark(UnityEngine.Vector2 p, UnityEngine.Vector2 v, float life, float size, UnityEngine.Color c)
        {
            try { Emit(Sparks, p, v, life, size, c); } catch { }
        }

        public static void Glow(UnityEngine.Vector2 p, UnityEngine.Vector2 v, float life, float size, UnityEngine.Color c)
        {
            try { Emit(Glows, p, v, life, size, c); } catch { }
        }

        public static void Rise(UnityEngine.Vector2 p, UnityEngine.Vector2 v, float life, float size, UnityEngine.Color c)
        {
            try { Emit(Rises, p, v, life, size, c); } catch { }
        }

        static UnityEngine.Color Mix(UnityEngine.Color a, UnityEngine.Color b, float t) => UnityEngine.Color.Lerp(a, b, t);
        /// <summary>
        /// Whitens a colour by a random 0–60%, which gives each particle a slightly different
        /// brightness.
        /// </summary>
        static UnityEngine.Color Hot(UnityEngine.Color c) => Mix(c, UnityEngine.Color.white, R(0f, 0.6f));
    }

    /// Additive bloom that swells and fades out.
    internal sealed class FlashFx : MonoBehaviour
    {
        /// <summary>
        /// Each instance owns its own GameObject and destroys it when its life ends.
        /// </summary>
        SpriteRenderer sr;
        float age, life, radius;
        UnityEngine.Color color;

        /// <summary>
        /// Returns without spawning when the needed material is unavailable. The flash sits at z
        /// -0.4, just behind particles at -0.5.
        /// </summary>
        public static void Spawn(UnityEngine.Vector2 p, float radius, UnityEngine.Color c, float life, bool dark)
        {
            Material m = dark ? Fx.Normal : Fx.Additive;
            if (m == null) return;
            GameObject go = new GameObject("ARSNL_Flash");
            go.transform.position = new Vector3(p.x, p.y, -0.4f);
            FlashFx f = go.AddComponent<FlashFx>();
            f.sr = go.AddComponent<SpriteRenderer>();
            f.sr.sprite = Fx.Soft;
            f.sr.sharedMaterial = m;
            f.sr.sortingOrder = 101;
            f.life = life;
            f.radius = radius;
            f.color = c;
            // Sets the first frame's state right away, at 0.6 of radius and full alpha, so nothing
            // shows at the wrong scale before Update runs.
            f.Apply(0f);
        }

        void Apply(float t)
        {
            // Grows from 0.6 to 1.2 times radius. The square root front-loads the growth; for
            // example, t = 0.25 gives 0.9 times radius.
            float r = radius * Mathf.Lerp(0.6f, 1.2f, UnityEngine.Mathf.Sqrt(t));
            transform.localScale = new Vector3(r, r, 1f);
            UnityEngine.Color c = color;
            // A colour alpha of zero or less counts as fully opaque. The result then fades
            // linearly to 0 at the end of life.
            c.a = (color.a <= 0f ? 1f : color.a) * (1f - t);   // fade master
            sr.color = c;
        }

        void Update()
        {
            age += Time.deltaTime;
            // Checking before dividing also handles a life of zero or less, which destroys the
            // flash on its first Update.
            if (age >= life) { Destroy(gameObject); return; }
            Apply(age / life);
        }
    }

    /// An additive glow that keeps pace with the body it is parented to, filled in
    /// with its family's ambient particles at a steady rate, optionally with a trail.
    internal sealed class Glowing : MonoBehaviour
    {
        /// <summary>
        /// Family and Color are fixed at Add. Color already holds the style tint.
        /// </summary>
        public Fx.Family Family;
        public UnityEngine.Color Color;
        public float Radius;
        public float Rate;
        public float GlowAlpha = 0.22f;   // a wash, not a lamp
        public bool Darken;
        SpriteRenderer glow, core;
        /// <summary>
        /// Fractional particle credit carried between frames.
        /// </summary>
        float budget;

        /// <summary>
        /// The family comes from the raw colour because the tinted one would no longer sit within
        /// 0.05 of any reference colour.
        /// </summary>
        public static Glowing Add(GameObject host, UnityEngine.Color color, float radius, float rate, bool trail)
        {
            Glowing g = host.AddComponent<Glowing>();
            g.Family = Fx.FamilyOf(color);
            g.Color = Fx.T(color);
            color = g.Color;        // everything downstream styles itself from the one read
            g.Radius = radius;
            g.Rate = rate;
            // Any failure building the child renderers is logged. The component is still returned
            // and still emits ambient particles.
            try
            {
                GameObject gl = new GameObject("ARSNL_Glow");
                gl.transform.SetParent(host.transform, false);
                gl.transform.localPosition = new Vector3(0f, 0f, 0.1f);   // just behind the core
                g.glow = gl.AddComponent<SpriteRenderer>();
                g.glow.sprite = Fx.Soft;
                g.glow.sharedMaterial = Fx.Additive;
                // Sorting puts the trail (97) under the glow (98), under the void core (99).
                g.glow.sortingOrder = 98;
                if (g.Family == Fx.Family.Void)
                {
                    // The void needs a literal black core to kill its additive halo —
                    // an inverted bloom, so alpha-blended black.
                    GameObject cg = new GameObject("ARSNL_Core");
                    cg.transform.SetParent(host.transform, false);
                    cg.transform.localPosition = new Vector3(0f, 0f, 0.05f);
                    g.core = cg.AddComponent<SpriteRenderer>();
                    g.core.sprite = Fx.Soft;
                    g.core.sharedMaterial = Fx.Normal;
                    g.core.sortingOrder = 99;
                    // 90% opaque black drawn alpha-blended, so it darkens whatever the additive
                    // halo brightens.
                    g.core.color = new UnityEngine.Color(0f, 0f, 0f, 0.9f);
                }
                if (trail)
                {
                    TrailRenderer tr = host.AddComponent<TrailRenderer>();
                    tr.sharedMaterial = Fx.Additive;
                    tr.time = 0.3f;
                    tr.minVertexDistance = 0.1f;
                    // The width never goes below 0.15, so tiny projectiles still leave a visible
                    // trail.
                    tr.widthMultiplier = Mathf.Max(0.15f, radius * 1.4f);
                    tr.widthCurve = UnityEngine.AnimationCurve.Linear(0f, 1f, 1f, 0f);
                    tr.startColor = color;
                    tr.endColor = new UnityEngine.Color(color.r, color.g, color.b, 0f);
                    tr.sortingOrder = 97;
                }
            }
            catch (Exception e) { Debug.LogException(e); }
            return g;
        }

        void LateUpdate()
        {
            // Pulses the size ±8% at 7 radians per second. The instance ID offsets the phase so
            // glows do not breathe in unison.
            float breathe = 1f + 0.08f * UnityEngine.Mathf.Sin(Time.time * 7f + GetInstanceID());
            // Radii below 0.3 are raised to 0.3. With the 2-unit sprite, for example, Radius 0.2
            // gives a glow of radius 0.375.
            float d = Mathf.Max(0.3f, Radius) * 1.25f * breathe;
            if (glow != null)
            {
                glow.transform.localScale = new Vector3(d, d, 1f);
                UnityEngine.Color c = Color;
                // Danger glows flicker between 20% and 100% of GlowAlpha. Other families hold
                // steady.
                c.a = GlowAlpha * (Family == Fx.Family.Danger ? 0.6f + 0.4f * UnityEngine.Mathf.Sin(Time.time * 14f) : 1f);
                glow.color = c;
            }
            if (core != null)
            {
                core.transform.localScale = new Vector3(d * 0.45f, d * 0.45f, 1f);
            }
            // One steady rate per second, at most eight particles a frame.
            budget += Rate * Time.deltaTime;
            // For example, Rate 30 at 60 fps adds 0.5 per frame, giving one particle every other
            // frame. Any credit above eight carries over to later frames.
            int n = Mathf.Min(8, (int)budget);
            budget -= n;
            for (int i = 0; i < n; i++)
                Fx.Ambient(Family, transform.position, Radius, Color);
        }
    }

    /// Floats a string in the world without touching the camera. Plain world-space
    /// TextMesh with a drop shadow, optionally following a transform, that pops in,
    /// rises, fades and destroys itself once its life runs out.
    internal sealed class FloatText : MonoBehaviour
    {
        /// <summary>
        /// Off by default: Spawn does nothing until this is set.
        /// </summary>
        public static bool Enabled;

        static Font font;
        /// <summary>
        /// Loads the built-in Arial font on first use and caches it.
        /// </summary>
        static Font Font => font == null ? (font = Resources.GetBuiltinResource<Font>("Arial.ttf")) : font;

        TextMesh main, shadow;
        Transform follow;
        Vector3 offset;
        float age, life, rise, size, wobble;
        UnityEngine.Color color;

        public static void Spawn(UnityEngine.Vector2 at, string text, UnityEngine.Color color,
            float size, float life, float rise, Transform follow = null, float wobble = 0f)
        {
            if (!Enabled) return;
            try
            {
                // Empty text or a missing font produces nothing.
                if (string.IsNullOrEmpty(text) || Font == null) return;
                GameObject go = new GameObject("ARSNL_Text");
                FloatText f = go.AddComponent<FloatText>();
                f.follow = follow;
                // Stores where the text sits relative to the followed transform, so Update can
                // keep that spacing as the target moves.
                f.offset = follow != null ? (Vector3)at - follow.position : Vector3.zero;
                go.transform.position = new Vector3(at.x, at.y, -1f);

                // The shadow is offset down and right and sorts just below the main text.
                f.shadow = Make(go, text, new UnityEngine.Color(0f, 0f, 0f, 0.75f),
                    new Vector3(0.06f, -0.06f, 0.01f), 109);
                f.main = Make(go, text, color, Vector3.zero, 110);
                f.color = color;
                f.life = life;
                f.rise = rise;
                f.size = size;
                f.wobble = wobble;
                // Sets the initial pop scale and alpha before the first frame renders.
                f.Apply(0f);
            }
            catch (Exception e) { Debug.LogException(e); }
        }

        static TextMesh Make(GameObject parent, string text, UnityEngine.Color c, Vector3 local, int order)
        {
            // Main text and shadow are children of the same object, so scaling and rotating the
            // parent moves both together.
            GameObject go = new GameObject("t");
            go.transform.SetParent(parent.transform, false);
            go.transform.localPosition = local;
            TextMesh t = go.AddComponent<TextMesh>();
            t.font = Font;
            t.text = text;
            t.fontSize = 64;                 // large source size, small character size for crisp text
            t.characterSize = 0.06f;
            t.anchor = TextAnchor.MiddleCenter;
            t.alignment = TextAlignment.Center;
            t.fontStyle = FontStyle.Bold;
            t.color = c;
            MeshRenderer mr = go.GetComponent<MeshRenderer>();
            // TextMesh needs the font's own material to draw its glyph texture.
            mr.sharedMaterial = Font.material;
            mr.sortingOrder = order;
            return t;
        }

        void Apply(float s)
        {
            // Pop-in: overshoot, then settle.
            float pop = s < 0.12f ? Mathf.Lerp(0.2f, 1.35f, s / 0.12f)
                : Mathf.Lerp(1.35f, 1f, Mathf.Clamp01((s - 0.12f) / 0.15f));
            float r = size * pop;
            transform.localScale = new Vector3(r, r, 1f);
            // Rocks by up to wobble degrees, and the swing shrinks linearly to zero by the end of
            // life.
            transform.rotation = UnityEngine.Quaternion.Euler(0f, 0f, wobble * Mathf.Sin(s * 30f) * (1f - s));

            // Fades only over the last 30% of life. For example, s = 0.85 gives half opacity.
            float fade = s > 0.7f ? 1f - (s - 0.7f) / 0.3f : 1f;
            UnityEngine.Color c = color;
            c.a *= fade;
            main.color = c;
            // The shadow fades on its own 0.75 base, independent of the text colour's alpha.
            shadow.color = new UnityEngine.Color(0f, 0f, 0f, 0.75f * fade);
        }

        void Update()
        {
            age += Time.deltaTime;
            // A life of zero or less removes the text on its first Update.
            if (age >= life) { Destroy(gameObject); return; }
            float s = age / life;
            // Destroyed Unity objects compare equal to null, so the text drifts freely if its
            // target disappears.
            Vector3 anchor = follow != null ? follow.position + offset : transform.position;
            // A followed text is placed at target plus offset plus rise times progress. A free
            // text moves rise / life per second. Both end up rise above the start.
            if (follow != null) transform.position = new Vector3(anchor.x, anchor.y + rise * s, -1f);
            else transform.position += Vector3.up * rise * Time.deltaTime / life;
            Apply(s);
        }
    }
}
