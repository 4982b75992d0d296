/*
 * Registers weapon modifiers for the catalog: Guns and HeavyWeapons each run a flat list of
 * statements, and every statement calls New with a display name, a description, a rarity and a
 * theme color, then chains builder calls onto the entry it returns. The chained calls either
 * adjust numbers such as damage or ammo, set bullet behaviours, or attach Do actions to a trigger
 * such as hit, kill, reload, empty magazine, shooting, blocking, landing or a timer, and Cd often
 * follows a trigger call. The value of each statement is discarded, so an entry lasts only through
 * what New or the chained calls store. Rarity and Col are aliases that shorten the enum values
 * passed to New, and both methods are private, so only Catalog code can run them.
 */
using UnityEngine;
using static CardInfoStat;
using Rarity = CardInfo.Rarity;
using Col = CardThemeColor.CardThemeColorType;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        // ==================== GUNS MODIFIERS ====================
        private static void Guns()
        {
            // Rate takes values on both sides of 1. Descriptions that promise faster firing pair
            // with values under 1, such as Minigun Energy at 0.3 or Spray And Pray at 0.6. Slow
            // ones pair with values over 1, such as Big Iron at 1.25 or Bolt Action at 1.3.
            New("Pew Pew", "Small gun noises. Every 10th-ish shot crackles with static.", Rarity.Common, Col.FirepowerYellow)
                .Rate(0.85).OnHit(0.12, Do.Zap(15, 1)).Cd(1);
            New("Big Iron", "On your hip. Slow to draw, and every hit stuns like a verdict.", Rarity.Uncommon, Col.FirepowerYellow)
                .Dmg(1.6).Rate(1.25).OnHit(0.35, Do.Freeze(0.4)).Cd(1.5);
            // Ammo takes signed whole numbers, from -3 in One In The Chamber to 15 in Drum Mag, so
            // it reads as an offset to magazine size rather than a factor. Homing takes a single
            // strength, from 90 to 260 across both lists.
            New("Nerf This", "Foam darts that home in like they're angry about it.", Rarity.Common, Col.MagicPink)
                .Rate(0.5).Dmg(0.55).Ammo(4).Homing(160);
            // BSize also accepts negatives (-0.1, -0.15) alongside values from 0.5 to 2.5, so like
            // Ammo it reads as a signed adjustment. Speed stays positive throughout, from 0.6 to
            // 3.
            New("Marshmallow Rounds", "Soft, slow, toasted: hits set them gently on fire.", Rarity.Common, Col.MagicPink)
                .BSize(0.5).Speed(0.7).OnHit(0.4, Do.Burn(8, 3)).Cd(1);
            // Rockets takes two numbers: the first runs from 15 to 60 and the second from 2.5 to 6
            // across entries. Descriptions of bigger blasts, such as Wrecking Ball at 60 and 6,
            // carry the larger pair.
            New("Bowling Ball", "Huge bullet. Strikes explode and scatter the pins.", Rarity.Uncommon, Col.NatureBrown)
                .BSize(1.2).Dmg(1.4).Speed(0.6).BGrav(1.5).Rockets(30, 5);
            // The 0.15 passed to OnHit matches the 15% chance in the description, and Spray And
            // Pray's 0.1 matches its 10%. So the leading number of the two-argument OnHit form is
            // a per-hit chance.
            New("BB Gun", "You'll shoot your eye out. Hits have a 15% chance to Hex.", Rarity.Common, Col.TechWhite)
                .Rate(0.55).Dmg(0.5).BSize(-0.1).Ammo(3).OnHit(0.15, Do.Hex(0.7)).Cd(2);
            // Bullets(5) is described as six pellets, as Bullets(4) is five bombs in Carpet Bomber
            // and Bullets(7) is eight pellets in Boomstick, so the argument counts bullets added
            // to one. No OnKill call in either list is followed by Cd.
            New("Shotgun Wedding", "Six pellets. Kills throw a confetti reception.", Rarity.Uncommon, Col.DestructiveRed)
                .Bullets(5).Spread(0.25).Dmg(0.45).Rate(1.5).OnKill(Do.Fireworks(8, 15));
            // OnHit also has a form with no chance argument, used here and in Executioner and
            // Percent Based Justice. Accel always gets two positive numbers, with the first
            // ranging from 1.5 to 4 across the list.
            New("Sniper's Regret", "Giant accelerating shot. Hits mark the target for 50% more damage.", Rarity.Rare, Col.ColdBlue)
                .Dmg(2.3).Ammo(-2).Reload(1.4).Accel(3, 3).OnHit(Do.MarkT(0.5, 4));
            New("Minigun Energy", "Fire rate goes brrr. Bullets wobble from the vibration.", Rarity.Rare, Col.FirepowerYellow)
                .Rate(0.3).Dmg(0.55).Ammo(10).Wavy(10, 25);
            // Do.RearmBlock is written without parentheses, so it is a field, property or method
            // group rather than the result of a factory call like Do.Turret(8, 4). Dmg after Cd
            // shows that stat calls may also follow a trigger.
            New("Money Printer", "Brrr. Every reload prints a turret and resets your block.", Rarity.Rare, Col.FirepowerYellow)
                .Rate(0.55).OnReload(Do.RearmBlock, Do.Turret(8, 4)).Cd(4).Dmg(0.8);
            New("Boomerang Mode", "Bullets fly out and come back for a second helping.", Rarity.Uncommon, Col.NatureBrown)
                .Boomerang(0.5).Bounces(1).Dmg(1.1);
            // Bounces takes whole numbers from 1 to 5, and BounceSpeed sits beside the largest.
            // Zap's second number grows from 1 here to 2 in Triple Threat and 3 in Hive Mind,
            // while the first stays at 12 in all three.
            New("Pinball Wizard", "Bullets bounce, speed up, and zap whatever they touch.", Rarity.Rare, Col.MagicPink)
                .Bounces(5).BounceSpeed(1.2).Dmg(0.85).OnHit(0.3, Do.Zap(12, 1)).Cd(1);
            // SayAny is given three strings here, and Say is given a single one in Holy Hand
            // Grenade and Tactical Nuke. Both feed only kill or shoot triggers.
            New("Trick Shot", "Bounces home in. Kills make you say something smug.", Rarity.Rare, Col.FirepowerYellow)
                .SmartBounces(2).Bounces(2).OnKill(Do.SayAny("nothing personnel", "get 360'd", "too easy"));
            // Phase takes no arguments, like AutoReload, NoAuto and Unblockable. Every takes an
            // interval and then one or more actions, and its descriptions elsewhere state that
            // interval in seconds (5s, 6s, 12s, 15s, 3s).
            New("Wall Hacks", "Bullets phase through walls and the enemy is always marked. Reported.", Rarity.Rare, Col.TechWhite)
                .Phase().Dmg(0.85).Every(4, Do.MarkT(0.2, 4));
            New("Warp Bullets", "Bullets wrap around portals and stutter between dimensions.", Rarity.Uncommon, Col.EvilPurple)
                .Portals(1).Speed(1.1).Stutter(0.3, 0.12);
            // Spiral takes a large first number (700 here, 250 in Bazooka Joe) and a small second
            // one. RandomBounces is a separate call from Bounces and SmartBounces.
            New("Blender Mode", "Bullets spin in tight spirals and bounce at random. Puree.", Rarity.Uncommon, Col.EvilPurple)
                .Spiral(700, 0.8).RandomBounces(4).Dmg(0.85);
            // BGrav ranges from 0.05 in Zero-G Rounds, described as ignoring gravity, to 3 here,
            // described as heavy. So values below 1 weaken bullet gravity and values above 1
            // strengthen it.
            New("Gravity Rounds", "Heavy bullets. Hits open a tiny black hole.", Rarity.Uncommon, Col.NatureBrown)
                .BGrav(3).Dmg(1.25).VoidRounds(30, 5);
            New("Zero-G Rounds", "Bullets ignore gravity and orbit for a moment before leaving.", Rarity.Common, Col.ColdBlue)
                .BGrav(0.05).Orbit(360, 0.9).Speed(1.15);
            // Speed(3) is the highest speed in either list, paired with Ammo(-1) and Reload(1.3).
            // OnShoot carries two actions, Laser and Shake, in one call ahead of Cd(0.6).
            New("Railgun", "Very fast, very straight. Every shot also fires a laser.", Rarity.Rare, Col.ColdBlue)
                .Speed(3).Dmg(1.3).Reload(1.3).Ammo(-1).OnShoot(Do.Laser(25), Do.Shake(25)).Cd(0.6);
            // Stutter is set directly on the entry with two fractions, not through a trigger or a
            // Do action. Dmg above 1 offsets Speed below 1.
            New("Lazy Bullets", "They stop for naps mid-flight, then hit really hard.", Rarity.Common, Col.PoisonGreen)
                .Stutter(0.4, 0.3).Dmg(1.45).Speed(0.8);
            // OnHit without a chance is still followed by Cd(1), so a cooldown may follow either
            // form of the trigger.
            New("Espresso Shot", "Bullets accelerate. Hits give you a jittery speed boost.", Rarity.Common, Col.NatureBrown)
                .Accel(3, 2.5).OnHit(Do.BuffMove(1.2, 1.5)).Cd(1);
            // Spread takes signed values from -0.2 to 0.45. Descriptions of accuracy, here and in
            // Laser Pointer, carry negatives, while wild or shotgun entries carry positives.
            New("Decaf", "Calm, accurate, and hits make them drowsy and slow.", Rarity.Common, Col.NatureBrown)
                .Spread(-0.1).Dmg(1.15).OnHit(0.4, Do.SlowT(0.75, 2)).Cd(2);
            // The per-hit chance and Cd stack. With a 0.1 chance the thunder rolls rarely, and
            // Cd(2) spaces it further, in seconds going by the Airstrike Beacon text.
            New("Spray And Pray", "Wild spread, big mag. Prayer: 10% of hits call down holy thunder.", Rarity.Common, Col.TechWhite)
                .Rate(0.6).Spread(0.3).Ammo(5).OnHit(0.1, Do.Thunder(30)).Cd(2);
            // OnBlock is the only trigger tied to blocking in either list. Laser's single number
            // runs from 22 to 120 across entries.
            New("Laser Pointer", "Block fires a real laser. The cat is not happy about it.", Rarity.Uncommon, Col.DestructiveRed)
                .Spread(-0.2).Speed(1.4).OnBlock(Do.Laser(40)).Cd(3);
            // Descriptions put LaunchT on the hit target, while Launch in Ammo Goblin and Rocket
            // Jump moves the shooter. The trailing T recurs on target-side effects such as MarkT,
            // SlowT and WeakenT.
            New("Thicc Bullets", "Wide rounds. Hits knock the target up into the air.", Rarity.Common, Col.DestructiveRed)
                .BSize(0.6).Dmg(1.1).OnHit(0.3, Do.LaunchT(22)).Cd(1.5);
            New("Tiny Bullets", "Hard to see. Zigzag like a fly. Easy to underestimate.", Rarity.Common, Col.TechWhite)
                .BSize(-0.15).Speed(1.4).Rate(0.85).Zigzag(0.12);
            // Bursts(1) is described as two bursts and Bursts(2) in Triple Threat as three, so the
            // argument counts bursts added to one.
            New("Double Tap", "Two bursts per pull. Second hit in a row bleeds them.", Rarity.Uncommon, Col.FirepowerYellow)
                .Bursts(1).Dmg(0.7).OnHit(0.3, Do.Bleed(8, 3)).Cd(1);
            New("Triple Threat", "Three bursts. Every hit has a chance to chain lightning.", Rarity.Uncommon, Col.DestructiveRed)
                .Bursts(2).Dmg(0.55).Reload(1.2).OnHit(0.2, Do.Zap(12, 2)).Cd(1);
            New("Burst Fire Blues", "Bursts with sadness. Hits make the target blue (frozen).", Rarity.Common, Col.ColdBlue)
                .Bursts(1).Rate(1.2).Dmg(0.8).OnHit(0.2, Do.Freeze(0.5)).Cd(2);
            // OnEmpty is described as running when the magazine runs dry, here and in Six Shooter
            // and Ammo Goblin. Cd(5) is the longest cooldown in the lists, shared only with Drum
            // Mag.
            New("Extended Mag", "More bullets. Running dry drops a mine as a tip.", Rarity.Common, Col.FirepowerYellow)
                .Ammo(5).OnEmpty(Do.Mine(30, 4)).Cd(5);
            New("Drum Mag", "Too many bullets. Reloads spin out a saw blade ring.", Rarity.Uncommon, Col.FirepowerYellow)
                .Ammo(15).Reload(1.5).OnReload(Do.SawBlades(3, 12, 3)).Cd(5);
            New("Six Shooter", "Six rounds. Empty mag fans the hammer: lightning to the nearest foe.", Rarity.Uncommon, Col.NatureBrown)
                .Ammo(3).Dmg(1.1).OnEmpty(Do.Zap(30, 2)).Cd(3);
            // Reload(0.15) is the smallest reload value, matching "instant reload". Values above 1
            // go with weapons described as slow.
            New("One In The Chamber", "One shot, instant reload, and it homes in. Make it count.", Rarity.Rare, Col.DestructiveRed)
                .Ammo(-3).Reload(0.15).Dmg(2.1).Homing(160);
            // Reload(0.5) matches "Lightning reloads", so values under 1 shorten reloads.
            // Laser(22) is the weakest laser in either list.
            New("Quickdraw", "Lightning reloads. Each reload fires a laser out of spite.", Rarity.Uncommon, Col.TechWhite)
                .Reload(0.5).Dmg(0.9).OnReload(Do.Laser(22)).Cd(2.5);
            New("Auto Loader", "Reloads itself. Reloading builds a short healing field.", Rarity.Uncommon, Col.TechWhite)
                .AutoReload().Reload(0.9).OnReload(Do.Mend(8, 2)).Cd(4);
            // NoAuto appears on Bolt Action, Pocket Nuke and Death Ray, and each of their
            // descriptions says semi-auto.
            New("Bolt Action", "Semi-auto. Massive hits that knock them flat and stun.", Rarity.Uncommon, Col.NatureBrown)
                .NoAuto().Dmg(1.9).Rate(1.3).OnHit(Do.Freeze(0.35)).Cd(1);
            // Poison(8, 4) against "4 seconds" puts the duration second. Burn and Bleed take two
            // numbers in the same shape.
            New("Poison Darts", "Hits poison the target for 4 seconds. Smells awful.", Rarity.Uncommon, Col.PoisonGreen)
                .OnHit(Do.Poison(8, 4)).Cd(1).Dmg(0.95).Tint(0.2f, 1f, 0.2f);
            // Two OnHit calls chain on one entry: Chill on every hit with no chance, then Freeze
            // at 0.12. A single Cd(2) follows the second call.
            New("Freeze Ray", "Hits stack chill on the target. Enough chill and they're ice.", Rarity.Uncommon, Col.ColdBlue)
                .OnHit(Do.Chill(0.35)).OnHit(0.12, Do.Freeze(0.8)).Cd(2).Dmg(0.8).Tint(0.4f, 0.8f, 1f);
            // Leech and Bleed share one OnHit call with one 0.5 chance. Life(0.2) is a separate
            // stat call placed after the trigger and its Cd.
            New("Vampire Rounds", "Bloodsucking bullets. Hits leech and bleed.", Rarity.Uncommon, Col.EvilPurple)
                .OnHit(0.5, Do.Leech(6), Do.Bleed(5, 2)).Cd(0.6).Life(0.2).Tint(0.6f, 0f, 0f);
            // Execute's argument equals the HP threshold in the description: 0.15 for 15% here,
            // and 0.2 for 20% in Executioner. PctDmg(0.08) is also a fraction, described as a
            // slice of max HP.
            New("Percent Based Justice", "Hits deal a slice of max HP. Below 15%? Executed.", Rarity.Rare, Col.EvilPurple)
                .PctDmg(0.08).Dmg(0.8).OnHit(Do.Execute(0.15));
            New("Executioner", "Hits execute anyone below 20% HP. A big red line from the sky.", Rarity.Rare, Col.DestructiveRed)
                .OnHit(Do.Execute(0.2)).Dmg(1.05);
            New("Unblockable Rage", "Bullets ignore block. Every hit sets them on fire. Rage.", Rarity.Rare, Col.DestructiveRed)
                .Unblockable().Reload(1.5).Dmg(0.8).OnHit(Do.Burn(8, 2)).Cd(1);
            // Falloff below 1 is described as hurting more up close, and 1.7 in Long Range Lover
            // as hitting harder farther out, so 1 sits between the two.
            New("Sneaky Bullets", "Wavy bullets that hurt more up close. Sneaky sneaky.", Rarity.Common, Col.EvilPurple)
                .Wavy(20, 9).Falloff(0.75).Dmg(1.4);
            New("Long Range Lover", "Accelerating bullets that hit harder the farther they go.", Rarity.Uncommon, Col.ColdBlue)
                .Accel(2.5, 3).Falloff(1.7).Dmg(0.85);
            // Fuse only takes values under 1, from 0.45 to 0.6, and every entry that uses it also
            // explodes or leaves napalm.
            New("Fuse Bullets", "Short-lived bullets. Every hit has a 50% chance to blow up.", Rarity.Common, Col.DestructiveRed)
                .Fuse(0.5).Dmg(1.5).Speed(1.3).Rockets(22, 3.5);
            // Drag is signed: 3 here is described as heavy drag, and -0.5 in Greased Bullets as
            // sliding through the air. Puddle takes five arguments, the last passed as null.
            New("Sticky Bullets", "Heavy drag. Hits glue them in a slowing puddle.", Rarity.Common, Col.PoisonGreen)
                .Drag(3).Dmg(1.3).OnHit(0.4, Do.Puddle(0.5, 0, 3, 3, null)).Cd(2);
            New("Greased Bullets", "Slick bullets slide through the air and slow whoever they hit.", Rarity.Common, Col.FirepowerYellow)
                .Drag(-0.5).Speed(1.35).OnHit(0.4, Do.Chill(0.3)).Cd(1);
            // Tint takes three float literals, each between 0 and 1 in every call, and may sit
            // anywhere in the chain.
            New("Hello Kitty Tracer", "Pink homing bullets. Kills throw pink fireworks.", Rarity.Common, Col.MagicPink)
                .Tint(1f, 0.3f, 0.8f).Homing(90).OnKill(Do.Fireworks(6, 10));
            // OnShoot also has a chance form (0.12 here, 0.1 in Holy Hand Grenade). HurtSelf's
            // second argument is a bool.
            New("Cursed Ammo", "Shots sometimes bite back. Hits always curse their damage.", Rarity.Uncommon, Col.EvilPurple)
                .Dmg(1.4).OnShoot(0.12, Do.HurtSelf(6, false)).OnHit(0.4, Do.WeakenT(0.75, 3)).Cd(2);
            // OnEmpty carries three actions here. Leech(10) matches "steal 10 HP" and AirJump(1)
            // matches "refill a jump".
            New("Ammo Goblin", "Empty mags make you hop, refill a jump, and steal 10 HP.", Rarity.Common, Col.PoisonGreen)
                .OnEmpty(Do.Launch(25), Do.AirJump(1), Do.Leech(10)).Cd(2).Ammo(2);
        }

        // ==================== HEAVY WEAPONS MODIFIERS ====================
        private static void HeavyWeapons()
        {
            // The heavy list reuses the gun builder calls and adds area payloads such as Cluster,
            // Sticky, Nuke, Napalm, Toxic, Cryo, Shock, Smiting, VoidRounds, TurretRounds and
            // MineLayer, and each one is given two numbers.
            New("Rocket Launcher", "Every bullet is a rocket. Walls, floors, faces: everything explodes.", Rarity.Rare, Col.DestructiveRed)
                .Rockets(40, 5).Dmg(1.3).Ammo(-1).Speed(0.9).Tint(1f, 0.4f, 0.1f);
            // Bounces(1) together with Rockets fits the description of bouncing once, then blowing
            // up.
            New("Grenade Launcher", "Lobbed bombs that bounce once, then blow up wherever they land.", Rarity.Rare, Col.NatureBrown)
                .Rockets(45, 5.5).BGrav(2.5).Speed(0.7).Bounces(1).Dmg(1.2);
            New("Cluster Launcher", "Each shot explodes, then six more bombs go off around it.", Rarity.Rare, Col.DestructiveRed)
                .Cluster(28, 3.2).Dmg(1.1).Reload(1.15);
            New("Sticky Launcher", "Bombs stick where they land and detonate a second later. Huge.", Rarity.Rare, Col.EvilPurple)
                .Sticky(60, 5).Dmg(1.1).Speed(0.85);
            // Nuke(120, 10) is the largest pair among the area payloads. It is offset by NoAuto,
            // Ammo(-2), Reload(1.5) and Speed(0.7).
            New("Pocket Nuke", "Semi-auto. Every shot is a mini-nuke with a fallout cloud. Run.", Rarity.Rare, Col.FirepowerYellow)
                .Nuke(120, 10).NoAuto().Ammo(-2).Reload(1.5).Speed(0.7);
            New("Bazooka Joe", "Comic-strip rockets: they spiral, then explode with gusto.", Rarity.Uncommon, Col.MagicPink)
                .Rockets(30, 4).Spiral(250, 1.5).Dmg(1.1);
            New("Firework Launcher", "Rockets that arc, explode, and throw celebratory fireworks.", Rarity.Uncommon, Col.MagicPink)
                .Rockets(25, 4).BGrav(1.5).OnHit(Do.Fireworks(5, 12)).Cd(1).Dmg(1.1);
            // Airstrike(3, 30) here and Airstrike(5, 30) for the five-bomb strike in Airstrike
            // Beacon put the bomb count first.
            New("Mortar Strike", "Shots fly high and come down as artillery. Lands an airstrike too.", Rarity.Rare, Col.NatureBrown)
                .Rockets(35, 5).BGrav(3).Speed(1.3).OnHit(Do.Airstrike(3, 30)).Cd(2);
            New("Seeker Missiles", "Homing rockets that hunt the nearest enemy and explode.", Rarity.Rare, Col.DestructiveRed)
                .Homing(240).Rockets(32, 4).Accel(1.5, 2).Dmg(1.15);
            New("Carpet Bomber", "Five bombs per shot. The floor is no longer a floor.", Rarity.Rare, Col.DestructiveRed)
                .Bullets(4).Spread(0.3).Rockets(20, 3.5).BGrav(2.0).Dmg(0.8);
            // Rate(0.5) with Dmg(0.5) trades damage per bullet for faster fire across three extra
            // bullets.
            New("Inferno Thrower", "Short, wide, fast. Every shot leaves napalm. Everything burns.", Rarity.Rare, Col.DestructiveRed)
                .Napalm(24, 3.5).Bullets(3).Spread(0.35).Fuse(0.45).Rate(0.5).Dmg(0.5);
            New("Napalm Rifle", "Bullets splash burning napalm wherever they land.", Rarity.Uncommon, Col.DestructiveRed)
                .Napalm(18, 3.5).Dmg(1.15).Tint(1f, 0.5f, 0f);
            New("Acid Sprayer", "Toxic rounds that leave a choking, slowing cloud on impact.", Rarity.Uncommon, Col.PoisonGreen)
                .Toxic(16, 4.5).Bullets(2).Spread(0.2).Dmg(0.8);
            // Cryo gets a fraction first (0.3 to 0.8) and a second value from 2.5 to 4. OnHit adds
            // Boom on top of the cryo impact.
            New("Freeze Cannon", "Cryo rounds freeze everything near the impact. Then shatter (hit).", Rarity.Rare, Col.ColdBlue)
                .Cryo(0.8, 4).Dmg(1.3).Tint(0.5f, 0.9f, 1f).OnHit(Do.Boom(20, 3)).Cd(1);
            // Shock(25, 4) matches "up to four enemies", so the second number is the chain count.
            // Shock(12, 2) in The Everything Gun uses the same order.
            New("Tesla Coil", "Every bullet chains lightning to up to four enemies on impact.", Rarity.Rare, Col.FirepowerYellow)
                .Shock(25, 4).Dmg(1.1).Tint(0.6f, 0.8f, 1f);
            New("Storm Caller", "Bullets land as holy lightning. Every 6s, a thunderstorm.", Rarity.Rare, Col.FirepowerYellow)
                .Smiting(35, 3.5).Every(6, Do.Thunder(40));
            New("Black Hole Gun", "Every impact opens a black hole that sucks enemies in.", Rarity.Rare, Col.EvilPurple)
                .VoidRounds(45, 6).Dmg(1.1).Rate(1.2).Tint(0.4f, 0f, 0.8f);
            // Knock takes 3 here and 4 in Wrecking Ball, and both entries describe huge knockback.
            New("Gravity Hammer", "Huge bullet, huge knockback, impacts crater with a black hole.", Rarity.Rare, Col.EvilPurple)
                .BSize(1.0).Knock(3).VoidRounds(35, 5).Rockets(30, 4).Rate(1.3);
            New("Plasma Rifle", "Fast glowing bolts that explode and burn on contact.", Rarity.Rare, Col.MagicPink)
                .Rockets(22, 3.5).Speed(1.6).Rate(0.75).OnHit(Do.Burn(12, 3)).Cd(0.5).Tint(1f, 0.2f, 1f);
            // Bullets(5) gives the swarm six bullets, and Homing(260) is the strongest homing
            // value in either list.
            New("Bee Cannon", "Shoots a swarm of homing bees. Each impact releases a toxic cloud.", Rarity.Rare, Col.FirepowerYellow)
                .Bullets(5).Homing(260).Toxic(8, 3).Dmg(0.4).Wavy(20, 20);
            New("Sentry Gun", "Every bullet that lands builds a small turret. Yes, every bullet.", Rarity.Rare, Col.TechWhite)
                .TurretRounds(9, 3).Rate(1.25).Dmg(0.9);
            New("Mine Layer", "Every bullet leaves a mine where it lands. Map control: total.", Rarity.Rare, Col.DestructiveRed)
                .MineLayer(40, 4.5).Dmg(0.9);
            New("Drone Swarm", "Bullets orbit you, then home in, then build a turret.", Rarity.Rare, Col.TechWhite)
                .Orbit(400, 0.8).Homing(200).TurretRounds(7, 2.5).Dmg(0.8);
            // Every(5) matches "Every 5s". Orbital's single number is 70 here, 90 in Armageddon
            // Protocol and 150 in Tactical Nuke.
            New("Orbital Uplink", "Every 5s an orbital laser hits the nearest enemy. No questions.", Rarity.Rare, Col.ColdBlue)
                .Every(5, Do.Orbital(70)).Dmg(1.1);
            // "Cooldown 2s" in the description sits beside Cd(2), which shows that Cd is in
            // seconds.
            New("Airstrike Beacon", "Every hit calls in a five-bomb airstrike. Cooldown 2s.", Rarity.Rare, Col.DestructiveRed)
                .OnHit(Do.Airstrike(5, 30)).Cd(2).Dmg(1.1);
            New("Saw Launcher", "Every shot spins up saw blades around you. Permanent spin.", Rarity.Rare, Col.TechWhite)
                .OnShoot(Do.SawBlades(2, 18, 2.5)).Cd(1.2).Dmg(1.1);
            // Cd(0.35) allows at most about three lasers per second (1 / 0.35 ≈ 2.9).
            New("Laser Rifle", "Every shot also fires a piercing laser. Walls don't matter.", Rarity.Rare, Col.DestructiveRed)
                .OnShoot(Do.Laser(28)).Cd(0.35).Phase().Dmg(0.9);
            // One OnShoot call carries two lasers, 70 then 40, matching "Then another".
            New("Death Ray", "Semi-auto. Every pull fires a massive laser. Then another.", Rarity.Rare, Col.DestructiveRed)
                .NoAuto().OnShoot(Do.Laser(70), Do.Laser(40)).Cd(0.5).Rate(1.4);
            New("Railgun Prime", "Accelerating slugs through walls. Each one explodes on impact.", Rarity.Rare, Col.ColdBlue)
                .Accel(4, 4).Phase().Rockets(35, 3.5).Dmg(1.5).Ammo(-2);
            // Rain(6, 35, null) matches "six meteors", so Rain's first number counts meteors.
            New("Meteor Staff", "Every reload rains six meteors across the map.", Rarity.Rare, Col.DestructiveRed)
                .OnReload(Do.Rain(6, 35, null)).Reload(0.9);
            New("Boomstick", "Eight pellets. Every pellet explodes. Point blank is a crater.", Rarity.Rare, Col.DestructiveRed)
                .Bullets(7).Spread(0.45).Fuse(0.5).Rockets(15, 2.5).Dmg(0.6);
            New("Dragon's Breath", "Shotgun shells of fire: napalm everywhere they touch.", Rarity.Rare, Col.DestructiveRed)
                .Bullets(5).Spread(0.40).Napalm(14, 2.5).Fuse(0.6).Dmg(0.5);
            New("Chainsaw Gun", "Saw blades orbit you constantly. Shots bleed whatever they touch.", Rarity.Rare, Col.TechWhite)
                .Every(4, Do.SawBlades(4, 22, 4)).OnHit(Do.Bleed(10, 3)).Cd(0.5);
            // OnLand carries three actions, and Nova and Stun are both given 9 as their second
            // number. Grav, with no B, is a separate call from BGrav.
            New("Ground Pound Boots", "Landings detonate like a bomb and stun everyone nearby.", Rarity.Rare, Col.NatureBrown)
                .OnLand(Do.Nova(45, 9), Do.Stun(0.6, 9), Do.Shake(25)).Cd(1).Grav(1.4).Jumps(1);
            // Two triggers here each get their own Cd: 0.3 after OnShoot and 1 after OnLand. This
            // is the clearest sign that Cd pairs with the trigger just before it.
            New("Rocket Jump", "Every shot rockets you upward. Landings explode. Bullets too.", Rarity.Rare, Col.FirepowerYellow)
                .OnShoot(Do.Launch(15)).Cd(0.3).OnLand(Do.Nova(30, 6)).Cd(1).Rockets(20, 3);
            New("Gun That Shoots Bombs", "It's a gun. It shoots bombs. Cluster bombs. That leave mines.", Rarity.Rare, Col.DestructiveRed)
                .Cluster(22, 3).MineLayer(25, 3.5).Dmg(1.1);
            // Four behaviours stack with smaller numbers than their single-purpose entries:
            // Rockets 18 against 40, Cryo 0.3 against 0.8, and Shock 12 against 25.
            New("The Everything Gun", "Homing, exploding, freezing, shocking. Why choose.", Rarity.Rare, Col.MagicPink)
                .Homing(140).Rockets(18, 3).Cryo(0.3, 3).Shock(12, 2).Dmg(0.9);
            // Aura takes four arguments with null last, as in Puddle and Rain. Every(3) matches
            // "Every 3s".
            New("Microwave Cannon", "Every 3s, a cooking aura burns everything near you. Bullets reheat.", Rarity.Rare, Col.FirepowerYellow)
                .Every(3, Do.Aura(16, 7, 3, null)).Napalm(10, 2.5);
            New("Snowball Gatling", "Fast snowballs that freeze on impact. Winter has arrived.", Rarity.Rare, Col.ColdBlue)
                .Rate(0.4).Cryo(0.3, 2.5).Dmg(0.55).Ammo(8).Tint(1f, 1f, 1f);
            // OnShoot(0.1, ...) rolls the quote on about one shot in ten, spaced by Cd(3).
            New("Holy Hand Grenade", "Count to three. Lobbed grenades call down holy lightning and explode.", Rarity.Rare, Col.FirepowerYellow)
                .BGrav(2).Speed(0.8).Smiting(40, 4).Sticky(40, 4).OnShoot(0.1, Do.Say("one, two, FIVE")).Cd(3);
            // OnKill carries three actions with no Cd after them.
            New("Tactical Nuke", "Kills call in a tactical nuke on the next enemy. Killstreaks, baby.", Rarity.Rare, Col.FirepowerYellow)
                .OnKill(Do.Orbital(150), Do.Rain(6, 40, null), Do.Say("TACTICAL NUKE INCOMING")).Dmg(1.3);
            // Every(12) fires three actions together, matching "Every 12s".
            New("Gamma Ray Burst", "Every 12s a beam across the whole screen, aimed where you look.", Rarity.Rare, Col.EvilPurple)
                .Every(12, Do.Laser(120), Do.Laser(60), Do.Shake(40)).Dmg(1.1);
            New("Hive Mind", "Bullets home, poison, and each hit summons a swarm to the next foe.", Rarity.Rare, Col.FirepowerYellow)
                .Homing(180).OnHit(Do.Poison(8, 3), Do.Zap(12, 3)).Cd(0.5).Dmg(0.85);
            New("Ballistic Banana", "Bananas boomerang back and explode. Very slippery.", Rarity.Uncommon, Col.FirepowerYellow)
                .Boomerang(0.5).Rockets(25, 3.5).OnHit(Do.LaunchT(25)).Cd(1).Tint(1f, 0.95f, 0.2f);
            New("Pinata Cannon", "Every impact is a candy cluster bomb. Fireworks on kill.", Rarity.Uncommon, Col.MagicPink)
                .Cluster(16, 2.5).OnKill(Do.Fireworks(10, 15)).Dmg(1.05);
            New("Toilet Paper Launcher", "Bullets wave like streamers, wrap enemies (slow) and burst.", Rarity.Uncommon, Col.TechWhite)
                .Wavy(30, 10).Rockets(15, 3).OnHit(Do.SlowT(0.6, 2)).Cd(1);
            New("Shopping Cart Cannon", "Huge, slow, wobbly carts that explode and scatter the aisle.", Rarity.Uncommon, Col.NatureBrown)
                .BSize(1.3).Speed(0.6).Zigzag(0.3).Rockets(40, 5).Dmg(1.2);
            New("Garden Gnome Mortar", "Lobbed gnomes. On landing, a gnome mine waits for victims.", Rarity.Uncommon, Col.PoisonGreen)
                .BGrav(2.2).MineLayer(35, 4).Rockets(15, 3);
            // BSize(2.5) is the largest bullet size and Knock(4) the largest knockback in either
            // list.
            New("Wrecking Ball", "One enormous bullet. Massive knockback. Craters everything.", Rarity.Rare, Col.TechWhite)
                .Ammo(-3).BSize(2.5).Knock(4).Rockets(60, 6).Dmg(2.0).Speed(0.7);
            // Every(15) fires three actions at once, matching "Every 15s". Hp(1.2) is the only
            // health stat in either list.
            New("Armageddon Protocol", "Every 15s: meteor shower, airstrike, and an orbital laser.", Rarity.Rare, Col.DestructiveRed)
                .Every(15, Do.Rain(8, 35, null), Do.Airstrike(5, 30), Do.Orbital(90)).Hp(1.2);
        }
    }
}
