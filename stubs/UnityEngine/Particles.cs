// Stand-in for the Unity engine's particle system: ParticleSystem with its modules, and its renderer.
// It counts what it emits and lets each particle expire at the end of its life.
using System.Collections.Generic;

namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        struct Particle
        {
            public float age, lifetime;
        }

        List<Particle> particles = new List<Particle>();
        bool playing;

        // The modules are views onto these settings, as in Unity: a copied module writes through.
        bool loop = true, playOnAwake = true;
        float duration = 5f;
        ParticleSystemSimulationSpace simulationSpace = ParticleSystemSimulationSpace.Local;
        int maxParticles = 1000;
        MinMaxCurve gravityModifier = 0f, startSpeed = 5f;
        bool emissionEnabled = true, shapeEnabled = true, colorEnabled, sizeEnabled;
        MinMaxGradient colorOverLifetimeColor = new Gradient();
        MinMaxCurve sizeOverLifetimeSize = 1f;

        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);
        public ShapeModule shape => new ShapeModule(this);
        public ColorOverLifetimeModule colorOverLifetime => new ColorOverLifetimeModule(this);
        public SizeOverLifetimeModule sizeOverLifetime => new SizeOverLifetimeModule(this);

        // A new system (or an Instantiate copy) starts empty, with its renderer, and plays on awake.
        internal protected override void OnAttach()
        {
            particles = new List<Particle>();
            playing = playOnAwake;
            if (GetComponent<ParticleSystemRenderer>() == null) gameObject.AddComponent<ParticleSystemRenderer>();
        }

        /// <summary>
        /// This stub only sets a flag, so nothing is emitted over time. In Unity a playing system
        /// emits through its emission module.
        /// </summary>
        public void Play() => playing = true;

        /// <summary>
        /// withChildren is ignored in this stub. Unity also stops child particle systems when it is
        /// true.
        /// </summary>
        public void Stop(bool withChildren = true, ParticleSystemStopBehavior stopBehavior = ParticleSystemStopBehavior.StopEmitting)
        {
            playing = false;
            if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) particles.Clear();
        }

        /// <summary>Emits count particles now, as far as maxParticles allows.</summary>
        public void Emit(EmitParams emitParams, int count)
        {
            for (int i = 0; i < count && particles.Count < maxParticles; i++)
                particles.Add(new Particle { lifetime = emitParams.startLifetime });
        }

        // Ages the particles and drops the expired ones.
        internal protected override void EngineTick()
        {
            if (particles.Count == 0 || !gameObject.activeInHierarchy) return;
            for (int i = particles.Count - 1; i >= 0; i--)
            {
                Particle p = particles[i];
                p.age += Time.deltaTime;
                if (p.age >= p.lifetime) particles.RemoveAt(i);
                else particles[i] = p;
            }
        }

        public struct MainModule
        {
            readonly ParticleSystem ps;
            internal MainModule(ParticleSystem ps) => this.ps = ps;

            public bool loop { get => ps.loop; set => ps.loop = value; }
            public bool playOnAwake { get => ps.playOnAwake; set => ps.playOnAwake = value; }
            public ParticleSystemSimulationSpace simulationSpace { get => ps.simulationSpace; set => ps.simulationSpace = value; }
            public int maxParticles { get => ps.maxParticles; set => ps.maxParticles = value; }
            public MinMaxCurve gravityModifier { get => ps.gravityModifier; set => ps.gravityModifier = value; }
            public MinMaxCurve startSpeed { get => ps.startSpeed; set => ps.startSpeed = value; }
            public float duration { get => ps.duration; set => ps.duration = value; }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem ps;
            internal EmissionModule(ParticleSystem ps) => this.ps = ps;

            public bool enabled { get => ps.emissionEnabled; set => ps.emissionEnabled = value; }
        }

        public struct ShapeModule
        {
            readonly ParticleSystem ps;
            internal ShapeModule(ParticleSystem ps) => this.ps = ps;

            public bool enabled { get => ps.shapeEnabled; set => ps.shapeEnabled = value; }
        }

        public struct ColorOverLifetimeModule
        {
            readonly ParticleSystem ps;
            internal ColorOverLifetimeModule(ParticleSystem ps) => this.ps = ps;

            public bool enabled { get => ps.colorEnabled; set => ps.colorEnabled = value; }
            public MinMaxGradient color { get => ps.colorOverLifetimeColor; set => ps.colorOverLifetimeColor = value; }
        }

        public struct SizeOverLifetimeModule
        {
            readonly ParticleSystem ps;
            internal SizeOverLifetimeModule(ParticleSystem ps) => this.ps = ps;

            public bool enabled { get => ps.sizeEnabled; set => ps.sizeEnabled = value; }
            public MinMaxCurve size { get => ps.sizeOverLifetimeSize; set => ps.sizeOverLifetimeSize = value; }
        }

        public struct MinMaxCurve
        {
            public float constant;
            public float curveMultiplier;
            public AnimationCurve curve;

            public MinMaxCurve(float constant)
            {
                this.constant = constant;
                curveMultiplier = 0f;
                curve = null;
            }

            public MinMaxCurve(float multiplier, AnimationCurve curve)
            {
                constant = 0f;
                curveMultiplier = multiplier;
                this.curve = curve;
            }

            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        public struct MinMaxGradient
        {
            public Gradient gradient;

            public MinMaxGradient(Gradient gradient) => this.gradient = gradient;

            public static implicit operator MinMaxGradient(Gradient gradient) => new MinMaxGradient(gradient);
        }

        public struct EmitParams
        {
            public Vector3 position;
            public Vector3 velocity;
            public float startLifetime;
            public float startSize;
            public Color32 startColor;
            public bool applyShapeToPosition;
        }
    }

    public class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode = ParticleSystemRenderMode.Billboard;
        public float velocityScale;
        public float lengthScale = 2f;
    }

    public enum ParticleSystemRenderMode { Billboard, Stretch }
    public enum ParticleSystemSimulationSpace { Local, World }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
}
