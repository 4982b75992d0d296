/*
 * Registers the household-themed cards. Each statement calls New with a display name, a
 * description, a rarity and a theme color, then chains builder calls onto the result. The chained
 * calls fall into a few kinds: plain stat factors such as Hp, Dmg, Move or Reload; bullet
 * behaviours such as Bounces, Homing or Spiral; foe-wide factors prefixed with Foe; and triggers
 * such as Every, OnHit, OnLand, OnBlock or OnHurt. Triggers take one or more actions built by Do,
 * listed together in a single argument list. Cd appears only directly after an event trigger and
 * never after Every, so moving it within a chain changes which call it follows.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Takes no input and returns nothing. Its only effect is the sequence of New calls below,
        /// one card per statement, with each card's whole configuration written as one expression
        /// chained off New.
        /// </summary>
        private static void Household()
        {
            // ---------- HOUSEHOLD HORRORS ----------
            New("Lego Underfoot", "Every 6s you scatter Legos: mines nobody wants to step on.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(6, Do.Mine(20, 3)).OnLand(0.2, Do.HurtSelf(3, false)).Cd(2).Dmg(1.15);
            // OnHurt carries three actions: a Launch, a BuffDmg and a Say. BuffDmg's arguments 2
            // and 2 line up with the description's double damage for 2 seconds, and the shouted
            // text goes to Say.
            New("Stubbed Toe", "Get hit: hop in pain, then RAGE. Double damage for 2 seconds.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(0.3, Do.Launch(25), Do.BuffDmg(2, 2), Do.Say("OW")).Cd(3);
            // Every can hold several actions at once. Here the stun, the shake and the spoken line
            // share the 25 second interval, while Hp(1.2) is a stat factor outside any trigger.
            New("Smoke Alarm Low Battery", "Every 25s: *chirp*. Everyone nearby is stunned looking for it.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(25, Do.Stun(0.5, 14), Do.Shake(20), Do.Say("*chirp*")).Hp(1.2);
            // Uses no trigger at all, only bullet behaviour calls and a damage factor.
            New("IKEA Instructions", "Bullets assembled wrong: they bounce, spiral, and hit hard.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .RandomBounces(3).Spiral(300, 1.5).Dmg(1.25);
            New("One Screw Left Over", "It's fine. Every 15s something falls off and explodes.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(15, Do.StunSelf(0.3), Do.Nova(20, 5)).Hp(1.35);
            // Both actions run under the same 6 second Every, matching the description's turret
            // deploy.
            New("Roomba Rebellion", "Every 6s a Roomba-turret deploys and starts cleaning (zapping).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(6, Do.Turret(6, 4), Do.Push(15, 5));
            // FoeAmmo takes a negative value here, which the description pairs with enemies losing
            // ammo. Package Stolen further down uses -2 for the same kind of effect.
            New("Sock Eater Dryer", "Enemies lose ammo. Hits eat their socks (slow).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeAmmo(-1).OnHit(0.2, Do.SlowT(0.7, 2)).Cd(2);
            New("Wet Socks", "Enemies are sad and slow. Hits make their socks wetter.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeMove(0.95).OnHit(0.25, Do.Chill(0.3)).Cd(1);
            // Stat calls and triggers mix freely in one chain. BlockCd and Hp come before OnBlock,
            // and Cd(3) is placed right after OnBlock.
            New("Fitted Sheet Fold", "Nobody can do it. Block wraps the nearest enemy (freeze).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .BlockCd(1.1).Hp(1.4).OnBlock(Do.Freeze(0.7)).Cd(3);
            // Do.OneOf receives five alternatives, matching the list of items in the description.
            // Do.Refill is passed without parentheses, unlike the other actions, so it is supplied
            // as a member rather than as a call with arguments.
            New("Junk Drawer", "Every block grabs something: tape, batteries, a mine, a turret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnBlock(Do.OneOf(Do.Heal(8), Do.Push(12, 7), Do.Mine(25, 3.5), Do.Refill, Do.Turret(5, 3))).Cd(2);
            New("Tupperware Avalanche", "Reloads open the cupboard: everything nearby scattered and hurt.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnReload(Do.Scatter(30, 10), Do.Nova(12, 8)).Cd(3);
            New("Leaf Blower Neighbor", "Every 8s, at 7 AM, a gust blows everyone nearby away.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(8, Do.Push(30, 15), Do.Say("*VRRRRRR*"));
            New("HOA Violation", "Enemies move and jump less. Hits fine them (leech).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeMove(0.93).FoeJump(0.93).OnHit(0.25, Do.Leech(5)).Cd(2);
            New("Karen Ask Manager", "Get hit: stun the area, demand a manager, mark the attacker.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHurt(0.3, Do.Stun(0.5, 9), Do.MarkT(0.4, 5), Do.Say("I want your manager")).Cd(6);
            New("Garage Door Malfunction", "Every 12s the garage door slams on the nearest foe.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12, Do.Meteor(35, 4), Do.Say("*CLUNK*"));
            New("Ceiling Fan Bonk", "Jump higher. Saw blades spin over your head. Sometimes it hurts.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Jump(1.45).Every(8, Do.SawBlades(3, 10, 4)).OnLand(0.1, Do.HurtSelf(8, false)).Cd(2);
            // OnLow's first argument, 0.4, matches the description's 40% HP threshold.
            // Do.RearmBlock is given without parentheses, like Refill.
            New("Couch Cushion Fort", "Below 40% HP, build a fort: block rearms, heal, saw walls.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnLow(0.4, Do.RearmBlock, Do.HealPct(0.2), Do.SawBlades(4, 10, 5));
            // This OnLand has no fractional first argument, unlike OnLand(0.2, ...) in Lego
            // Underfoot, so its action list starts at once. Cd(1) follows it before the stat calls
            // Jumps and Jump.
            New("Floor Is Lava", "The floor burns. Every landing spawns lava. Air is safe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLand(Do.Puddle(0, 12, 3.5, 3, Shapes.Fire), Do.HurtSelf(3, false)).Cd(1).Jumps(3).Jump(1.3);
            New("Slipper Throw", "Your mother's aim. Homing slippers with huge knockback.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Homing(220).Knock(3).Dmg(1.2);
            New("Wooden Spoon", "Discipline. Short range, hits stun like a stern look.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Knock(2).Dmg(1.3).Fuse(0.8).OnHit(0.3, Do.Freeze(0.4)).Cd(2);
            New("Grandpa's Recliner", "Permanent. Unmovable. Every 10s, a nap heals you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.6).Move(0.78).Every(10, Do.Mend(8, 3));
            New("Remote Under Cushion", "Enemies can't find it. Every 12s you change their channel (swap).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeReload(1.1).Every(12, Do.Shuffle);
            // OneOf gets two alternatives, a burning Aura and a Freeze, the same either-or the
            // description gives.
            New("Thermostat War", "Every 10s: heatwave (burning aura) or AC blast (freeze nearest).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(10, Do.OneOf(Do.Aura(12, 6, 4), Do.Freeze(0.8)));
            New("Cold Side Of Pillow", "Blocking is relaxing. Heal and chill everyone close.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .BlockHeal(14).BlockCd(0.95).OnBlock(Do.Frost(0.5, 7)).Cd(2);
            // SayAny takes several strings where Say takes one. The description presents them as
            // alternative thoughts.
            New("3AM Thoughts", "Every 20s a thought won't leave: you stun yourself and the nearest.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(20, Do.Freeze(0.6), Do.SayAny("remember that thing from 2012", "do fish know they're wet", "you left the oven on")).Dmg(1.15);
            // Every accepts an optional fraction between the interval and the actions. Here 15 and
            // 0.5 line up with the description's every 15s and 50% chance. All three actions
            // follow that fraction in the argument list.
            New("Oven Left On", "Every 15s, 50% chance the kitchen explodes. You're in it.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(15, 0.5, Do.HurtSelf(14, false), Do.Nova(35, 8), Do.Aura(10, 6, 3)).Dmg(1.35);
            New("Spider In The Shower", "Get hit: AAAA. Everyone is pushed away and webbed (slowed).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHurt(0.35, Do.Push(38, 14), Do.Frost(0.5, 14), Do.Say("AAAAAA")).Cd(5);
            New("Burn This House Down", "Block sets everything ablaze: huge fire ring and burning aura.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Nova(35, 20), Do.Aura(15, 10, 4), Do.Shake(40)).BlockAdd(1.2);
            // The only entry with two Cd calls. Cd(0.3) comes right after OnShoot and Cd(2) right
            // after OnLand, with Grav between them.
            New("Ladder Accident", "Shots push you up. Falls hurt them: landings crush nearby.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnShoot(Do.Launch(7)).Cd(0.3).Grav(1.25).OnLand(Do.Nova(15, 5)).Cd(2);
            New("Bees In The Wall", "Every 3s, buzzing: the nearest enemy is stung (poison).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(3, Do.Poison(4, 3), Do.Nova(4, 8));
            // The description pairs a second Stun argument of 99 with "everyone", where smaller
            // values such as 14 elsewhere go with "nearby".
            New("Plumber Crack", "Everybody saw. Every 22s everyone is stunned in horror.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Every(22, Do.Stun(0.8, 99), Do.Say("*everyone saw*"));
            // FoeBulletSpeed(0.88) goes with the description's slow enemy bullets. The puddle
            // shape comes from Shapes.Toxic, as in Mysterious Stain.
            New("Clogged Toilet", "Enemy bullets are slow. Every 10s a sewage puddle opens on them.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeBulletSpeed(0.88).Every(10, Do.Puddle(0.5, 6, 5, 4, Shapes.Toxic));
            New("Plunger Launcher", "Hits stick a plunger on them and yank them toward you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnHit(0.4, Do.YankT(30)).Cd(1).Dmg(1.1);
            New("Vacuum Cleaner", "Every 4s a vacuum opens on the nearest enemy and sucks them in.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(4, Do.BlackHole(25, 6, 1.5));
            New("Static Shock Socks", "Every landing zaps the nearest foe. Chain lightning on carpet.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLand(Do.Zap(12, 2)).Cd(1);
            New("Mattress Store Sale", "Always happening. Blocks heal and bounce you up.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockHeal(18).OnBlock(Do.Launch(30)).Cd(2);
            New("Sleep Paralysis Demon", "Every 25s the demon appears: everyone close frozen, the nearest hexed.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(25, Do.Stun(1.2, 13), Do.Hex(2), Do.Say("*stares*"));
            // OnStart runs at the start of each battle, per the description. Its self-stun and
            // damage buff sit beside permanent Dmg and Hp factors.
            New("Alarm Snoozed Twice", "Each battle: you sleep in (1s stun), then wake up angry (+stats).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnStart(Do.StunSelf(1), Do.BuffDmg(1.5, 10)).Dmg(1.3).Hp(1.2);
            New("Forgot Why I Walked In", "Every 13s you teleport, forget why, and drop a mine.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(13, Do.Mine(25, 4), Do.Hop(10), Do.StunSelf(0.2)).Dmg(1.2);
            // The description pairs Reload(0.82) with reloading faster, so for Reload a factor
            // below 1 goes with the favourable direction. OnEmpty(0.3, ...) takes a fraction ahead
            // of its actions, like OnHit.
            New("Car Keys Were In Hand", "Reload faster. Empty mags reveal the keys (instant refill).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Reload(0.82).OnEmpty(0.3, Do.Refill, Do.Say("they were in my hand")).Cd(4);
            New("Parallel Parking", "Bullets take several tries: bounce, stutter, eventually park.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Bounces(4).Dmg(0.95).Stutter(0.3, 0.12);
            // Note is the only call here that takes two strings and a boolean. It follows the
            // Every with its 0.3 fraction, which the description gives as a 30% chance.
            New("Check Engine Light", "On since 2019. Fast. Every 15s, 30% chance the engine explodes.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Move(1.2).Every(15, 0.3, Do.Nova(30, 6), Do.HurtSelf(10, false)).Note("On", "Warning", false);
            New("Duct Tape Fix", "Below 50% HP, patch yourself up. Hits tape the target (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLow(0.5, Do.Heal(35)).OnHit(0.2, Do.SlowT(0.7, 2)).Cd(2);
            // Drag takes a negative value, which the description pairs with slick bullets.
            New("WD-40", "If it doesn't move and should: speed up, slick bullets.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Move(1.14).Reload(0.9).Drag(-0.3);
            New("Fridge Light Mystery", "Does it turn off? Every 10s a small heal and a cold puddle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(10, Do.Heal(18), Do.Puddle(0.3, 0, 3, 3, Shapes.Ice));
            New("Weird Basement Door", "Every 18s you are elsewhere. Something follows you out (black hole).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(18, Do.BlackHole(25, 6, 2), Do.Hop(17)).Hp(1.25);
            // Tint is the only call given float literals, three of them. Every other numeric
            // argument in this method is a double or an integer.
            New("Mysterious Stain", "It's growing. Hits leave a spreading stain that slows.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Tint(0.4f, 0.3f, 0.1f).OnHit(0.3, Do.Puddle(0.4, 3, 3, 4, Shapes.Toxic)).Cd(2);
            // Combines foe factors below 1 with the holder's own Dmg and Move below 1, matching
            // the description's both-sides penalty. The 20 second Every carries a Silence with the
            // wide second argument 99.
            New("Mother-In-Law Visit", "All enemy stats suffer. Yours too. Every 20s, passive-aggressive Hex.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .FoeDmg(0.85).FoeMove(0.85).Dmg(0.9).Move(0.9).Every(20, Do.Silence(1, 99));
            New("Divorced Dad Energy", "Only sees you on weekends. Big damage. Every 15s he takes the kids.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Dmg(1.5).Rate(1.2).Every(15, Do.Swap, Do.Say("see you saturday"));
            // OnDeath takes actions with no fraction ahead of them. The Nova, the Turret and the
            // spoken line all belong to that one trigger.
            New("Dad Went For Milk", "On death, he leaves forever. One big pop, and a turret in his chair.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnDeath(Do.Nova(55, 10), Do.Turret(12, 8), Do.Say("be right back"));
            New("Dad Joke", "Every 22s a groan-worthy joke: everyone is slowed by the cringe.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(22, Do.Frost(0.6, 99), Do.SayAny("hi hungry, I'm dad", "why did the bullet cross the map", "that's my boy"));
            New("Baby On Board", "Enemies should slow down. Hits remind them (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .FoeMove(0.97).Hp(1.17).OnHit(0.2, Do.SlowT(0.8, 2)).Cd(2);
            New("Toddler Tantrum", "Below 50% HP: everyone pushed, screamed at, and the floor burns.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLow(0.5, Do.Push(42, 12), Do.Aura(12, 6, 4), Do.Say("NOOOOOO"));
            New("Teenager Sigh", "Every 16s, a massive exhale: push and silence everyone nearby.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(16, Do.Push(15, 15), Do.Silence(0.6, 15), Do.Say("*sigh*")).Rate(0.88);
            // Stun(1.4, 14) sits under a 30 second Every, matching the description's interval.
            New("Grandma Wallet Photos", "Every 30s: everyone is stunned looking at photos. For a while.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(30, Do.Stun(1.4, 14), Do.Say("this is little Timmy"));
            New("Neighbor's Wifi", "Slightly stolen speed. Every 10s, steal some more.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Move(1.1).Every(10, Do.Steal(1.2, 4));
            New("Package Stolen", "Enemies lose ammo. Every 12s you steal their HP package.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeAmmo(-2).Every(12, Do.Leech(12));
            // Reload(0.7) goes with the description's quick reloads, and Ammo(-1) shrinks ammo.
            // OnReload then delivers a Meteor, with Cd(3) after it.
            New("Amazon Next Day", "Reloads arrive quickly. Each reload delivers a drone strike.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Reload(0.7).Ammo(-1).OnReload(Do.Meteor(25, 3)).Cd(3);
            New("Assembly Required", "Each battle starts with the manual (0.7s stun), then a free turret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnStart(Do.StunSelf(0.7), Do.Turret(10, 10)).Hp(1.3).Dmg(1.1);
            New("Sink Full Of Dishes", "Every 11s a slap to morale. Plates fly at the nearest enemy.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(11, Do.HurtSelf(3, false), Do.Airstrike(3, 15)).Regen(3).Dmg(1.15);
            New("Laundry Chair", "The chair holds everything. +HP. Block: clothes avalanche (stun).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.22).OnBlock(Do.Stun(0.3, 6)).Cd(3);
            New("Shower Thoughts", "Every 21s, an epiphany: reload faster, and a 4s damage boost.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(21, Do.BuffDmg(1.4, 4), Do.SayAny("your stomach thinks all potatoes are mashed", "nothing is on fire, fire is on things")).Reload(0.9);
            New("Lost Sock Odyssey", "Bullets vanish through portals and come back from orbit.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Portals(2).Orbit(300, 0.8).Rate(1.05);
            New("Bad Haircut", "Bigger head. Every 10s everyone stares (stunned).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Size(1.18).Dmg(1.18).Every(10, Do.Stun(0.3, 10), Do.Say("did you get a haircut?"));
            New("Ironing Board Ambush", "Landings have a 30% chance to smack and stun the nearest.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLand(0.3, Do.Freeze(0.5), Do.Stun(0.3, 8)).Cd(2);
            // Combo wraps the self-hurt and the zap into a single argument, so OneOf sees two
            // alternatives. That matches the description's heal-or-shock choice.
            New("Toaster Bath", "Every 20s: heal 50%, or a 35 HP electric shock to everyone.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(20, Do.OneOf(Do.HealPct(0.5), Do.Combo(Do.HurtSelf(35, false), Do.Zap(40, 4))));
            // OnReload(0.3, ...) pairs with the description's 30% of reloads. Both Refill and the
            // small Heal belong to that one trigger.
            New("Coupon Clipper", "30% of reloads are free: refill and a little heal. 30% off.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnReload(0.3, Do.Refill, Do.Heal(5));
            // Ammo takes a positive 10 here, where other entries pass negatives. The description
            // pairs this with ammo going way up.
            New("Hoarder House", "So much stuff. HP and ammo way up. Every 10s junk falls on people.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.5).Ammo(10).Move(0.75).Every(10, Do.Rain(3, 15));
            // OnKill is the last trigger kind used in this method. A percentage heal and fireworks
            // are grouped under it, after stat changes that cut ammo and raise damage.
            New("Marie Kondo'd", "No joy here. Ammo gone. Kills spark joy (heal + fireworks).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Ammo(-2).Dmg(1.5).Reload(0.8).OnKill(Do.HealPct(0.3), Do.Fireworks(5, 8));
        }
    }
}
