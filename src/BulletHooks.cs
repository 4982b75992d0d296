/*
 * Holds the boost factors and a component that rides a projectile and leaves a hazard at its
 * position on a timer, based on a stored kind and strength. Template builds one hidden object per
 * kind and strength pair, keeps it across scene loads and caches it. Once such an object is
 * parented under something carrying a SpawnedAttack, Update takes that attack's spawner as owner
 * and drops one effect each time its timer runs out. Storm damage and Magnet pulls are applied
 * only where the owner's view IsMine; the other kinds call their spawners on every instance.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal
{
	// Scaling factors for boosted effects.
	internal static class Tuning
	{
		public const float Damage = 2f;
		public const float ChanceBoost = 1.5f;
		public const float CooldownScale = 0.6f;
		public const float PeriodScale = 0.75f;
		public const float BlastSize = 1.25f;

		/// <summary>
		/// Boosts a probability by 1.5 and caps it at 1, so 0.5 becomes 0.75, while 0.8 would
		/// become 1.2 and is clamped to 1.
		/// </summary>
		public static float Chance(float c) { return Mathf.Min(1f, c * ChanceBoost); }
		public static float Cooldown(float s) { return s * CooldownScale; }
		/// <summary>
		/// Shortens a period to three quarters but never below half a second: 2 becomes 1.5, while
		/// 0.6 would give 0.45 and is raised to 0.5.
		/// </summary>
		public static float Period(float s) { return Mathf.Max(0.5f, s * PeriodScale); }
	}

	// An effect stamped on the shot: leaves a trail of hazard behind the projectile.
	public sealed class BulletTrail : MonoBehaviour
	{
		/// <summary>
		/// The cache is keyed by kind and strength text, so repeated requests for the same pair
		/// return one object; an entry whose object was destroyed is rebuilt.
		/// </summary>
		static readonly System.Collections.Generic.Dictionary<string, GameObject> Templates = new System.Collections.Generic.Dictionary<string, GameObject>();

		public int Kind;
		public float A;
		SpawnedAttack attack;
		float next;
		int drops;

		internal static GameObject Template(Trail kind, float a)
		{
			if (BulletFx.Offline) return null;
			string key = "ARSNL_Trail_" + kind + "_" + a;
			try
			{
				GameObject go;
				if (Templates.TryGetValue(key, out go) && go != null) return go;
				go = new GameObject(key);
				UnityEngine.Object.DontDestroyOnLoad(go);
				// Parked far below the play area while it sits idle as a template.
				go.transform.position = new Vector3(0f, -10000f, 0f);
				var bt = go.AddComponent<BulletTrail>();
				bt.Kind = (int)kind;
				bt.A = a;
				Templates[key] = go;
				return go;
			}
			catch { return null; }
		}

		void Update()
		{
			// Unparented objects, including the cached templates themselves, do nothing.
			if (transform.parent == null) return;
			// The owner lookup repeats until it succeeds, and the first drop is held back 0.08
			// seconds from that moment.
			if (attack == null) { attack = GetComponentInParent<SpawnedAttack>(); next = Time.time + 0.08f; }
			Player p = attack != null ? attack.spawner : null;
			if (p == null || Time.time < next) return;
			Vector2 at = transform.position;
			bool mine = p.data.view.IsMine;
			// Any exception from a drop is logged and pushes the next drop one second out instead
			// of retrying every frame.
			try
			{
				switch ((Trail)Kind)
				{
					case Trail.Fire:
					{
						next = Time.time + 0.2f;
						Quiet(Do.FieldAt(p, at, 1.4f, 1.6f, A, 0f, Shapes.Fire));
						break;
					}
					case Trail.Frost:
					{
						next = Time.time + 0.22f;
						Quiet(Do.FieldAt(p, at, 1.4f, 1.8f, 0f, A, Shapes.Ice));
						break;
					}
					case Trail.Toxic:
					{
						next = Time.time + 0.22f;
						Quiet(Do.FieldAt(p, at, 1.5f, 2.2f, A, 0.15f, Shapes.Toxic));
						break;
					}
					case Trail.Storm:
					{
						next = Time.time + 0.25f;
						Player target = null;
						float best = 5.5f;
						// Keeps the closest foe within 5.5 units; with none in range, no bolt
						// fires.
						foreach (Player q in Do.FoesNear(p.teamID, at, 5.5f))
						{
							float d = Vector2.Distance(q.transform.position, at);
							if (d < best) { best = d; target = q; }
						}
						if (target != null)
						{
							Bolt.Spawn(at, target.transform.position, Shapes.Volt, 0.12f, 0.6f);
							if (mine) Do.Hurt(target, A, p, at);
						}
						break;
					}
					case Trail.Magnet:
					{
						next = Time.time + 0.2f;
						Fx.Ambient(Fx.Family.Void, at, 4f, Shapes.Void);
						if (mine) foreach (Player q in Do.FoesNear(p.teamID, at, 5f))
						{
							Vector2 pull = at - (Vector2)q.transform.position;
							// The pull is A times 0.25 toward the trail point, the same at any
							// distance because the vector is normalized.
							Do.Shove(q, pull.normalized * A * 0.25f);
						}
						break;
					}
					case Trail.Mines:
					{
						next = Time.time + 0.35f;
						// The post-increment lets drops 0, 1 and 2 through, so one trail lays at
						// most three mines; Imps below allow two.
						if (drops++ < 3) Do.Detonate(Bomb.Mine, p, at, A, 4f);
						break;
					}
					case Trail.Imps:
					{
						next = Time.time + 0.45f;
						if (drops++ < 2) Do.SpawnImp(p, at, A);
						break;
					}
				}
			}
			catch (Exception ex) { UnityEngine.Debug.LogException(ex); next = Time.time + 1f; }
		}

		/// <summary>
		/// Hides the ring and lowers the glow rate and alpha on fields a trail spawns; a null zone
		/// is ignored.
		/// </summary>
		static void Quiet(Zone z)
		{
			if (z == null) return;
			z.ShowRing = false;
			if (z.Glow != null) { z.Glow.Rate = 6f; z.Glow.GlowAlpha = 0.3f; }
		}
	}
}
