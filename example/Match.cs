/*
 * Drives a scripted two-player match on the host, one command line at a time. Start builds the
 * player manager, two players and the plug-in object once, then runs one frame. Run splits a line
 * into words and hands them to Play, which dispatches on the first word to card picks and
 * removals, game-mode hooks, shooting, damage, healing, moves and waits. Every Run ends with one
 * more frame, whether or not the command succeeded. Players always reads the live list on
 * PlayerManager.instance, so NewPlayers and every command share one list. Find, Card and Number
 * turn words into players, cards and numbers, and Report and Show print state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AbsurdArsenal;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// The host's part of a match: the plug-in loaded as BepInEx loads it, frames at 60 per second,
    /// two players on two teams, and the commands that stand for what players and phases do.
    /// </summary>
    public sealed class Match
    {
        /// <summary>
        /// One frame at 60 frames per second, about 0.0167 seconds; Start, Run and Wait always
        /// advance the engine by exactly this much per frame.
        /// </summary>
        public const float Step = 1f / 60f;
        /// <summary>
        /// Holds the one Match; once it is set, Start returns it instead of building managers and
        /// the plug-in again.
        /// </summary>
        static Match current;

        /// <summary>
        /// Set by Start only after the players exist, so the plug-in's first frame already sees
        /// both players.
        /// </summary>
        public AbsurdArsenalPlugin Plugin { get; private set; }
        /// <summary>
        /// Not a copy: clearing or spawning changes PlayerManager.instance.players itself, and
        /// reading it before Start sets PlayerManager.instance throws a NullReferenceException.
        /// </summary>
        public List<Player> Players => PlayerManager.instance.players;

        /// <summary>Loads the plug-in once (its Start runs on the first frame) and sets up the players.</summary>
        public static Match Start()
        {
            // Second and later calls stop here, so the managers and the plug-in are created at
            // most once while the static field lives.
            if (current != null) return current;
            current = new Match();
            // The manager must exist before NewPlayers runs, because Players reads its list from
            // PlayerManager.instance.
            PlayerManager.instance = new GameObject("PlayerManager").AddComponent<PlayerManager>();
            current.NewPlayers();
            current.Plugin = new GameObject("BepInEx_Manager").AddComponent<AbsurdArsenalPlugin>();
            // The first frame runs before returning, so callers get a Match whose plug-in has
            // already had a frame.
            Engine.Frame(Step);
            return current;
        }

        /// <summary>Two fresh players, team 0 on the left and team 1 on the right, in battle.</summary>
        public void NewPlayers()
        {
            // The loop only destroys objects and never changes the list, so enumerating Players
            // here cannot fail; the list is emptied afterwards, once Flush has run.
            foreach (var p in Players) UnityEngine.Object.Destroy(p.gameObject);
            Engine.Flush();
            Players.Clear();
            // Team 0 spawns at (-10, 0) and team 1 at (10, 0), and each is revived right after
            // spawning so both start alive.
            foreach (var team in new[] { 0, 1 })
                PlayerManager.instance.Spawn(team, new Vector2(team == 0 ? -10f : 10f, 0f)).data.Revive();
        }

        /// <summary>
        /// Prints credits, the number of registered cards, a few sample cards by index and every
        /// game-mode hook with its entry count. With no CardChoice instance the count is 0 and no
        /// samples print.
        /// </summary>
        public void Report()
        {
            foreach (var c in Unbound.Credits) Console.WriteLine("Credits: " + c);
            var cards = CardChoice.instance == null ? new List<CardInfo>() : CardChoice.instance.cards;
            Console.WriteLine($"{cards.Count} cards registered");
            // Indexes past the end are filtered out first: with 300 cards only indexes 0 and 1
            // print. Each card's stats are joined with "; ".
            foreach (var c in new[] { 0, 1, 500, 1192 }.Where(i => i < cards.Count).Select(i => cards[i]))
                Console.WriteLine($"  {c.cardName} ({c.rarity}): {string.Join("; ", c.cardStats.Select(s => s.ToString()))}");
            foreach (var hook in GameModeManager.Hooks)
                Console.WriteLine($"Hook added: {hook.Key} x{hook.Value.Count}");
        }

        /// <summary>
        /// Frames run while t is below seconds minus half a step, which rounds to the nearest whole
        /// frame and avoids an extra frame from float drift. Example: 0.5 seconds gives 30 frames,
        /// 0.02 gives 1, and zero or a negative value gives none.
        /// </summary>
        public void Wait(float seconds)
        {
            for (float t = 0f; t < seconds - Step / 2f; t += Step) Engine.Frame(Step);
        }

        /// <summary>
        /// Only a numeric id can match; a non-number or an id with no player gives null, which Play
        /// turns into a "no player" message.
        /// </summary>
        public Player Find(string id)
        {
            int n;
            return int.TryParse(id, out n) ? Players.FirstOrDefault(p => p.playerID == n) : null;
        }

        /// <summary>A card by its slot number or its name.</summary>
        public CardInfo Card(string key)
        {
            int slot;
            var cards = CardChoice.instance.cards;
            // A number is always taken as a slot, so a card whose name is all digits can only be
            // reached by its slot; out-of-range slots, negatives included, give null.
            if (int.TryParse(key, out slot)) return slot >= 0 && slot < cards.Count ? cards[slot] : null;
            // The name match ignores case and returns the first card with that name.
            return cards.FirstOrDefault(c => string.Equals(c.cardName, key, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Plays one command line, then one frame; a line it cannot read is reported.</summary>
        public void Run(string line)
        {
            // Splits on spaces only and drops empty entries, so repeated spaces are harmless but
            // tabs are not separators.
            var w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank lines and lines starting with # return at once, with no echo and no frame.
            if (w.Length == 0 || w[0].StartsWith("#")) return;
            Console.WriteLine("> " + line.Trim());
            string error = Play(w);
            // A failed command still reaches the frame below, so time advances the same whether or
            // not it worked.
            if (error != null) Console.WriteLine($"Skipped '{line.Trim()}': {error}");
            Engine.Frame(Step);
        }

        /// <summary>
        /// Parses w[i] with the invariant culture, so "1.5" means one and a half under any system
        /// locale; a missing word returns false with x left at 0.
        /// </summary>
        static bool Number(string[] w, int i, out float x)
        {
            x = 0f;
            return w.Length > i && float.TryParse(w[i], NumberStyles.Float, CultureInfo.InvariantCulture, out x);
        }

        string Play(string[] w)
        {
            float x, y;
            // w[1] is looked up as a player for every command, but only the listed commands
            // require one, so wait and seed can use w[1] as a number. Example: "heal 9 5" with no
            // player 9 returns "no player 9" before any healing.
            var p = w.Length > 1 ? Find(w[1]) : null;
            bool needsPlayer = new[] { "pick", "remove", "shoot", "block", "land", "hurt", "heal", "move" }.Contains(w[0]);
            if (needsPlayer && p == null) return w.Length > 1 ? "no player " + w[1] : "which player?";
            // Every word after the player id, joined with single spaces, so a card name with
            // spaces can be given: "pick 0 Big Gun" looks up "Big Gun".
            string rest = string.Join(" ", w.Skip(2));
            switch (w[0])
            {
                case "pick":
                case "remove":
                    var card = Card(rest);
                    if (card == null) return "no card " + rest;
                    if (w[0] == "pick") card.GetComponent<ApplyCardStats>().Pick(p);
                    else Remove(p, card);
                    return null;
                case "battle":
                    // Every player is revived before the battle-start hook fires, so each battle
                    // begins with everyone alive.
                    foreach (var q in Players) q.data.Revive();
                    GameModeManager.TriggerHook(GameModeHooks.HookBattleStart);
                    return null;
                case "point": GameModeManager.TriggerHook(GameModeHooks.HookPointEnd); return null;
                case "round": GameModeManager.TriggerHook(GameModeHooks.HookRoundEnd); return null;
                case "game": GameModeManager.TriggerHook(GameModeHooks.HookGameEnd); return null;
                case "pickstart": GameModeManager.TriggerHook(GameModeHooks.HookPickStart); return null;
                case "shoot":
                    // Aims at the first player on another team; with no foe the previous aim
                    // direction is kept.
                    var foe = Players.FirstOrDefault(q => q.teamID != p.teamID);
                    if (foe != null) p.data.aimDirection = (foe.transform.position - p.transform.position).normalized;
                    // A false result from Attack is only printed and not returned as an error, so
                    // the line is not reported as skipped.
                    if (!p.data.weaponHandler.gun.Attack()) Console.WriteLine($"{p} cannot shoot now");
                    return null;
                case "block": p.data.block.TryBlock(); return null;
                case "land": p.data.TouchGround(1f); return null;
                case "hurt":
                    if (!Number(w, 2, out x)) return "hurt P AMOUNT [BY]";
                    // The optional fourth word names the attacker; if it is given but matches no
                    // player, the command fails instead of dealing unattributed damage.
                    var by = w.Length > 3 ? Find(w[3]) : null;
                    if (w.Length > 3 && by == null) return "no player " + w[3];
                    // The amount becomes the length of a downward vector, applied at the victim's
                    // own position.
                    p.data.healthHandler.CallTakeDamage(Vector2.down * x, p.transform.position, null, by, true);
                    return null;
                case "heal":
                    if (!Number(w, 2, out x)) return "heal P AMOUNT";
                    p.data.healthHandler.Heal(x);
                    return null;
                case "move":
                    // Both coordinates must parse; otherwise the usage text is returned and the
                    // player does not move.
                    if (!Number(w, 2, out x) || !Number(w, 3, out y)) return "move P X Y";
                    p.transform.position = new Vector2(x, y);
                    return null;
                case "wait":
                    if (!Number(w, 1, out x)) return "wait SECONDS";
                    // These frames come before Run's own frame, so "wait 1" advances 61 frames in
                    // total.
                    Wait(x);
                    return null;
                case "draw":
                    var drawn = CardChoice.instance.Draw();
                    // Draw may return null; otherwise the name comes from the CardInfo on the
                    // drawn object.
                    Console.WriteLine("Drew " + (drawn == null ? "nothing" : drawn.GetComponent<CardInfo>().cardName));
                    return null;
                case "seed":
                    int seed;
                    if (w.Length < 2 || !int.TryParse(w[1], out seed)) return "seed N";
                    // Reseeds UnityEngine.Random, so later draws from it repeat for the same seed
                    // and the same command sequence.
                    UnityEngine.Random.InitState(seed);
                    return null;
                case "show": Show(); return null;
                default: return "unknown command";
            }
        }

        /// <summary>What a mod that removes cards does: the card leaves the list and its OnRemoveCard runs.</summary>
        static void Remove(Player p, CardInfo card)
        {
            // Searches from the end, so with two copies the most recently added one is removed.
            // Names are compared exactly here, unlike the case-insensitive lookup in Card.
            int i = p.data.currentCards.FindLastIndex(c => c.cardName == card.cardName);
            if (i < 0) { Console.WriteLine($"{p} has no {card.cardName}"); return; }
            // The card leaves the list before OnRemoveCard runs, so that call sees only the
            // player's remaining cards.
            p.data.currentCards.RemoveAt(i);
            var d = p.data;
            card.GetComponent<CustomCard>().OnRemoveCard(p, d.weaponHandler.gun, d.weaponHandler.gun.GetComponentInChildren<GunAmmo>(),
                d, d.healthHandler, p.GetComponent<Gravity>(), d.block, d.stats);
            Console.WriteLine($"{p} loses {card.cardName}");
        }

        void Show()
        {
            foreach (var p in Players)
            {
                var d = p.data;
                var g = d.weaponHandler.gun;
                var a = g.GetComponentInChildren<GunAmmo>();
                Vector2 at = p.transform.position;
                // Only the first state that applies is shown, in the order dead, stunned,
                // silenced, alive.
                string state = d.dead ? "dead" : d.stunHandler.IsStunned ? "stunned" : d.silenceHandler.IsSilenced ? "silenced" : "alive";
                // The slow part appears only when slow is above zero.
                Console.WriteLine($"{p} (team {p.teamID}) at ({at.x:0.#}, {at.y:0.#}): {d.health:0.#}/{d.maxHealth:0.#} health, {state}" +
                    $"{(d.stats.slow > 0f ? $", slowed {d.stats.slow:0.##}" : "")}, respawns {d.stats.remainingRespawns}/{d.stats.respawns}");
                // Bullet and burst counts add one to the stored values, so numberOfProjectiles 0
                // and bursts 0 print as "bullets 1 x1 bursts"; damage is Gun.BaseDamage times the
                // gun's damage multiplier.
                Console.WriteLine($"  damage {Gun.BaseDamage * g.damage:0.#}, attack speed x{g.attackSpeed:0.##}, bullets {g.numberOfProjectiles + 1}" +
                    $" x{g.bursts + 1} bursts, bullet speed x{g.projectileSpeed:0.##}, ammo {a.currentAmmo}/{a.maxAmmo}, reload {a.ReloadSeconds:0.##}s," +
                    $" block cooldown {d.block.Cooldown:0.##}s, move x{d.stats.movementSpeed:0.##}, jump x{d.stats.jump:0.##}, size x{d.stats.sizeMultiplier:0.##}," +
                    $" lifesteal {d.stats.lifeSteal:0.##}, payloads {g.objectsToSpawn.Length}");
                Console.WriteLine($"  cards: {string.Join(", ", d.currentCards.Select(c => c.cardName))}; rule hosts: {p.GetComponents<FxHost>().Length}");
            }
            // Keeps root objects above y = -9000 whose names start with one of the three prefixes,
            // then groups equal names: three objects with the same name print once with "x3".
            var effects = Engine.All.Where(o => o.transform.parent == null && o.transform.position.y > -9000f
                && (o.name.StartsWith("ARSNL") || o.name.StartsWith("Bullet") || o.name.StartsWith("AbsurdArsenal")))
                .GroupBy(o => o.name).Select(e => e.Count() > 1 ? $"{e.Key} x{e.Count()}" : e.Key);
            Console.WriteLine("Effects: " + string.Join(", ", effects));
        }
    }
}
