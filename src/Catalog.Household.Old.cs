/*
 * Defines a batch of household-themed cards inside the static Catalog class, all in one private
 * method made of independent statements. Each statement calls New with a title, a description, a
 * rarity and a theme color. It then configures the returned object through a fluent chain of stat
 * modifiers, trigger calls and effect factories from Do. The value at the end of each chain is
 * discarded, so anything that keeps a card must happen inside New or the chained calls themselves.
 * No statement reads a local variable set by another, so a card can be edited on its own, though
 * the statements still run in the order written.
 */
using System;
using System.Linq;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Private and static, so only members of Catalog can call it. It takes no input and
        /// returns nothing, and works entirely through the side effects of New and the chained
        /// calls.
        /// </summary>
        private static void Household()
        {
            // The first argument of Every matches the interval quoted in the description (6).
            // OnLand's leading 0.2 is a fraction, the same form other cards use where their
            // description quotes a percent chance, such as OnLand(0.3, ...) on the ironing-board
            // card for its 30% chance.
            New("Lego Underfoot", "Every 6s you scatter Legos: mines nobody wants to step on.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(6, Do.Mine(20, 3)).OnLand(0.2, Do.HurtSelf(3, false)).Cd(2).Dmg(1.15);

            // OnHurt takes a chance (0.3) followed by any number of Do effects. Here there are
            // three: a launch, a damage buff whose arguments 2 and 2 line up with the
            // description's double damage for 2 seconds, and a speech line.
            New("Stubbed Toe", "Get hit: hop in pain, then RAGE. Double damage for 2 seconds.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHurt(0.3, Do.Launch(25), Do.BuffDmg(2, 2), Do.Say("OW")).Cd(3);

            // Stat calls such as Hp can come after a trigger in the chain. Hp always takes
            // fractional values in this method (1.2 here, 1.35 and 1.6 below), unlike Ammo, which
            // takes signed whole numbers.
            New("Smoke Alarm Low Battery", "Every 25s: *chirp*. Everyone nearby is stunned looking for it.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(25, Do.Stun(0.5, 14), Do.Shake(20), Do.Say("*chirp*")).Hp(1.2);

            // A card can carry only projectile modifiers and no trigger. This chain has no Cd,
            // because in this method Cd appears only directly after an On trigger call and never
            // after Every.
            New("IKEA Instructions", "Bullets assembled wrong: they bounce, spiral, and hit hard.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .RandomBounces(3).Spiral(300, 1.5).Dmg(1.25);

            // The self-stun and the Nova are passed to one Every call, so both are grouped under
            // the same interval value of 15 rather than needing two calls.
            New("One Screw Left Over", "It's fine. Every 15s something falls off and explodes.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(15, Do.StunSelf(0.3), Do.Nova(20, 5)).Hp(1.35);

            // Every is used here without a chance argument. The later Every(15, 0.5, ...) form
            // inserts a fraction between the interval and the effects.
            New("Roomba Rebellion", "Every 6s a Roomba-turret deploys and starts cleaning (zapping).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(6, Do.Turret(6, 4), Do.Push(15, 5));

            // FoeAmmo takes a negative whole number, matching the description's "enemies lose
            // ammo". Ammo uses the same signed form for the owner's own count, as in Ammo(10) and
            // Ammo(-2) further down.
            New("Sock Eater Dryer", "Enemies lose ammo. Hits eat their socks (slow).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeAmmo(-1).OnHit(0.2, Do.SlowT(0.7, 2)).Cd(2);

            // FoeMove(0.95) is below 1 where the description says enemies are slow, so values
            // under 1 line up with less movement. Later cards use 0.93, 0.97 and 0.85 the same
            // way.
            New("Wet Socks", "Enemies are sad and slow. Hits make their socks wetter.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeMove(0.95).OnHit(0.25, Do.Chill(0.3)).Cd(1);

            // OnBlock takes effects only, with no leading chance. Every OnBlock call in this
            // method is written that way, unlike OnHit and OnHurt. Freeze receives a single number
            // (0.7).
            New("Fitted Sheet Fold", "Nobody can do it. Block wraps the nearest enemy (freeze).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .BlockCd(1.1).Hp(1.4).OnBlock(Do.Freeze(0.7)).Cd(3);

            // Do.OneOf receives five alternatives, one per item the description lists. Do.Refill
            // is written without parentheses, so it is a property, field or method group rather
            // than a call result, unlike the neighbouring Do.Heal(8).
            New("Junk Drawer", "Every block grabs something: tape, batteries, a mine, a turret.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnBlock(Do.OneOf(Do.Heal(8), Do.Push(12, 7), Do.Mine(25, 3.5), Do.Refill, Do.Turret(5, 3))).Cd(2);

            // OnReload appears both with a chance (0.3 on the coupon card further down) and, as
            // here, without one, taking Scatter and Nova directly.
            New("Tupperware Avalanche", "Reloads open the cupboard: everything nearby scattered and hurt.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnReload(Do.Scatter(30, 10), Do.Nova(12, 8)).Cd(3);

            // Say takes one fixed string. SayAny, used on later cards, takes several strings in
            // the same position among the effects.
            New("Leaf Blower Neighbor", "Every 8s, at 7 AM, a gust blows everyone across the map.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(8, Do.Push(30, 15), Do.Say("*VRRRRRR*"));

            // FoeMove and FoeJump both take 0.93, matching "move and jump less". Leech(5) is the
            // on-hit effect, gated by a 0.25 chance and followed by Cd(2).
            New("HOA Violation", "Enemies move and jump less. Hits fine them (leech).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeMove(0.93).FoeJump(0.93).OnHit(0.25, Do.Leech(5)).Cd(2);

            // All three effects sit under one OnHurt call, so they share its 0.3 chance and the
            // Cd(6) after it. That is the largest Cd value in this method.
            New("Karen Ask Manager", "Get hit: stun the area, demand a manager, mark the attacker.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(0.3, Do.Stun(0.5, 9), Do.MarkT(0.4, 5), Do.Say("I want your manager")).Cd(6);

            New("Garage Door Malfunction", "Every 12s the garage door slams on the nearest foe.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12, Do.Meteor(35, 4), Do.Say("*CLUNK*"));

            // Jump(1.45) is above 1 to match "jump higher". The OnLand chance of 0.1 is the lowest
            // trigger chance used anywhere in this method.
            New("Ceiling Fan Bonk", "Jump higher. Saw blades spin over your head. Sometimes it hurts.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Jump(1.45).Every(8, Do.SawBlades(3, 10, 4)).OnLand(0.1, Do.HurtSelf(8, false)).Cd(2);

            // OnLow's first argument, 0.4, is the fraction matching the description's 40% HP
            // threshold; the duct-tape and toddler cards use 0.5 for 50%. Do.RearmBlock is
            // referenced without parentheses, like Do.Refill.
            New("Couch Cushion Fort", "Below 40% HP, build a fort: block rearms, heal, saw walls.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnLow(0.4, Do.RearmBlock, Do.HealPct(0.2), Do.SawBlades(4, 10, 5));

            // Jumps(3) and Jump(1.3) are separate calls, one setting a count and the other a
            // multiplier.
            New("Floor Is Lava", "The floor burns. Every landing spawns lava. Air is safe.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLand(Do.Puddle(0, 12, 3.5, 3, Shapes.Fire), Do.HurtSelf(3, false)).Cd(1).Jumps(3).Jump(1.3);

            // Homing takes 220 and Knock takes 3. This is one of four cards in the method given
            // CardInfo.Rarity.Rare.
            New("Slipper Throw", "Your mother's aim. Homing slippers with huge knockback.",
                CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Homing(220).Knock(3).Dmg(1.2);

            New("Wooden Spoon", "Discipline. Short range, hits stun like a stern look.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Knock(2).Dmg(1.3).Fuse(0.8).OnHit(0.3, Do.Freeze(0.4)).Cd(2);

            // Mend takes two numbers, while Heal takes one. Both are used for periodic healing
            // under Every in this method.
            New("Grandpa's Recliner", "Permanent. Unmovable. Every 10s, a nap heals you.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.6).Move(0.78).Every(10, Do.Mend(8, 3));

            // Do.Shuffle is passed without parentheses, as Do.Swap is further down, so neither is
            // configured with arguments at the call site.
            New("Remote Under Cushion", "Enemies can't find it. Every 12s you change their channel (swap).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeReload(1.1).Every(12, Do.Shuffle);

            // OneOf selects between two effects at each 10 interval, matching the description's
            // heatwave-or-blast choice. Aura takes three numbers and reappears with other values
            // on fire-themed cards.
            New("Thermostat War", "Every 10s: heatwave (burning aura) or AC blast (freeze nearest).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(10, Do.OneOf(Do.Aura(12, 6, 4), Do.Freeze(0.8)));

            // BlockHeal and BlockCd are stat calls about blocking, while OnBlock attaches an
            // effect. BlockCd is 0.95 here and 1.1 on the fitted-sheet card.
            New("Cold Side Of Pillow", "Blocking is relaxing. Heal and chill everyone close.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .BlockHeal(14).BlockCd(0.95).OnBlock(Do.Frost(0.5, 7)).Cd(2);

            // SayAny takes several lines, and the description's "a thought won't leave" refers
            // to these lines.
            New("3AM Thoughts", "Every 20s a thought won't leave: you stun yourself and the nearest.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(20, Do.Freeze(0.6), Do.SayAny("remember that thing from 2012", "do fish know they're wet", "you left the oven on")).Dmg(1.15);

            // In the chance form, the 0.5 comes after the interval, and all three effects follow
            // it: a self-hurt of 14, a Nova and an Aura. The HurtSelf corresponds to the
            // description's "You're in it".
            New("Oven Left On", "Every 15s, 50% chance the kitchen explodes. You're in it.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(15, 0.5, Do.HurtSelf(14, false), Do.Nova(35, 8), Do.Aura(10, 6, 3)).Dmg(1.35);

            New("Spider In The Shower", "Get hit: AAAA. Everyone is pushed away and webbed (slowed).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHurt(0.35, Do.Push(38, 14), Do.Frost(0.5, 14), Do.Say("AAAAAA")).Cd(5);

            // BlockAdd(1.2) is the only stat call on this card. This is the only OnBlock in the
            // method with no Cd after it.
            New("Burn This House Down", "Block sets everything ablaze: huge fire ring and burning aura.",
                CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Nova(35, 20), Do.Aura(15, 10, 4), Do.Shake(40)).BlockAdd(1.2);

            // Two triggers each carry their own Cd directly after them (0.3 after OnShoot, 2 after
            // OnLand). Reordering the chain would change which trigger each Cd value sits beside.
            New("Ladder Accident", "Shots push you up. Falls hurt them: landings crush nearby.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnShoot(Do.Launch(7)).Cd(0.3).Grav(1.25).OnLand(Do.Nova(15, 5)).Cd(2);

            // Every(3, ...) is the shortest interval in this method; the vacuum card's 4 is next.
            New("Bees In The Wall", "Every 3s, buzzing: the nearest enemy is stung (poison).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(3, Do.Poison(4, 3), Do.Nova(4, 8));

            // A second Stun argument of 99 appears where the description says "everyone". The
            // dad-joke Frost and the mother-in-law Silence use the same 99, while effects
            // described as nearby use values from 6 to 15.
            New("Plumber Crack", "Everybody saw. Every 22s everyone is stunned in horror.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Every(22, Do.Stun(0.8, 99), Do.Say("*everyone saw*"));

            New("Clogged Toilet", "Enemy bullets are slow. Every 10s a sewage puddle opens on them.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeBulletSpeed(0.88).Every(10, Do.Puddle(0.5, 6, 5, 4, Shapes.Toxic));

            New("Plunger Launcher", "Hits stick a plunger on them and yank them toward you.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnHit(0.4, Do.YankT(30)).Cd(1).Dmg(1.1);

            New("Vacuum Cleaner", "Every 4s a vacuum opens on the nearest enemy and sucks them in.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(4, Do.BlackHole(25, 6, 1.5));

            New("Static Shock Socks", "Every landing zaps the nearest foe. Chain lightning on carpet.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLand(Do.Zap(12, 2)).Cd(1);

            New("Mattress Store Sale", "Always happening. Blocks heal and bounce you up.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockHeal(18).OnBlock(Do.Launch(30)).Cd(2);

            New("Sleep Paralysis Demon", "Every 25s the demon appears: everyone close frozen, the nearest hexed.",
                CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(25, Do.Stun(1.2, 13), Do.Hex(2), Do.Say("*stares*"));

            // OnStart takes effects with no chance and no Cd. The self-stun of 1 and the damage
            // buff of 1.5 for 10 line up with the description's sleeping in, then waking up angry.
            New("Alarm Snoozed Twice", "Each battle: you sleep in (1s stun), then wake up angry (+stats).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnStart(Do.StunSelf(1), Do.BuffDmg(1.5, 10)).Dmg(1.3).Hp(1.2);

            New("Forgot Why I Walked In", "Every 13s you teleport, forget why, and drop a mine.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(13, Do.Mine(25, 4), Do.Hop(10), Do.StunSelf(0.2)).Dmg(1.2);

            // OnEmpty takes a chance (0.3) like the other On triggers, and Cd(4) follows it.
            // Reload(0.82) is below 1 where the description says "faster".
            New("Car Keys Were In Hand", "Reload faster. Empty mags reveal the keys (instant refill).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Reload(0.82).OnEmpty(0.3, Do.Refill, Do.Say("they were in my hand")).Cd(4);

            // Dmg(0.95) is one of only two Dmg values below 1 in this method; the other is
            // Dmg(0.9) on the mother-in-law card.
            New("Parallel Parking", "Bullets take several tries: bounce, stutter, eventually park.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Bounces(4).Dmg(0.95).Stutter(0.3, 0.12);

            New("Check Engine Light", "On since 2019. Fast. Every 15s, 30% chance the engine explodes.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Move(1.2).Every(15, 0.3, Do.Nova(30, 6), Do.HurtSelf(10, false)).Note("On", "Warning", false);

            New("Duct Tape Fix", "Below 50% HP, patch yourself up. Hits tape the target (slow).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLow(0.5, Do.Heal(35)).OnHit(0.2, Do.SlowT(0.7, 2)).Cd(2);

            // Drag(-0.3) is the only negative fractional argument in this method. Negative whole
            // numbers appear only in Ammo and FoeAmmo.
            New("WD-40", "If it doesn't move and should: speed up, slick bullets.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Move(1.14).Reload(0.9).Drag(-0.3);

            New("Fridge Light Mystery", "Does it turn off? Every 10s a small heal and a cold puddle.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(10, Do.Heal(18), Do.Puddle(0.3, 0, 3, 3, Shapes.Ice));

            New("Weird Basement Door", "Every 18s you are elsewhere. Something follows you out (black hole).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(18, Do.BlackHole(25, 6, 2), Do.Hop(17)).Hp(1.25);

            // The f suffixes make Tint's arguments float literals, unlike the double literals used
            // everywhere else in this method.
            New("Mysterious Stain", "It's growing. Hits leave a spreading stain that slows.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Tint(0.4f, 0.3f, 0.1f).OnHit(0.3, Do.Puddle(0.4, 3, 3, 4, Shapes.Toxic)).Cd(2);

            // Foe and own multipliers are set side by side: FoeDmg and FoeMove at 0.85, and the
            // owner's Dmg and Move at 0.9, matching "Yours too".
            New("Mother-In-Law Visit", "All enemy stats suffer. Yours too. Every 20s, passive-aggressive Hex.",
                CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .FoeDmg(0.85).FoeMove(0.85).Dmg(0.9).Move(0.9).Every(20, Do.Silence(1, 99));

            New("Divorced Dad Energy", "Only sees you on weekends. Big damage. Every 15s he takes the kids.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Dmg(1.5).Rate(1.2).Every(15, Do.Swap, Do.Say("see you saturday"));

            // OnDeath, like OnStart and OnKill, takes effects with no chance and no Cd in this
            // method.
            New("Dad Went For Milk", "On death, he leaves forever. One big pop, and a turret in his chair.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnDeath(Do.Nova(55, 10), Do.Turret(12, 8), Do.Say("be right back"));

            New("Dad Joke", "Every 22s a groan-worthy joke: everyone is slowed by the cringe.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(22, Do.Frost(0.6, 99), Do.SayAny("hi hungry, I'm dad", "why did the bullet cross the map", "that's my boy"));

            New("Baby On Board", "Enemies should slow down. Hits remind them (slow).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .FoeMove(0.97).Hp(1.17).OnHit(0.2, Do.SlowT(0.8, 2)).Cd(2);

            New("Toddler Tantrum", "Below 50% HP: everyone pushed, screamed at, and the floor burns.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.5, Do.Push(42, 12), Do.Aura(12, 6, 4), Do.Say("NOOOOOO"));

            New("Teenager Sigh", "Every 16s, a massive exhale: push and silence everyone nearby.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(16, Do.Push(15, 15), Do.Silence(0.6, 15), Do.Say("*sigh*")).Rate(0.88);

            New("Grandma Wallet Photos", "Every 30s: everyone is stunned looking at photos. For a while.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(30, Do.Stun(1.4, 14), Do.Say("this is little Timmy"));

            New("Neighbor's Wifi", "Slightly stolen speed. Every 10s, steal some more.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Move(1.1).Every(10, Do.Steal(1.2, 4));

            New("Package Stolen", "Enemies lose ammo. Every 12s you steal their HP package.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeAmmo(-2).Every(12, Do.Leech(12));

            // Reload(0.7) is the lowest Reload value here, matching "arrive quickly", while
            // Ammo(-1) lowers the owner's count.
            New("Amazon Next Day", "Reloads arrive quickly. Each reload delivers a drone strike.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Reload(0.7).Ammo(-1).OnReload(Do.Meteor(25, 3)).Cd(3);

            New("Assembly Required", "Each battle starts with the manual (0.7s stun), then a free turret.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnStart(Do.StunSelf(0.7), Do.Turret(10, 10)).Hp(1.3).Dmg(1.1);

            New("Sink Full Of Dishes", "Every 11s a slap to morale. Plates fly at the nearest enemy.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(11, Do.HurtSelf(3, false), Do.Airstrike(3, 15)).Regen(3).Dmg(1.15);

            New("Laundry Chair", "The chair holds everything. +HP. Block: clothes avalanche (stun).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.22).OnBlock(Do.Stun(0.3, 6)).Cd(3);

            New("Shower Thoughts", "Every 21s, an epiphany: reload faster, and a 4s damage boost.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(21, Do.BuffDmg(1.4, 4), Do.SayAny("your stomach thinks all potatoes are mashed", "nothing is on fire, fire is on things")).Reload(0.9);

            New("Lost Sock Odyssey", "Bullets vanish through portals and come back from orbit.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Portals(2).Orbit(300, 0.8).Rate(1.05);

            New("Bad Haircut", "Bigger head. Every 10s everyone stares (stunned).",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Size(1.18).Dmg(1.18).Every(10, Do.Stun(0.3, 10), Do.Say("did you get a haircut?"));

            New("Ironing Board Ambush", "Landings have a 30% chance to smack and stun the nearest.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLand(0.3, Do.Freeze(0.5), Do.Stun(0.3, 8)).Cd(2);

            // Combo bundles the self-hurt of 35 and the Zap into one argument. OneOf therefore
            // sees exactly two alternatives, matching the description's heal-or-shock choice.
            New("Toaster Bath", "Every 20s: heal 50%, or a 35 HP electric shock to everyone.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(20, Do.OneOf(Do.HealPct(0.5), Do.Combo(Do.HurtSelf(35, false), Do.Zap(40, 4))));

            New("Coupon Clipper", "30% of reloads are free: refill and a little heal. 30% off.",
                CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnReload(0.3, Do.Refill, Do.Heal(5));

            // Ammo(10) is the largest Ammo change, and Move(0.75) is the lowest Move multiplier,
            // in this method.
            New("Hoarder House", "So much stuff. HP and ammo way up. Every 10s junk falls on people.",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.5).Ammo(10).Move(0.75).Every(10, Do.Rain(3, 15));

            // OnKill receives HealPct(0.3), a fraction, where Heal takes whole numbers such as 8,
            // 18 and 35. Ammo(-2) matches "Ammo gone".
            New("Marie Kondo'd", "No joy here. Ammo gone. Kills spark joy (heal + fireworks).",
                CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Ammo(-2).Dmg(1.5).Reload(0.8).OnKill(Do.HealPct(0.3), Do.Fireworks(5, 8));
        }
    }
}
