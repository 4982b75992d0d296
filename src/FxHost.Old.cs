using System;
using System.Collections.Generic;
using System.Linq;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace AbsurdArsenal
{
    // One of these lives on each player that owns an arsenal card, and runs every rule
    // that player's cards define. When: every subscription is local and straightforward;
    // the only networked step is the effect itself, and it is described by act INDEXES
    // rather than delegates, so it can be re-run anywhere and arrive the same way.
    public sealed class FxHost : MonoBehaviour
    {
        internal CardDef Def;
        private Player player;
        private CharacterData data;

        private float[] readyAt;
        private float[] everyAt;
        private bool[] armed;
        private bool wasDead;
        private float nextCardCheck;

        private static readonly List<FxHost> Live = new List<FxHost>();

        private bool Owned => data.view.IsMine;
        private bool Playing => data.isPlaying && !data.dead;

        internal void Init(CardDef def, Player p)
        {
            Def = def; player = p; data = p.data;
            var n = def.Rules.Count;
            readyAt = new float[n]; everyAt = new float[n]; armed = new bool[n];
            nextCardCheck = Time.time + 3f;
            // Timed rules first fire one full Value after Init rather than immediately. Every rule
            // starts armed.
            for (var i = 0; i < n; i++) { armed[i] = true; everyAt[i] = Time.time + def.Rules[i].Value; Subscribe(i); }
            Live.Add(this);
        }

        // --- triggers -----------------------------------------------------

        private void Subscribe(int i)
        {
            var gun = data.weaponHandler.gun;
            var stats = data.stats;
            var block = data.block;
            switch (Def.Rules[i].When)
            {
                case When.Shoot:  {
                        // Each handler captures its own rule index i. The matching removal is
                        // recorded so OnDestroy can detach it.
                        Action<GameObject> h = (a) => Fire(i, 0.12f);
                        gun.ShootPojectileAction += h; unsubscribe.Add(() => gun.ShootPojectileAction -= h); break; }
                case When.Block:  {
                        Action<BlockTrigger.BlockTriggerType> h = (a) => Fire(i, 0f);
                        block.BlockAction += h; unsubscribe.Add(() => block.BlockAction -= h); break; }
                case When.Hurt:   {
                        Action<Vector2, bool> h = (d, self) =>
                        {
                            // Self-inflicted damage does not count as being hurt.
                            if (self) return;
                            var a = data.lastSourceOfDamage;
                            // The attacker becomes the target only if they are on another team.
                            // Otherwise Fire falls back to the nearest foe.
                            Fire(i, 0.25f, victim: (a != null && a.teamID != player.teamID) ? a : null);
                        };
                        stats.WasDealtDamageAction += h; unsubscribe.Add(() => stats.WasDealtDamageAction -= h); break; }
                case When.Deal:   {
                        Action<Vector2, bool> h = (d, self) => { if (!self) Fire(i, 0.2f); };
                        stats.DealtDamageAction += h; unsubscribe.Add(() => stats.DealtDamageAction -= h); break; }
                case When.Reload: {
                        Action<int> h = (a) => Fire(i, 0.1f);
                        stats.OnReloadDoneAction += h; unsubscribe.Add(() => stats.OnReloadDoneAction -= h); break; }
                case When.Empty:  {
                        Action<int> h = (a) => Fire(i, 0.1f);
                        stats.OutOfAmmpAction += h; unsubscribe.Add(() => stats.OutOfAmmpAction -= h); break; }
                case When.Land:   {
                        Action<float, Vector3, Vector3, Transform> h =
                            (sinceGrounded, a, b, c) => { if (sinceGrounded > 0.25f) Fire(i, 0.4f); };
                        data.TouchGroundAction += h; unsubscribe.Add(() => data.TouchGroundAction -= h); break; }
            }
        }

        private void Fire(int i, float minCooldown, bool needsLife = true, Player victim = null)
        {
            // Only the owning client decides whether a rule fires. The other clients only ever run
            // the effect through RPC_Fire.
            if (!Owned || (needsLife && !Playing)) return;
            var r = Def.Rules[i];
            if (Time.time < readyAt[i]) return;
            // With Chance 0.3 the rule fires only when the random value is at or below 0.3.
            if (r.Chance < 1f && UnityEngine.Random.value > r.Chance) return;
            // minCooldown is a floor per trigger. A Shoot rule with Cooldown 0 still waits at
            // least 0.12 s between firings.
            readyAt[i] = Time.time + Mathf.Max(r.Cooldown, minCooldown);

            // The target is picked here and sent by id, so every client aims at the
            // same player.
            if (victim == null)
                victim = Do.FoesNear(player.teamID, player.transform.position, float.MaxValue)
                    .OrderBy(x => Vector2.Distance(x.transform.position, player.transform.position)).FirstOrDefault();

            // The seed is sent so every client builds the same System.Random and its acts roll
            // identical numbers.
            NetworkingManager.RPC(typeof(FxHost), nameof(RPC_Fire), player.playerID, Def.Index, i, UnityEngine.Random.Range(0, int.MaxValue),
                victim != null ? victim.playerID : -1);
        }

        // For on-hit behaviours that do not belong to any one player: called from wherever
        // damage is dealt, and every listener that owns the attacker reacts.
        internal static void HitLanded(Player attacker, Player victim, bool killed)
        {
            foreach (var host in Live.ToArray())
            {
                if (host == null || host.player != attacker) continue;
                for (var i = 0; i < host.Def.Rules.Count; i++)
                {
                    var when = host.Def.Rules[i].When;
                    if (when == When.Hit) host.Fire(i, 0.15f, victim: victim);
                    else if (when == When.Kill && killed) host.Fire(i, 0f, needsLife: false, victim: victim);
                }
            }
        }

        // --- network ------------------------------------------------------

        // The only networked step. Players arrive as ids and are looked up again on
        // every client.
        [UnboundLib.Networking.UnboundRPC]
        public static void RPC_Fire(int playerId, int cardIndex, int ruleIndex, int seed, int targetId)
        {
            // The indexes arrive over the network, so they are bounds-checked before anything is
            // looked up.
            if (cardIndex < 0 || cardIndex >= Catalog.All.Count) return;
            var rules = Catalog.All[cardIndex].Rules;
            if (ruleIndex < 0 || ruleIndex >= rules.Count) return;
            var p = PlayerManager.instance.players.FirstOrDefault(x => x != null && x.playerID == playerId);
            if (p == null) return;
            var target = targetId < 0 ? null : PlayerManager.instance.players.FirstOrDefault(x => x != null && x.playerID == targetId);
            var gun = p.data.weaponHandler.gun;
            var ctx = new Ctx
            {
                P = p, D = p.data, H = p.data.healthHandler, G = gun, A = gun.GetComponentInChildren<GunAmmo>(),
                B = p.data.block, S = p.data.stats, Gr = p.GetComponent<Gravity>(),
                Mine = p.data.view.IsMine, R = new System.Random(seed), T = target,
            };
            // The acts run on every client, the sender included. Ctx.Mine tells them whether this
            // client owns the player.
            foreach (var step in rules[ruleIndex].Acts)
                step(ctx);
        }

        // The match starting is an event everyone experiences at the same moment, so it
        // is worked out here rather than going over the network.
        internal static void BattleStarted()
        {
            foreach (var host in Live.ToArray())
            {
                if (host == null) continue;
                for (var i = 0; i < host.Def.Rules.Count; i++)
                {
                    // A new battle rearms every rule, so Low can fire again even if the health
                    // never recovered.
                    host.armed[i] = true;
                    if (host.Def.Rules[i].When == When.Start)
                        host.Fire(i, 0f, needsLife: false);
                }
            }
        }

        // --- loop ---------------------------------------------------------

        private void Update()
        {
            var dead = data.dead;
            for (var i = 0; i < Def.Rules.Count; i++)
            {
                var r = Def.Rules[i];
                switch (r.When)
                {
                    case When.Every:
                        if (Playing && Time.time >= everyAt[i])
                        {
                            // The next time is counted from now rather than added to the old time,
                            // so a stretch spent not playing does not cause a burst of catch-up
                            // firings.
                            everyAt[i] = Time.time + r.Value;
                            Fire(i, 0f);
                        }
                        break;
                    case When.Low:   // rearms once recovered, so it fires again when they drop back under
                        if (!Playing) break;
                        // With Value 0.3 and maxHealth 100, the rule fires at 30 health or below
                        // and rearms above 30.
                        if (data.health / data.maxHealth > r.Value) armed[i] = true;
                        else if (armed[i] && Time.time >= readyAt[i]) { armed[i] = false; Fire(i, 0f); }
                        break;
                    case When.Death:
                        // This fires only on the frame the player goes from alive to dead.
                        // needsLife is off because the player is already dead.
                        if (dead && !wasDead && data.isPlaying) Fire(i, 0f, needsLife: false);
                        break;
                    case When.Revive:
                        // This counts as a revive only if a respawn was actually used up.
                        if (!dead && wasDead && data.stats.remainingRespawns < data.stats.respawns) Fire(i, 0f, needsLife: false);
                        break;
                }
            }
            // wasDead must be updated after the loop so that Death and Revive both see the same
            // transition.
            wasDead = dead;

            // Stop when the card leaves, for the host it lives on.
            if (Time.time >= nextCardCheck)
            {
                nextCardCheck = Time.time + 1f;
                // The card check runs once a second, matching by name. Destroy leads to OnDestroy,
                // which detaches the handlers.
                if (!data.currentCards.Any(c => c != null && c.cardName == Def.Name))
                    Destroy(this);
            }
        }

        private readonly List<Action> unsubscribe = new List<Action>();

        private void OnDestroy()
        {
            Live.Remove(this);
            // Each recorded removal detaches exactly the handler Subscribe attached.
            foreach (var u in unsubscribe) u();
        }
    }

    // Every registered card shares this component, so the one that gets added when a
    // player takes a card has to be singled out by which definition it carries.
    public abstract class PackCard : CustomCard
    {
        protected abstract int Slot { get; }
        /// <summary>
        /// Slot indexes Catalog.All, so it must be a valid index into it.
        /// </summary>
        private CardDef Def => Catalog.All[Slot];

        protected override string GetTitle() => Def.Name;
        protected override string GetDescription() => Def.Desc;
        protected override CardInfoStat[] GetStats() => Def.Stats.ToArray();
        protected override CardInfo.Rarity GetRarity() => Def.Rarity;
        protected override GameObject GetCardArt() => null;
        protected override CardThemeColor.CardThemeColorType GetTheme() => Def.Theme;
        public override string GetModName() => AbsurdArsenalPlugin.ModInitials;

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats,
            CharacterStatModifiers statModifiers, Block block)
        {
            cardInfo.allowMultiple = !Def.Single;
            Def.Setup(gun, statModifiers, block);
        }

        public override void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
            HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Cards that afflict other players are the same on every client, so they are
            // worked out locally for each opponent rather than sent for every one.
            if (Def.OnFoe != null)
                foreach (var p in PlayerManager.instance.players
                    .Where(x => x != null && x.teamID != player.teamID).ToList())
                    Def.OnFoe(p);

            // Each copy of the card adds its own host, so three copies fire three times.
            if (Def.Rules.Count > 0)
                player.gameObject.AddComponent<FxHost>().Init(Def, player);
        }

        public override void OnRemoveCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
            HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The most recent host for this card is the one to stop; taking three
            // copies adds three of them and letting one go should leave two.
            var host = player.GetComponents<FxHost>().LastOrDefault(h => h.Def == Def);
            // Destroying the host runs its OnDestroy, which unsubscribes it and removes it from
            // Live.
            if (host != null) Destroy(host);
        }
    }
}
