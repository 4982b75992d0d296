/*
 * Adds a component that rides a projectile and, after a delay, either fires one burst of shards in
 * a chosen spread or, for the stream pattern, keeps emitting shards to both sides. Template caches
 * one hidden object that survives scene loads for each full set of parameters. While parented,
 * Update reads the owner and the bullet's velocity, aims shards along its heading and takes their
 * speed from it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
	// Persistent effect on the bullet: after a delay it bursts into a pattern of shards, or streams them sideways.
	public sealed class BulletSplit : MonoBehaviour
	{
		/// <summary>
		/// Keyed by every setting, so each distinct combination gets its own cached object.
		/// </summary>
		static readonly Dictionary<string, GameObject> Templates = new Dictionary<string, GameObject>();

		public int Pattern, Effect, Count;
		public float Damage, Delay;

		SpawnedAttack attack;
		MoveTransform move;
		float age, next;
		bool done;

		internal static GameObject Template(SplitPattern p, ShardHit e, int count, float dmg, float delay)
		{
			if (BulletFx.Offline) return null;
			string key = "ARSNL_Split_" + p + "_" + e + "_" + count + "_" + dmg + "_" + delay;
			try
			{
				GameObject go;
				if (Templates.TryGetValue(key, out go) && go != null) return go;
				go = new GameObject(key);
				UnityEngine.Object.DontDestroyOnLoad(go);
				go.transform.position = new Vector3(0f, -10000f, 0f);
				var bs = go.AddComponent<BulletSplit>();
				bs.Pattern = (int)p;
				bs.Effect = (int)e;
				bs.Count = count;
				bs.Damage = dmg;
				bs.Delay = delay;
				Templates[key] = go;
				return go;
			}
			catch { return null; }
		}

		/// <summary>
		/// Picks the burst and flash tint; Pop and any value outside the listed cases fall back to
		/// magenta.
		/// </summary>
		internal static Color ColorOf(ShardHit e)
		{
			switch (e)
			{
				case ShardHit.Explode: return Shapes.Fire;
				case ShardHit.Shock: return Shapes.Volt;
				case ShardHit.Frost: return Shapes.Ice;
				case ShardHit.Fire: return new Color(1f, 0.6f, 0.1f);
				case ShardHit.Void: return Shapes.Void;
				default: return Color.magenta;
			}
		}

		void Update()
		{
			if (transform.parent == null) return;
			if (attack == null) attack = GetComponentInParent<SpawnedAttack>();
			if (move == null) move = GetComponentInParent<MoveTransform>();
			Player p = attack != null ? attack.spawner : null;
			// Both the owner and the mover are required, and age does not advance until both are
			// found, so the delay counts from then.
			if (p == null || move == null) return;

			age += Time.deltaTime;
			Vector2 vel = move.velocity;
			// A nearly stopped bullet, with squared speed 0.01 or less, aims its shards to the
			// right.
			Vector2 fwd = vel.sqrMagnitude > 0.01f ? vel.normalized : Vector2.right;
			// Shard speed follows the bullet but stays within 14 to 40: a bullet at 50 gives 40,
			// one at 5 gives 14.
			float speed = Mathf.Clamp(vel.magnitude, 14f, 40f);
			try
			{
				if (Pattern == (int)SplitPattern.Stream)
				{
					// Stream never sets done, so after the delay it emits every 0.16 seconds for
					// as long as the bullet lives, one shard per side at 80% speed.
					if (age < Delay || Time.time < next) return;
					next = Time.time + 0.16f;
					Vector2 perp = Vector2.Perpendicular(fwd);
					Do.Shards(p, transform.position, perp, 1, 0f, speed * 0.8f, (ShardHit)Effect, Damage, false, 0);
					Do.Shards(p, transform.position, -perp, 1, 0f, speed * 0.8f, (ShardHit)Effect, Damage, false, 0);
					return;
				}
				if (done || age < Delay) return;
				// Set before spawning so the burst happens only once; the catch also sets it if a
				// spawn throws.
				done = true;
				Fx.Burst(transform.position, 10, 6f, ColorOf((ShardHit)Effect));
				Fx.Flash(transform.position, 1.4f, ColorOf((ShardHit)Effect), 0.15f, false);
				switch ((SplitPattern)Pattern)
				{
					// Spread in degrees: Fan 30, Wide 90, Ring a full circle, Homing 70 with
					// homing on, Fractal 40 with the last argument 1.
					case SplitPattern.Fan:
						Do.Shards(p, transform.position, fwd, Count, 30f, speed, (ShardHit)Effect, Damage, false, 0);
						break;
					case SplitPattern.Wide:
						Do.Shards(p, transform.position, fwd, Count, 90f, speed, (ShardHit)Effect, Damage, false, 0);
						break;
					case SplitPattern.Ring:
						Do.Shards(p, transform.position, fwd, Count, 360f, speed, (ShardHit)Effect, Damage, false, 0);
						break;
					case SplitPattern.Homing:
						Do.Shards(p, transform.position, fwd, Count, 70f, speed, (ShardHit)Effect, Damage, true, 0);
						break;
					case SplitPattern.Fractal:
						Do.Shards(p, transform.position, fwd, Count, 40f, speed, (ShardHit)Effect, Damage, false, 1);
						break;
				}
			}
			catch (Exception ex) { UnityEngine.Debug.LogException(ex); done = true; }
		}
	}
}
