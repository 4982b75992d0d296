/*
 * Turns a card's rules into networked effects for the player who holds it. Init sizes the per-rule
 * timer arrays and hooks each event-based rule to the matching gun, block, stats or character
 * event. Update polls the timed, low-health, death and revive rules, and the static HitLanded and
 * BattleStarted reach every host in Live. Every trigger goes through Fire, which checks ownership,
 * life, cooldown and chance, picks a target and broadcasts RPC_Fire; each machine then rebuilds a
 * context from the ids and runs the rule's actions. OnDestroy undoes the Live registration and the
 * event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnboundLib;
using UnboundLib.Networking;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>Runs a card's rules. One lives on each player who owns the card.
    /// <para>Event listeners exist only on the machine that owns the card. A listener is an authority:
    /// it decides, and the RPC transports the decision. A listener that computed its own outcome would
    /// branch again on every receiver and the copies would drift apart.</para></summary>
    public sealed class FxHost : MonoBehaviour
    {
        internal CardDef Def;
        private Player player;
        private CharacterData data;
        /// <summary>
        /// Indexed in parallel with Def.Rules. Each entry is the Time.time before which Fire
        /// ignores that rule. It starts at zero, so a rule's first trigger is never held back.
        /// </summary>
        private float[] readyAt;
        /// <summary>
        /// Next Time.time at which Update fires an Every rule.
        /// </summary>
        private float[] everyAt;
        /// <summary>
        /// Latch for Low rules. It is cleared when the rule fires and set again on heal or in
        /// BattleStarted.
        /// </summary>
        private bool[] armed;
        /// <summary>
        /// Previous frame's dead flag. Update compares against it to catch the death and revive
        /// edges.
        /// </summary>
        private bool wasDead;
        private float nextCardCheck;
        private readonly List<Action> unsubscribe = new List<Action>();
        /// <summary>
        /// Shared by all hosts so the static dispatchers can find every host without a player
        /// reference.
        /// </summary>
        private static readonly List<FxHost> Live = new List<FxHost>();

        /// <summary>
        /// Radius used both to accept a Hurt attacker as target and to search for the nearest foe
        /// in Fire.
        /// </summary>
        internal const float Reach = 14f;
        private bool Owned => data.view.IsMine;
        private bool Playing => data.isPlaying && !data.dead;

        internal void Init(CardDef def, Player p)
        {
            this.Def = def;
            this.player = p;
            this.data = p.data;

            int n = def.Rules.Count;
            readyAt = new float[n];
            everyAt = new float[n];
            armed = new bool[n];
            // The first check that the player still holds the card waits three seconds. Update
            // then repeats it every second.
            nextCardCheck = Time.time + 3f;

            for (int i = 0; i < n; i++)
            {
                armed[i] = true;
                // An Every rule first fires one period after Init, not immediately.
                everyAt[i] = Time.time + Tuning.Period(def.Rules[i].Value);
                // The handler captures i, so each one fires its own rule. Hit and Kill are driven
                // by HitLanded, and Every, Low, Death, Revive and Start are not subscribed here.
                Subscribe(i);
            }
            Live.Add(this);
        }

        private void Subscribe(int i)
        {
            var gun = data.weaponHandler.gun;
            var stats = data.stats;
            var block = data.block;

            switch (Def.Rules[i].When)
            {
                case When.Shoot:
                {
                    // The second argument to Fire is a floor on the cooldown. Even with a zero
                    // tuned cooldown, a shooting rule fires at most once every 0.12 seconds.
                    Action<GameObject> h = _ => Fire(i, 0.12f);
                    gun.ShootPojectileAction += h;
                    unsubscribe.Add(() => gun.ShootPojectileAction -= h);
                    break;
                }
                case When.Block:
                {
                    Action<BlockTrigger.BlockTriggerType> h = t => Fire(i, 0f);
                    block.BlockAction += h;
                    unsubscribe.Add(() => block.BlockAction -= h);
                    break;
                }
                case When.Hurt:
                {
                    Action<Vector2, bool> h = (d, self) =>
                    {
                        // Damage flagged as self-inflicted never triggers the rule.
                        if (self) return;
                        Player atk = data.lastSourceOfDamage;
                        // The attacker becomes the target only if it is on another team and within
                        // Reach. Otherwise null is passed and Fire falls back to the nearest foe.
                        bool near = atk != null && atk.teamID != player.teamID
                            && Vector2.Distance(atk.transform.position, player.transform.position) <= Reach;
                        Fire(i, 0.25f, true, near ? atk : null);
                    };
                    stats.WasDealtDamageAction += h;
                    unsubscribe.Add(() => stats.WasDealtDamageAction -= h);
                    break;
                }
                case When.Deal:
                {
                    Action<Vector2, bool> h = (d, self) => { if (!self) Fire(i, 0.2f); };
                    stats.DealtDamageAction += h;
                    unsubscribe.Add(() => stats.DealtDamageAction -= h);
                    break;
                }
                case When.Reload:
                {
                    Action<int> h = _ => Fire(i, 0.1f);
                    stats.OnReloadDoneAction += h;
                    unsubscribe.Add(() => stats.OnReloadDoneAction -= h);
                    break;
                }
                case When.Empty:
                {
                    Action<int> h = _ => Fire(i, 0.1f);
                    stats.OutOfAmmpAction += h;
                    unsubscribe.Add(() => stats.OutOfAmmpAction -= h);
                    break;
                }
                case When.Land:
                {
                    Action<float, Vector3, Vector3, Transform> h = (since, a, b, c) =>
                    {
                        // The rule fires only when the event's first value exceeds 0.25.
                        if (since > 0.25f) Fire(i, 0.4f);
                    };
                    data.TouchGroundAction += h;
                    unsubscribe.Add(() => data.TouchGroundAction -= h);
                    break;
                }
            }
        }

        /// <summary>Runs on the owner. The RPC is how the rest of the lobby finds out.</summary>
        private void Fire(int i, float minCooldown, bool needsLife = true, Player target = null)
        {
            if (!Owned) return;
            // Rules that pass needsLife false (Death, Revive, Start, Kill) skip this check so they
            // can fire while the player is dead or not playing.
            if (needsLife && !Playing) return;

            var rule = Def.Rules[i];
            // The cooldown is checked before the chance roll, and it is set only after the roll
            // passes. A failed roll therefore leaves the rule ready to try again.
            if (Time.time < readyAt[i]) return;
            float c = Tuning.Chance(rule.Chance);
            // A chance of 1 or more skips the roll. With c = 0.3, a Random.value of 0.5 rejects
            // this trigger.
            if (c < 1f && UnityEngine.Random.value > c) return;
            // The cooldown is the larger of the tuned value and the floor. A tuned 0.05 with a
            // floor of 0.12 gives 0.12.
            readyAt[i] = Time.time + Mathf.Max(Tuning.Cooldown(rule.Cooldown), minCooldown);

            // Fallback target: the closest foe within Reach, or null if there is none. Null is
            // sent as -1.
            if (target == null)
                target = Do.FoesNear(player.teamID, player.transform.position, Reach)
                    .OrderBy(x => Vector2.Distance(x.transform.position, player.transform.position)).FirstOrDefault();

            // The seed is rolled once here on the owner, so every receiver builds the same
            // System.Random sequence.
            NetworkingManager.RPC(typeof(FxHost), nameof(RPC_Fire),
                player.playerID, Def.Index, i, UnityEngine.Random.Range(0, int.MaxValue),
                target != null ? target.playerID : -1);
        }

        internal static void HitLanded(Player attacker, Player victim, bool killed)
        {
            foreach (var h in Live.ToArray())
            {
                // Only hosts on the attacking player fire. The null test also skips destroyed
                // components.
                if (h == null || h.player != attacker) continue;
                for (int i = 0; i < h.Def.Rules.Count; i++)
                {
                    var w = h.Def.Rules[i].When;
                    if (w == When.Hit) h.Fire(i, 0.15f, true, victim);
                    else if (w == When.Kill && killed) h.Fire(i, 0f, false, victim);
                }
            }
        }

        /// <summary>Runs everywhere, owner included, so the side effects exist on every screen. Randomness
        /// comes in pre-seeded — if each receiver rolled its own, the copies would diverge.</summary>
        [UnboundRPC]
        public static void RPC_Fire(int playerId, int cardIndex, int ruleIndex, int seed, int targetId)
        {
            // Out-of-range card or rule indexes, or an unknown player id, make the call a no-op on
            // that machine.
            if (cardIndex < 0 || cardIndex >= Catalog.All.Count) return;
            if (ruleIndex < 0 || ruleIndex >= Catalog.All[cardIndex].Rules.Count) return;
            var p = PlayerManager.instance.players.FirstOrDefault(x => x != null && x.playerID == playerId);
            if (p == null) return;
            // A target id of -1, or one no longer present, leaves T null for the actions.
            Player target = targetId < 0 ? null : PlayerManager.instance.players.FirstOrDefault(x => x != null && x.playerID == targetId);

            var gun = p.data.weaponHandler.gun;
            var ctx = new Ctx
            {
                P = p, D = p.data, H = p.data.healthHandler, G = gun,
                A = gun.GetComponentInChildren<GunAmmo>(), B = p.data.block, S = p.data.stats,
                Gr = p.GetComponent<Gravity>(), Mine = p.data.view.IsMine,
                R = new System.Random(seed), T = target,
            };

            // Fx.Current is set to the card's look while its actions run. The finally block
            // restores the previous value even if an action throws.
            var prev = Fx.Current;
            Fx.Current = Catalog.All[cardIndex].Look;
            try
            {
                var r = Catalog.All[cardIndex].Rules[ruleIndex];
                foreach (var act in r.Acts) act(ctx);
                if (Loud(r)) Do.Callout(p, Catalog.All[cardIndex]);
            }
            finally { Fx.Current = prev; }
        }

        /// <summary>
        /// Decides whether a firing also shows the card callout. An Every rule with Value 6 is
        /// loud. A Hit rule with Cooldown 2 and Chance 0.5 is quiet, but the same rule with Chance
        /// 0.3 is loud.
        /// </summary>
        private static bool Loud(Rule r)
        {
            switch (r.When)
            {
                case When.Block: case When.Empty: case When.Death: case When.Revive:
                case When.Low: case When.Start: case When.Kill: return true;
                case When.Every: return r.Value >= 6f;
                case When.Reload: case When.Land: return r.Cooldown >= 2f;
                default: return r.Cooldown >= 3f || r.Chance <= 0.3f;
            }
        }

        /// <summary>
        /// Rearms every Low latch and fires each Start rule, whether or not the player is alive.
        /// </summary>
        internal static void BattleStarted()
        {
            foreach (var h in Live.ToArray())
            {
                if (h == null) continue;
                for (int i = 0; i < h.Def.Rules.Count; i++)
                {
                    h.armed[i] = true;
                    if (h.Def.Rules[i].When == When.Start) h.Fire(i, 0f, needsLife: false);
                }
            }
            Do.Crowns();
        }

        private void Update()
        {
            bool dead = data.dead;

            for (int i = 0; i < Def.Rules.Count; i++)
            {
                var r = Def.Rules[i];
                switch (r.When)
                {
                    case When.Every:
                        // An Every rule reschedules only while playing. If its time passes while
                        // the player is dead, it fires on the first frame after they are playing
                        // again.
                        if (Playing && Time.time >= everyAt[i])
                        {
                            everyAt[i] = Time.time + Tuning.Period(r.Value);
                            Fire(i, 0f);
                        }
                        break;
                    // The health ratio is compared with Value. For example, 30 of 100 health
                    // against a Value of 0.4 fires once, then waits until the ratio rises above
                    // 0.4.
                    case When.Low:
                        if (!Playing) break;
                        // Rearms when you heal back above the line, so the card can trigger again.
                        if (data.health / data.maxHealth > r.Value) armed[i] = true;
                        else if (armed[i] && Time.time >= readyAt[i])
                        {
                            armed[i] = false;
                            Fire(i, 0f);
                        }
                        break;
                    case When.Death:
                        // Fires on the frame the player becomes dead, but only during play.
                        if (dead && !wasDead && data.isPlaying) Fire(i, 0f, needsLife: false);
                        break;
                    case When.Revive:
                        // Fires on the frame the player stops being dead, but only if at least one
                        // respawn has been used.
                        if (!dead && wasDead && data.stats.remainingRespawns < data.stats.respawns)
                            Fire(i, 0f, needsLife: false);
                        break;
                }
            }
            // Updated after the loop so every Death and Revive rule sees the same previous state.
            wasDead = dead;

            if (Time.time >= nextCardCheck)
            {
                nextCardCheck = Time.time + 1f;
                // Cards are matched by name. Once no held card has Def.Name, the host destroys
                // itself, which triggers OnDestroy.
                if (!data.currentCards.Any(c => c != null && c.cardName == Def.Name))
                    UnityEngine.Object.Destroy(this);
            }
        }

        private void OnDestroy()
        {
            // Removes the host from Live so the static dispatchers stop reaching it, then detaches
            // every handler that Subscribe added.
            Live.Remove(this);
            foreach (var u in unsubscribe) u();
        }
    }
}
