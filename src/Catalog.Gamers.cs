/*
 * Defines a batch of cards by calling New once per card with a display name, a description and,
 * where given, a rarity and theme color, then chaining calls on its result to attach stat changes
 * and triggered effects built from Do members. Gamers is a private static part of the partial
 * Catalog class, so it runs only when other Catalog code calls it. Each New result is used only
 * for its own chain and is never stored here. Description text and chain arguments are separate
 * literals, so "Every 8s" matches Every(8, ...) only because both were written to match.
 */
using UnityEngine;
using UnboundLib;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Runs the New calls top to bottom in one pass. No entry reads another, so an entry can be
        /// moved or removed without touching its neighbours. Reordering changes only the order in
        /// which New receives the cards.
        /// </summary>
        private static void Gamers()
        {
            // Entries without the rarity or color named arguments get whatever defaults New
            // declares for them. Cd always comes directly after the trigger call it belongs to,
            // here OnHit. The later OnKill is a separate trigger with its own effect list.
            New("Git Gud", "Hits mark the target. Kills tell them to git gud.")
                .Dmg(1.12).OnHit(0.25, Do.MarkT(0.25, 3)).Cd(2).OnKill(Do.Say("git gud"));
            // Only color is named here, so rarity falls back to New's default. Named arguments let
            // either one be given without the other.
            New("Press Any Key", "Where's the any key? Faster reload, and reloads zap someone.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .Reload(0.8).OnReload(Do.Zap(12, 0)).Cd(2);
            // This chain has no On or Every call, so the card gets no triggered effect, only the
            // values set by these calls.
            New("Noob Tube", "Huge, slow, lobbed bullets that explode on hit. Shameless.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .BSize(1).Speed(0.65).BGrav(1.6).Dmg(1.2).Rockets(40, 5.5);
            // Every takes the interval first, matching the text's "Every 8s", and then one or more
            // effects. Move and the other setters chained before it are separate calls, not part
            // of the Every.
            New("Camper", "You don't move. Every 8s you drop a turret on your spot.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.NatureBrown)
                .Move(0.7).Dmg(1.35).Falloff(1.4).Every(8, Do.Turret(10, 7));
            // OnStart takes several effects as separate arguments. The "First 5s" in the text
            // corresponds to BuffDmg's second argument, 5.
            New("Spawn Camper", "First 5s of each battle: triple damage and an airstrike on spawn.", rarity: CardInfo.Rarity.Rare)
                .OnStart(Do.BuffDmg(2.5, 5), Do.Airstrike(4, 30));
            // OnLand takes a leading 0.3 before its effects. Its Cd(5) is the largest Cd argument
            // in this batch. Jump is chained after the cooldown, not inside the trigger.
            New("Teabag", "Every landing tells them what you think. And drops a mine.", color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnLand(0.3, Do.Mine(20, 3), Do.Say("*crouches repeatedly*")).Cd(5).Jump(1.2);
            New("360 No Scope", "Bullets spin out in a full circle, then go for the kill.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Orbit(720, 0.5).Speed(1.6).Dmg(1.2);
            New("Aimbot Allegations", "Your bullets hard-lock onto people. Very suspicious.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
                .Homing(500).Dmg(0.85).FoeHp(1.05);
            New("Smurf Account", "Started from level 1, somehow very good. Kills: hop away.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
                .Size(0.85).Dmg(1.3).Reload(0.85).OnKill(Do.Hop(10), Do.Say("ez"));
            // Wherever Say or SayAny shares a trigger with other effects, it is the last argument.
            // Every(20, ...) here lists Heal before Say.
            New("Hardstuck Bronze", "Solid, unremarkable, forever. Every 20s, a bronze participation heal.", color: CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.2).Regen(1).Every(20, Do.Heal(20), Do.Say("hardstuck"));
            // The text states the threshold as a percent ("Below 30%") while OnLow receives the
            // fraction 0.3. The other OnLow entries follow the same pattern with 0.5 and 0.25.
            New("Thrown Controller", "Below 30% HP: throw a fit. Controller hits the nearest foe (stun).")
                .OnLow(0.3, Do.Push(40, 12), Do.Freeze(1), Do.Shake(50));
            // All four effects are arguments of one Every call, so they share the 30 interval.
            // Dmg(1.3) is then called on Every's result, so it applies to the card, not to the
            // timed effects.
            New("Mom Says Dinner", "Every 30s everybody stops for dinner. You get dessert (heal).", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
                .Every(30, Do.Stun(0.6, 99), Do.StunSelf(0.4), Do.Heal(25), Do.Say("DINNER IS READY")).Dmg(1.3);
            New("Mom Unplugged The WiFi", "Every 12s the nearest enemy lags out: rewound, frozen, confused.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
                .FoeRate(1.1).Every(12, Do.Freeze(0.8), Do.Hex(1));
            // Spread is the only call in this batch given a negative argument. Every FoeSpread
            // call gets a positive one.
            New("Day One Patch", "Fixes everything. Small bonus to most stats. Bullets stabilized.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.06).Hp(1.06).Reload(0.94).Spread(-0.05);
            // Do.OneOf wraps its four options into a single argument, so Every receives one effect
            // here. The text describes the pick among those options as random.
            New("Season Pass", "More content later: every 25s an unlock (random effect).", color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Ammo(4).Every(25, Do.OneOf(Do.Turret(10, 6), Do.SawBlades(3, 12, 5), Do.Orbital(50), Do.Mend(10, 4)));
            // OnShoot is called here without a leading number, unlike the OnShoot(0.05, ...) form
            // used further down. Homing(90) is chained after it as a card-level call.
            New("Microtransactions", "Shots cost 1 HP. Bullets home in. Pay to win.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnShoot(Do.HurtSelf(1)).Dmg(1.4).Homing(90);
            // Note takes two strings, not numbers. In each of the three Note calls in this batch,
            // the shorter string comes first.
            New("Pay To Win", "Everything up, and every 15s a premium orbital strike.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.3).Hp(1.3).Move(1.1).Every(15, Do.Orbital(55)).Note("$99", "Cost");
            New("Battle Pass Grind", "Every 10s a tier reward: heal, damage, or a turret.", color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(10, Do.OneOf(Do.Heal(15), Do.BuffDmg(1.3, 4), Do.Turret(6, 4)));
            // OnHurt is used both without a leading number, as here, and with one, as in Ping 999
            // and Ragdoll Physics. OnHit and OnShoot are also used in both forms.
            New("Loot Goblin", "Run. Hits taken make you faster and drop gold (mines).", color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHurt(Do.BuffMove(1.5, 2), Do.Mine(20, 3)).Cd(2).Size(0.9);
            New("Escort Mission", "Everyone walks slow. A turret follows you around (sort of).", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
                .FoeMove(0.85).Move(0.9).Dmg(1.2).Every(9, Do.Turret(8, 6));
            New("Water Level", "Everyone hates this. Enemies float and every 10s a whirlpool opens.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .FoeGrav(0.75).FoeJump(0.85).Every(10, Do.BlackHole(25, 7, 3));
            // A single OnLow call carries five effects. The two that take a duration, BuffDmg and
            // BuffRate, both get 10 as their second argument.
            New("Boss Music Starts", "Below 50% HP: PHASE TWO. Damage, fire rate, saw blades, and rain.", rarity: CardInfo.Rarity.Rare)
                .OnLow(0.5, Do.BuffDmg(1.8, 10), Do.BuffRate(0.7, 10), Do.SawBlades(4, 18, 10), Do.Rain(6, 25), Do.Say("PHASE TWO"));
            // The text's "rewind 4s, heal 30%" corresponds to Rewind(4) and HealPct(0.3). As with
            // OnLow's threshold, the percent is given to HealPct as a fraction.
            New("Quicksave", "Below 25% HP: load your quicksave (rewind 4s, heal 30%).", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
                .OnLow(0.25, Do.Rewind(4), Do.HealPct(0.3), Do.Say("quickload"));
            New("Cheat Code", "Up up down down. +Damage +HP +Speed. Bullets home in.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.25).Hp(1.25).Move(1.2).Homing(100);
            // Phase takes no arguments. Every(12, Do.Hop(8)) comes before it in the chain, showing
            // that setter and trigger calls can appear in any order.
            New("Clipping Through Floor", "Bullets phase through walls. Every 12s you clip somewhere.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12, Do.Hop(8)).Phase().Dmg(0.8);
            New("Hitbox Moment", "Enemies get bigger. Your bullets get bigger. That counted.")
                .FoeSize(1.1).BSize(0.3);
            // The text's "20% chance" is OnHit's leading 0.2. OneOf supplies the three outcomes as
            // one effect, and Cd(2) follows the OnHit call.
            New("RNGesus", "Hits have a 20% chance of divine intervention: smite, heal, or freeze.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.2, Do.OneOf(Do.Thunder(40), Do.Heal(30), Do.Freeze(0.8))).Cd(2);
            // OnBlock is followed by Cd(4), the same trigger-then-Cd pattern used by OnHit,
            // OnHurt, OnReload, OnLand and OnShoot.
            New("Tank Main", "You stand in front. Block taunts: yanks everyone toward you.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Hp(1.8).Move(0.85).Dmg(0.9).OnBlock(Do.Pull(35, 14), Do.Say("I'm the tank")).Cd(4);
            New("Healer Main", "Every 8s a healing field. Yes, the enemies get some too.", color: CardThemeColor.CardThemeColorType.MagicPink)
                .Every(8, Do.Mend(12, 3), Do.HealFoes(8, 12)).Dmg(0.95);
            // Do.Swap is passed with no argument list, so it is supplied as a value, not called
            // here. Do.Refill, Do.Yoink and Do.Shuffle are passed the same way, while every other
            // Do member in this batch is called with arguments.
            New("Jungle Diff", "Every 15s you gank: blink to the nearest foe and stun them.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(15, Do.Swap, Do.Freeze(0.6), Do.Say("jungle diff")).Dmg(1.15);
            // OnDeath takes its effects directly, with no leading number, in both places it is
            // used.
            New("FF At 15", "On death, a surrender vote nobody passes. And an airstrike.", color: CardThemeColor.CardThemeColorType.ColdBlue)
                .OnDeath(Do.Airstrike(3, 25), Do.Say("/ff")).Dmg(1.15);
            New("Mic Spammer", "Every 20s an airhorn: shaky screens and everyone near you silenced.")
                .Every(20, Do.Shake(55), Do.Silence(1, 14), Do.Say("*airhorn*")).Reload(0.88);
            // Stutter takes two numbers. It is chained after the Cd that belongs to OnHurt, so it
            // is a card-level call.
            New("Ping 999", "Get hit and you lag: rewind 1.5 seconds. Your connection is bad.", rarity: CardInfo.Rarity.Uncommon)
                .OnHurt(0.3, Do.Rewind(1.5)).Cd(3).Stutter(0.3, 0.15);
            New("Packet Loss", "Bullets stutter mid-flight but hit harder when they arrive.")
                .Stutter(0.25, 0.15).Dmg(1.3);
            New("Desync", "Every 5s you're somewhere slightly different. So are your bullets.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(5, Do.Hop(4)).Move(1.2).Zigzag(0.2);
            New("Frame Drop", "Every 15s, everyone slows to 5 FPS. Bullets stutter.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(15, Do.Frost(0.8, 99)).Rate(0.9).Stutter(0.5, 0.1);
            // Tint is the only call given float literals. The f suffix keeps each argument a
            // float, whereas other calls use plain double literals such as 1.1.
            New("Potato Graphics", "Bullets look like garbage. They work. Hits explode in pixels.", color: CardThemeColor.CardThemeColorType.NatureBrown)
                .Tint(0.5f, 0.45f, 0.3f).Dmg(1.1).OnHit(0.15, Do.Confetti(4), Do.Boom(12, 2)).Cd(1);
            // OnReload(Do.Laser(30)) is followed by Cd(3), so the reload-triggered laser has its
            // own cooldown, separate from the card's stat calls.
            New("RTX On", "Ray-traced bullets: they bounce off walls perfectly and fire lasers.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
                .Tint(0.7f, 1f, 0.9f).Dmg(1.2).Rate(1.15).Bounces(2).OnReload(Do.Laser(30)).Cd(3);
            New("RGB Adds FPS", "Scientifically correct. Fire rate up. Kills throw RGB fireworks.", color: CardThemeColor.CardThemeColorType.MagicPink)
                .Rate(0.8).Tint(1f, 0f, 0.7f).OnKill(Do.Fireworks(6, 10));
            New("Gamer Chair", "Ten thousand dollars of comfort. Regen, and you spin (saws).", rarity: CardInfo.Rarity.Uncommon)
                .Regen(6).Hp(1.1).Every(12, Do.SawBlades(2, 12, 4));
            New("Gamer Fuel", "Neon green, unregulated. Fast everything. Shots leave toxic drips.", color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .Move(1.15).Rate(0.85).Reload(0.9).Hp(0.85).OnHit(0.2, Do.Poison(4, 3)).Cd(1);
            New("Cable Management", "None. Every 10s a cable trips the nearest enemy (launch + slow).", color: CardThemeColor.CardThemeColorType.TechWhite)
                .FoeMove(0.95).Every(10, Do.LaunchT(25), Do.SlowT(0.6, 2));
            // OneOf and SayAny are separate arguments to Every, so one OneOf pick and one SayAny
            // line go together at each 22 interval. SayAny takes any number of strings.
            New("Streamer Mode", "Every 22s chat donates: random effect and a thank-you.", color: CardThemeColor.CardThemeColorType.MagicPink)
                .Every(22, Do.OneOf(Do.Meteor(40, 4), Do.Heal(30), Do.Fireworks(6, 10)), Do.SayAny("thanks for the sub", "POG", "chat is this real")).Dmg(1.12);
            // OneOf here holds seven options, the most in this batch. They include HurtSelf(15)
            // and Launch(50) next to beneficial ones, matching the text's "awful or wonderful".
            New("Chat Decides", "Each block, chat picks something awful or wonderful.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.OneOf(Do.Heal(30), Do.HurtSelf(15), Do.Orbital(60), Do.Hop(12), Do.Launch(50), Do.Upsidedown(1.5), Do.BlackHole(30, 7, 3))).Cd(2);
            New("Backseat Chat", "Enemies lose accuracy. Every 12s chat Hexes the nearest one.", color: CardThemeColor.CardThemeColorType.EvilPurple)
                .FoeSpread(0.08).Every(12, Do.Hex(1), Do.SayAny("just dodge", "skill issue", "L"));
            // BlockCd is chained before OnBlock. The two effects inside OnBlock then run together
            // for each block the trigger reports.
            New("Frame Perfect", "Tiny block window, huge reward: perfect parries stun and buff you.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .BlockCd(0.75).OnBlock(Do.BuffDmg(1.5, 1.5), Do.Freeze(0.5)).Hp(0.85);
            // OnHit is used without a chance argument, unlike the other OnHit calls. The text's
            // "below 15%" corresponds to Execute's fraction 0.15.
            New("Min-Maxer", "One stat huge. Everything else ruined. Hits execute below 15%.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(2.2).Hp(0.55).Move(0.8).OnHit(Do.Execute(0.15));
            New("Ragdoll Physics", "Get hit and you go flying. So does the attacker.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .OnHurt(0.5, Do.Launch(38), Do.LaunchT(30)).Cd(2).Hp(1.15);
            New("Open World Bug", "Every 14s gravity reverses. Bullets also fall upward.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(14, Do.Upsidedown(1.2)).Dmg(1.2).BGrav(0.2);
            // OnShoot here takes the leading-number form, 0.05, with Cd(2) after it, while
            // Microtransactions uses OnShoot without the number.
            New("Early Access", "Unfinished. Bullets bounce randomly and zigzag. Unstable.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .BSize(0.4).RandomBounces(2).Zigzag(0.2).OnShoot(0.05, Do.StunSelf(0.2)).Cd(2);
            New("Abandoned Kickstarter", "All promise. Every 20s a stretch goal: a turret that dies fast.", color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.1).Every(20, Do.Turret(8, 2)).Note("+50%", "Promised damage");
            // Do.Refill is handed to OnKill as a value with no parentheses, the same way as
            // Do.Swap.
            New("Steam Sale", "You saved 80%. Ammo up. Kills give you a free reload.", color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Ammo(4).Reload(0.95).OnKill(Do.Refill);
            New("Unplayed Library", "You own so much. +Max HP. Every 20s, launch a random game.", color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Hp(1.25).Every(20, Do.OneOf(Do.Shuffle, Do.Upsidedown(1), Do.Rain(3, 15)));
            New("Achievement Get", "Kills unlock achievements: fireworks and a 3s damage boost.", color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnKill(Do.Fireworks(5, 10), Do.BuffDmg(1.3, 3), Do.SayAny("achievement: breathed", "achievement: existed", "achievement: shot a bullet")).Move(1.08);
            New("Silent Protagonist", "Immune to dialogue. Hits silence their dialogue too.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
                .OnHit(0.2, Do.Hex(1)).Cd(3).Hp(1.1);
            New("Crouch Walk Forever", "Stealth section. Slow, big damage. Kills: vanish.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
                .Move(0.72).Dmg(1.55).OnKill(Do.Hop(12));
            // Yoink is listed before MarkT inside the same Every call. The order of arguments is
            // the order the effects are listed in.
            New("Fetch Quest", "Every 12s, the nearest enemy is fetched to you and marked.", color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12, Do.Yoink, Do.MarkT(0.3, 4)).Dmg(1.1);
            New("Tutorial Popup", "Press BLOCK to BLOCK. Blocks stun the nearest foe, just to show you.", color: CardThemeColor.CardThemeColorType.ColdBlue)
                .BlockCd(0.85).OnBlock(Do.Freeze(0.3)).Cd(3).OnStart(Do.Say("Press BLOCK to BLOCK"));
            New("Infinite Loading Screen", "Enemies reload longer. Every 15s, everyone near you buffers.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeReload(1.15).Every(15, Do.Stun(0.5, 12), Do.Say("loading..."));
            // Maybe wraps one effect with a leading 0.4, matching the text's "40% chance".
            // HurtSelf(25) matches the stated 25 HP loss.
            New("Corrupted Save", "Each battle, 40% chance you lose 25 HP. Big damage. Bullets glitch.", color: CardThemeColor.CardThemeColorType.EvilPurple)
                .OnStart(Do.Maybe(0.4, Do.HurtSelf(25))).Dmg(1.35).Zigzag(0.3);
            // The card raises both its own values and the FoeDmg and FoeHp values, all with
            // separate calls chained before OnKill.
            New("New Game Plus", "Everything's better, enemies too. Kills drop meteors.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.35).Hp(1.35).FoeDmg(1.15).FoeHp(1.15).OnKill(Do.Rain(4, 20));
            New("Hard Mode", "Enemies buffed. You get double damage and bullets accelerate.", rarity: CardInfo.Rarity.Rare)
                .Dmg(2).FoeHp(1.2).Accel(1.5, 2);
            New("Easy Mode", "Enemies nerfed. Bullets home in gently. Your dignity: gone.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
                .FoeDmg(0.85).Homing(60).Note("None", "Dignity");
            // Stun(…, 99) appears in several entries with the same 99 second argument. This entry
            // pairs it only with Say.
            New("Pause Menu Abuse", "Every 16s, everyone freezes. Except you.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(16, Do.Stun(0.6, 99), Do.Say("*paused*"));
            New("Alt-F4 Pro Tip", "Block teleports you far away and leaves a crater. Trust me.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.Nova(20, 5), Do.Hop(20)).Cd(3);
            New("Dark Souls Moment", "On death: YOU DIED. Your bloodstain becomes a trap (mine).")
                .OnDeath(Do.Mine(50, 5), Do.Say("YOU DIED")).Dmg(1.15).Hp(0.95);
            // The @ makes this a verbatim string, so the backslash is kept as a literal character.
            // Without it, \[ would be an invalid escape sequence and would not compile.
            New("Praise The Sun", "Every 18s: heal, pose, and holy light strikes the nearest.", color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(18, Do.HealPct(0.3), Do.Thunder(30), Do.Say(@"\[T]/"));
            New("Sweaty Tryhard", "Every stat up a bit. Hits mark targets. Not fun at parties.", rarity: CardInfo.Rarity.Uncommon)
                .Dmg(1.12).Move(1.12).Reload(0.88).BlockCd(0.88).OnHit(0.15, Do.MarkT(0.2, 3)).Cd(2);
            // The three Foe setters are chained before Every. The "Every 10s" in the text
            // corresponds to Every's first argument, 10.
            New("Bot Lobby", "Enemies are worse at everything. Every 10s they walk into a wall.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
                .FoeDmg(0.9).FoeMove(0.9).FoeSpread(0.1).Every(10, Do.Stun(0.4, 99));
        }
    }
}
