/*
 * Declares the Minecraft-themed cards for the Catalog partial class inside one private method,
 * Minecraft, with one builder chain per card. Each chain starts with New, which takes a display
 * name, a description string, a CardInfo.Rarity and a CardThemeColor type. Calls chained after it
 * set plain numbers (Hp, Move, Dmg, Grav and the like) or attach triggers (Every, OnBlock, OnHit,
 * OnHurt, OnLand and others) that take effects built by Do members. The method has no local
 * variables, so each statement stands on its own. The description is a separate string from the
 * numeric arguments, so editing one never updates the other.
 */
using System;
using System.Linq;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Private, so only code inside the Catalog partial class can call it. Each run evaluates
        /// every New chain below from top to bottom; what a repeated run does depends on New.
        /// </summary>
        private static void Minecraft()
        {
            // Triggers take a list of Do effects: here the death trigger gets Meteor(90, 12), a
            // Say line and Shake(50). No Cd follows. Across this file Cd only ever comes right
            // after an OnBlock, OnHit, OnHurt or OnLand call. OnDeath, OnKill, OnLow, OnRevive,
            // OnReload and Every chains never carry one.
            New("Creeper Hug", "On death, ssssss... a 1-second fuse, then a massive explosion.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnDeath(Do.Meteor(90d, 12d), Do.Say("ssssss"), Do.Shake(50d));
            // Every takes its interval first (10 here, the same figure the description gives) and
            // then any number of effects. Dmg(1.1) chained after the trigger belongs to the same
            // card.
            New("Aw Man", "Every 10s: so we back in the mine. Plant a creeper mine.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(10d, Do.Mine(35d, 5d), Do.Say("aw man")).Dmg(1.1d);
            // HurtSelf takes a number and a bool, and every HurtSelf call in this file passes
            // false. Cd(3) follows the OnBlock directly.
            New("Very Nice House You Had", "Block: a creeper detonates your house. Everyone nearby. You too.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnBlock(Do.Nova(55d, 10d), Do.HurtSelf(12d, false), Do.Say("that's a very nice house")).Cd(3d);

            // BlockCd is a stat call with its own value (0.9 here), separate from the Cd that
            // follows OnHurt. OnHurt takes a leading fraction (0.25) before its effect. Zap's
            // second argument is the int literal 0, not a double like the rest.
            New("Full Diamond Armor", "Nobody can stop you. Hits taken have a chance to deflect.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Hp(1.8d).Move(0.92d).BlockCd(0.9d).OnHurt(0.25d, Do.Zap(15d, 0)).Cd(2d);
            // Mixes stat values above 1 (Hp 2.1, Dmg 1.2) with one below 1 (Move 0.88).
            New("Full Netherite", "40 hours of mining. Fireproof: hits taken ignite the attacker.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Hp(2.1d).Dmg(1.2d).Move(0.88d).OnHurt(0.3d, Do.Burn(10d, 3d)).Cd(2d);
            New("Leather Tunic", "Better than nothing. Dyed pink. Kills give you a 10 HP patch.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.1d).OnKill(Do.Heal(10d));
            // OnLow's first argument is a threshold fraction: 0.5 here matches the 50% in the
            // text, and 0.3 on the next card matches its 30%. Both cards use HealPct with a
            // fraction (0.5, then 1) instead of Heal with a flat amount.
            New("Golden Apple", "Below 50% HP, eat it: absorption heal and a speed boost.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.5d, Do.HealPct(0.5d), Do.Mend(8d, 4d), Do.BuffMove(1.3d, 3d));
            New("Enchanted Golden Apple", "Below 30% HP: full heal, strength, speed, and regeneration.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.3d, Do.HealPct(1d), Do.BuffDmg(1.5d, 6d), Do.BuffMove(1.4d, 6d), Do.Mend(12d, 6d));
            // Respawns(1) is paired with OnRevive here and again on Respawn Point Set. Those are
            // the only two Respawns calls in the file.
            New("Totem Of Undying", "Survive death once in a burst of green: full heal, knockback, fireworks.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Respawns(1).OnRevive(Do.HealPct(1d), Do.Push(50d, 12d), Do.Fireworks(8, 10d));
            New("Ender Pearl", "Block throws a pearl: blink forward 16 and take 5. Worth it.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Blink(16d), Do.HurtSelf(5d, false)).Cd(1.5d);
            // Do.Swap and Do.Shuffle are passed without parentheses, unlike most Do members;
            // Refill and RearmBlock are passed the same way later. This chain has both Every and
            // OnHit, and Cd(5) comes directly after OnHit.
            New("Don't Look At Him", "Every 12s you teleport behind the nearest enemy. Hits teleport them.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(12d, Do.Swap, Do.Say("*enderman noises*")).OnHit(0.1d, Do.Shuffle).Cd(5d);
            // Puddle gets five arguments here, the last a Shapes value. Cd(2) follows OnLand, and
            // Grav(1.15) is chained after it.
            New("Water Bucket Clutch", "Landings heal 18 and splash a slowing puddle. You meant to do that.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnLand(Do.Heal(18d), Do.Puddle(0.4d, 0d, 4d, 2d, Shapes.Ice)).Cd(2d).Grav(1.15d);
            New("Bed In The Nether", "Block: you may not rest now. Massive explosion. Intentional game design.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Nova(45d, 11d), Do.Aura(15d, 6d, 2d), Do.Say("you may not rest now")).Cd(6d);
            New("TNT Minecart", "Every 8s a minecart rolls in and explodes on the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(8d, Do.Meteor(35d, 6d), Do.Shake(30d));
            New("Punching Trees", "Bare hands. Slow, satisfying. Hits knock blocks loose (launch).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Rate(1.25d).Knock(1.6d).Dmg(1.2d).OnHit(0.25d, Do.LaunchT(20d)).Cd(1d);
            // Ammo takes an int and is given a negative value here; Creative Mode passes a
            // positive 20 to the same call.
            New("Wooden Pickaxe", "First tool. Breaks immediately. Hits mine a little HP.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Dmg(1.08d).Ammo(-1).OnHit(0.25d, Do.Leech(4d)).Cd(1d);
            New("Stone Tier", "A respectable upgrade. Hits chip like cobblestone.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.15d).Hp(1.05d).Knock(1.2d);
            New("Iron Tier", "We're getting somewhere. Kills drop an iron turret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.2d).Hp(1.1d).OnKill(Do.Turret(8d, 5d));
            // Tint takes three floats (f suffix), while the stat calls take doubles. Wither Effect
            // uses the same call with values near zero.
            New("Diamond Sword", "Sharpness V. Sweeping edge: hits cleave everyone near the target.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Dmg(1.6d).Knock(1.3d).Tint(0.3f, 0.9f, 1f).OnHit(0.4d, Do.Boom(18d, 4d)).Cd(1d);
            New("Diamonds!", "Every 25s you found diamonds. You tell everyone. Big heal.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(25d, Do.Say("DIAMONDS!"), Do.Heal(25d), Do.Confetti(6)).Dmg(1.12d);
            // Phase() takes no argument and is the only parameterless call chained in this file.
            New("Mining At Y-Level -59", "Bullets dig through walls. Every 15s, find diamonds (heal).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Phase().Move(0.9d).Dmg(0.9d).Every(15d, Do.Heal(20d));
            New("Gravel Falling", "Landings drop gravel on the nearest enemy. Small meteor.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLand(Do.Meteor(15d, 3d)).Cd(2d).Grav(1.2d);

            // SawBlades takes an int count first (2) and then two doubles.
            New("Dirt House", "Starter home. Ugly, safe. Block spawns dirt walls (saws).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.2d).BlockCd(0.92d).OnBlock(Do.SawBlades(2, 8d, 2d)).Cd(4d);
            New("Cobblestone Fortress", "Gray, square, hard to crack. A turret on the battlements.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.5d).Move(0.82d).BlockCd(0.85d).Every(14d, Do.Turret(8d, 7d));
            // Do.OneOf wraps three effects and is itself passed to Every as a single effect, next
            // to SayAny with three strings. Wandering Trader and Redstone Contraption nest the
            // same way with two and six options.
            New("Hrmm", "Hrmm. Hrm hrmm. Every 18s a villager trades: random buff.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Every(18d, Do.OneOf(Do.BuffDmg(1.4d, 5d), Do.BuffMove(1.4d, 5d), Do.Heal(25d)), Do.SayAny("hrmm", "hrm hrm", "HRMM")).Hp(1.15d);
            // OnReload has two shapes in this file: here a leading 0.3 comes before the effects,
            // while on Rotten Flesh it gets effects alone.
            New("Emerald Trade", "Each reload, 30% chance of a good deal: heal and damage boost.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnReload(0.3d, Do.Heal(20d), Do.BuffDmg(1.3d, 3d));
            New("Iron Golem", "Big friend. Block throws the nearest enemy into the sky.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.8d).Size(1.3d).OnBlock(Do.Toss(50d, 8d), Do.LaunchT(55d)).Cd(3d).Move(0.85d);

            // Spread takes a negative value here (-0.3) and a positive one (0.15) on Multishot
            // Crossbow.
            New("Skeleton Aim", "Perfectly accurate, somehow. Bullets curve to hit. Rattle.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Spread(-0.3d).Homing(90d).Hp(0.9d);
            // Do.Maybe wraps a single effect behind a leading fraction, 0.5 here. Lava Bucket uses
            // it the same way with 0.3.
            New("Phantom Insomnia", "Haven't slept in days. Every 11s, phantoms dive on the nearest foe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Move(1.3d).Rate(0.85d).Every(11d, Do.Airstrike(2, 25d), Do.Maybe(0.5d, Do.StunSelf(0.4d)));
            // This is the only OnHit in the file called without a leading fraction, and it is
            // still followed by Cd(1).
            New("Wither Effect", "Bullets wither: dark damage over time and a slice of max HP.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .PctDmg(0.05d).Tint(0.1f, 0.1f, 0.1f).OnHit(Do.Wither(8d, 4d)).Cd(1d);
            New("Warden Sonic Boom", "Every 9s, a sonic laser that ignores walls. Then a shockwave.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(9d, Do.Laser(45d), Do.Nova(20d, 10d), Do.Shake(55d));
            New("Sculk Shrieker", "Get hit and the shrieker screams: area silence and darkness.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnHurt(0.3d, Do.Silence(0.8d, 12d), Do.Hex(1.5d)).Cd(4d);
            New("Beacon", "Passive speed, strength, and a beam of light every 12s.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Move(1.15d).Dmg(1.2d).Regen(4d).Every(12d, Do.Orbital(50d));

            // POTIONS
            New("Potion Of Swiftness", "Every 12s, four seconds of speed and swift bullets.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(12d, Do.BuffMove(1.6d, 4d), Do.BuffRate(0.8d, 4d));
            // Every and OnLand share one chain, and Cd(2) comes right after OnLand, not after
            // Every.
            New("Potion Of Leaping", "Every 12s, four seconds of jump. Landings shake the ground.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(12d, Do.BuffJump(1.8d, 4d)).OnLand(Do.Push(15d, 5d)).Cd(2d);
            // Puddle is called with four numbers here. Every other Puddle call adds a fifth Shapes
            // argument (Ice, Holy, Void or Fire).
            New("Splash Potion Of Harming", "Block throws harm: everyone nearby hurt and poisoned.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Nova(25d, 9d), Do.Puddle(0.2d, 8d, 8d, 3d)).Cd(2d);

            New("Bow With Power V", "Fully charged. Arrows accelerate and pin the target in place.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Dmg(1.6d).Rate(1.35d).Accel(2d, 2d).OnHit(0.3d, Do.Freeze(0.4d)).Cd(2d);
            // Bullets takes an int, and Wavy takes two doubles after it.
            New("Multishot Crossbow", "Three bolts per pull. Each one wiggles slightly.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Bullets(2).Spread(0.15d).Dmg(0.75d).Wavy(8d, 12d);
            New("Trident Riptide", "Block launches you where you aim with a lightning strike.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnBlock(Do.Dash(60d), Do.Nova(15d, 6d), Do.Thunder(25d)).Cd(2d);
            // BlockCd(0.75) is a stat value below 1 and is kept apart from the Cd(1) that follows
            // the OnBlock trigger.
            New("Shield Slowdown", "Holding up a shield. Blocks reflect lightning at the attacker.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockCd(0.75d).Move(0.9d).OnBlock(Do.Zap(10d, 0)).Cd(1d);
            // Grav 0.35 is the lowest Grav value in the file; Creative Mode uses 0.6.
            New("Elytra", "Low gravity, high speed. Block: firework boost forward.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Grav(0.35d).Move(1.3d).Hp(0.9d).OnBlock(Do.Dash(45d), Do.Confetti(4)).Cd(2d);
            New("Firework Rocket", "Block rockets you up and the launch blast hurts everyone near.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Launch(55d), Do.Fireworks(6, 12d)).Cd(3d);
            New("Slime Block", "Landings bounce you back up and fling nearby enemies too.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnLand(Do.Launch(35d), Do.Toss(25d, 5d)).Cd(1d);
            New("Honey Block", "Sticky. Hits glue them in a honey puddle. Bees approve.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.3d, Do.Puddle(0.6d, 0d, 3d, 3d, Shapes.Holy)).Cd(2d).Speed(0.85d);
            New("Cobweb Trap", "Block traps the nearest enemy in a web: frozen and slowed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.Freeze(0.8d), Do.Frost(1d, 8d)).Cd(3d);
            // FoeMove is the only stat call here whose name points at enemies. Its Every passes a
            // Puddle with Shapes.Void.
            New("Soul Sand", "Enemies move slower. Every 10s soul sand opens under the nearest.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeMove(0.9d).Every(10d, Do.Puddle(0.6d, 4d, 4d, 4d, Shapes.Void));
            New("Packed Ice Road", "You're fast and can't quite stop. Leave ice everywhere.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Move(1.45d).Jump(0.92d).Every(4d, Do.Puddle(0.3d, 0d, 3d, 3d, Shapes.Ice));
            New("Two Blocks Deep", "Hole in the ground. Regen. Enemies fall in (yanked down).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.2d).Jump(0.8d).Regen(2d).Every(9d, Do.YankT(30d));
            // The Maybe wrapper makes the self-hit a separate effect in the same OnBlock list as
            // the Fire puddle. The 0.3 matches the 30% in the text.
            New("Lava Bucket", "Block pours lava on everyone near. 30% chance you're in it.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Puddle(0d, 20d, 6d, 3d, Shapes.Fire), Do.Maybe(0.3d, Do.HurtSelf(15d, false))).Cd(3d);
            New("Fall Damage", "Landings hurt you 5. But your bullets hit like an anvil.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.5d).OnLand(Do.HurtSelf(5d, false)).Cd(1d);
            New("Flint And Steel", "Hits have a 30% chance to set the target on fire.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.3d, Do.Burn(10d, 4d)).Cd(1d);
            // Called with effects alone, unlike Emerald Trade's OnReload with a leading 0.3.
            // BuffMove gets a value below 1 (0.8) here, where the other cards give it values above
            // 1.
            New("Rotten Flesh", "Reloads heal 18, but you get hunger (slow) for a bit.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnReload(Do.Heal(18d), Do.BuffMove(0.8d, 1.5d));
            // HealFoes takes two values (10 and 12) where Heal takes one, and the same Every list
            // also holds a Mine.
            New("Cake On A Pressure Plate", "Every 15s, cake. Everyone's a little healed. The cake is also a mine.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(15d, Do.Heal(20d), Do.HealFoes(10d, 12d), Do.Mine(30d, 4d));
            New("Hunger Bar Empty", "You can't sprint. But you hit like a truck. Kills: steak (heal).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Move(0.75d).Dmg(1.7d).OnKill(Do.HealPct(0.4d));
            // OneOf gets six options that mix called effects (Push, Pull, Laser, Turret) with the
            // uncalled Refill and RearmBlock, so both forms must fit the same parameter type.
            New("Redstone Contraption", "Every 7s, something fires. Nobody understands how it works.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(7d, Do.OneOf(Do.Push(30d, 10d), Do.Pull(30d, 10d), Do.Refill, Do.RearmBlock, Do.Laser(30d), Do.Turret(8d, 4d)));
            New("Herobrine", "Removed in a previous update. Every 30s he appears. Lightning, fear.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(30d, Do.Thunder(60d), Do.Stun(0.6d, 99d), Do.Say("herobrine removed")).Dmg(1.25d);
            // Do.Around takes a value (12) and one inner effect, Bleed(5, 3). The same 12 is the
            // second argument of the Pull and Nova before it in this Every list.
            New("Night Mobs", "Every 6s things gather: you pull everyone in, then they bleed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(6d, Do.Pull(20d, 12d), Do.Nova(8d, 12d), Do.Around(12d, Do.Bleed(5d, 3d)));
            // Same Respawns/OnRevive pairing as Totem Of Undying, with the Say placed first in the
            // effect list instead of last.
            New("Respawn Point Set", "One respawn. You come back at your bed with full HP and a turret.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Respawns(1).OnRevive(Do.Say("respawn point set"), Do.HealPct(1d), Do.Turret(10d, 6d));
            // Hop takes one value (9). The OneOf here holds two buffs, both with the same 1.4 and
            // 5 arguments used on Hrmm.
            New("Wandering Trader", "Every 20s he appears, teleports you, and sells you a random buff.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(20d, Do.Hop(9d), Do.OneOf(Do.BuffDmg(1.4d, 5d), Do.BuffMove(1.4d, 5d)), Do.SayAny("buy a fern", "llama sold separately")).Hp(1.15d);
            // Jumps and Ammo take ints (4 and 20), and Grav 0.6 is below 1 like Elytra's 0.35.
            // Grav values above 1 appear only on Water Bucket Clutch (1.15) and Gravel Falling
            // (1.2).
            New("Creative Mode", "Infinite everything. Well: 4 jumps, 20 ammo, low gravity, flight.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Jumps(4).Ammo(20).Grav(0.6d).Hp(0.85d);
        }
    }
}
