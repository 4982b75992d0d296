/*
 * Sets up the animal-themed cards of Catalog. Each New call takes a display name, a description, a
 * rarity and a theme colour, and the object it returns is shaped by a fluent chain of stat
 * multipliers, bullet modifiers and trigger hooks that carry Do actions. The short rarity and
 * colour constants are private, but because Catalog is partial, every part of the class can use
 * them. Animals throws away every return value, so its whole effect lies in what New and the
 * chained calls do, in the order written.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// These single-letter rarity aliases keep each New call on one line. They are compile-time
        /// constants, so every use compiles to the CardInfo.Rarity value itself.
        /// </summary>
        private const CardInfo.Rarity C = CardInfo.Rarity.Common;
        private const CardInfo.Rarity U = CardInfo.Rarity.Uncommon;
        private const CardInfo.Rarity R = CardInfo.Rarity.Rare;

        /// <summary>
        /// Three-letter aliases for the nine CardThemeColorType values passed as New's fourth
        /// argument. Each of the nine is used at least once below, and Blu only by Whale Fall.
        /// </summary>
        private const CardThemeColor.CardThemeColorType Red = CardThemeColor.CardThemeColorType.DestructiveRed;
        private const CardThemeColor.CardThemeColorType Yel = CardThemeColor.CardThemeColorType.FirepowerYellow;
        private const CardThemeColor.CardThemeColorType Blu = CardThemeColor.CardThemeColorType.DefensiveBlue;
        private const CardThemeColor.CardThemeColorType Wht = CardThemeColor.CardThemeColorType.TechWhite;
        private const CardThemeColor.CardThemeColorType Pur = CardThemeColor.CardThemeColorType.EvilPurple;
        private const CardThemeColor.CardThemeColorType Grn = CardThemeColor.CardThemeColorType.PoisonGreen;
        private const CardThemeColor.CardThemeColorType Brn = CardThemeColor.CardThemeColorType.NatureBrown;
        private const CardThemeColor.CardThemeColorType Cld = CardThemeColor.CardThemeColorType.ColdBlue;
        private const CardThemeColor.CardThemeColorType Pnk = CardThemeColor.CardThemeColorType.MagicPink;

        /// <summary>
        /// readonly fixes only the reference; the list itself stays mutable. Its initializer
        /// creates it empty.
        /// </summary>
        public static readonly List<CardDef> All = new List<CardDef>();

        /// <summary>
        /// Every statement here is an expression whose result is discarded, so the method works
        /// only through side effects. It takes no input and returns nothing, and a second call
        /// would repeat every New and every chained call.
        /// </summary>
        private static void Animals()
        {
            // A trigger such as OnBlock takes any number of Do actions in one call, three here.
            // Do.Say receives the word the description quotes, and Cd is chained after the
            // triggers, as in most entries.
            New("Angry Goose", "Block: HONK, chase them away, and bite the nearest one.", C, Wht)
                .OnBlock(Do.Push(32, 8), Do.Bleed(6, 3), Do.Say("HONK")).Cd(4);
            // Dmg(1.35) lines up with the description's "+35% damage" as 1 + 0.35. Other stat
            // calls use the same scale, with values under 1, such as Reload(0.65) below, on the
            // other side of 1.
            New("Peace Was Never An Option", "Goose rules. +35% damage. Hits steal their bread (speed).", U, Wht)
                .Dmg(1.35).OnHit(0.2, Do.Steal(1.25, 3)).Cd(3);
            // Every's first argument matches the interval the description names, 9 seconds here.
            // HurtSelf gets false as its second argument, as in Cocaine Bear.
            New("Possum In The Attic", "Every 9s something scratches you. And bites the nearest foe.", C, Brn)
                .Every(9, Do.HurtSelf(4, false), Do.Bleed(8, 3)).Hp(1.3);
            New("Raccoon Hands", "Tiny criminal hands. Fast reload, and hits pickpocket HP.", C, Brn)
                .Reload(0.65).Size(0.95).OnHit(0.2, Do.Leech(4)).Cd(1);
            // Heal(18) carries the "18 HP" the description promises for an empty magazine.
            New("Trash Panda", "Empty mag: rummage through the trash for 18 HP and a mine.", C, Brn)
                .OnEmpty(Do.Heal(18), Do.Mine(25, 3.5)).Cd(3);
            // OnHit(0.3, ...) matches the description's 30% chance, so the leading number of
            // OnHit, OnHurt and OnBlock is a fraction from 0 to 1. Entries that leave it out, such
            // as Bird Poop or Komodo Bite, use the form that takes actions only.
            New("Seagull Attack", "Hits have a 30% chance to swoop: yank them toward you.", C, Wht)
                .OnHit(0.3, Do.YankT(25), Do.Say("MINE")).Cd(2);
            New("Seagull Stole My Chips", "Enemy damage down. Every 10s, steal 10 HP from the nearest.", C, Wht)
                .FoeDmg(0.93).Every(10, Do.Leech(10));
            // Puddle gets five arguments here, ending in a Shapes value. Cocaine Bear and Alpaca
            // Spit pass a UnityEngine Color in that place, and Skunk In The Vents passes only
            // four, so Puddle accepts several argument lists.
            New("Bird Poop", "Bullets fall straight down. Splat: toxic puddle on impact.", C, Wht)
                .BGrav(5).Dmg(1.3).OnHit(Do.Puddle(0.3, 5, 3, 3, Shapes.Toxic)).Cd(1);
            New("Pigeon Mafia", "Enemies lose jump. Every 12s the family pays someone a visit.", U, Cld)
                .FoeJump(0.85).Every(12, Do.Airstrike(3, 20), Do.Say("you didn't see nothin"));
            New("Pigeon With One Foot", "Still out here. Regen, and landings are a little wobbly (hop).", C, Cld)
                .Regen(3).OnLand(0.3, Do.Hop(3)).Cd(2);
            New("Crow Remembers", "Get hit and the attacker is marked. The crows never forget.", U, Pur)
                .OnHurt(Do.MarkT(0.4, 8), Do.BuffDmg(1.3, 3)).Cd(3);
            // Tint takes float literals (f suffix), unlike the double literals used elsewhere. Its
            // three components here are 0.1, 0.1 and 0.15, and Killer Hornet passes 1, 0.85 and 0.
            New("Murder Of Crows", "Black bursts that home in on the nearest enemy.", R, Pur)
                .Bursts(2).Tint(0.1f, 0.1f, 0.15f).Dmg(0.6).Homing(150);
            // LaunchT(35) and YankT(-25) run in the same Every call. The negative YankT fits the
            // description's pushing away, as do Squid Ink's Dash(-30) and Duck Season's
            // Launch(-8).
            New("Cat Knocks Glass", "Every 8s, push the nearest thing off a ledge. For no reason.", C, Pnk)
                .Every(8, Do.LaunchT(35), Do.YankT(-25), Do.Say("*pushes*"));
            New("Cat Zoomies At 3AM", "Every 10s: wild speed, zigzag hops, chaos.", C, Pnk)
                .Every(10, Do.BuffMove(2.2, 1.5), Do.Hop(6)).Zigzag(0.2);
            New("If I Fits I Sits", "Small body. Huge satisfaction. Landings heal a little.", C, Pnk)
                .Size(0.75).Hp(1.05).OnLand(Do.Heal(5)).Cd(1);
            // FoeHp(0.92) expresses "Enemies lose 8% HP" as 1 - 0.08, and Leech(4) carries the "4
            // more" per hit.
            New("Tabby Tax", "Enemies lose 8% HP. Every hit taxes them 4 more for the cat.", U, Yel)
                .FoeHp(0.92).OnHit(0.3, Do.Leech(4)).Cd(1);
            New("Orange Cat One Brain Cell", "Fast. Doesn't know why. Bullets bounce and wander.", C, Yel)
                .Move(1.3).RandomBounces(2).Wavy(25, 6);
            New("Black Cat Crossing", "Bad luck: hits taken have a 20% chance to Hex the room.", U, Pur)
                .OnHurt(0.2, Do.Silence(1, 9), Do.Stun(0.4, 9)).Cd(3);
            // OnBlock is chained twice. One registration carries a 0.3 chance and RearmBlock, the
            // other has no chance and carries Bleed. RearmBlock, like Do.Shuffle in Emu War, has
            // no parentheses, so it is a member passed as a value, not a call made here.
            New("Dog Ate My Homework", "Blocks sometimes refund. Excuses. Also bites (bleed).", C, Brn)
                .OnBlock(0.3, Do.RearmBlock).OnBlock(Do.Bleed(5, 2)).Cd(2);
            New("Who's A Good Boy", "It's you. Kills make you wag: speed boost and heal.", C, Yel)
                .Move(1.15).Regen(2).OnKill(Do.BuffMove(1.5, 3), Do.Heal(20));
            New("Bad Dog", "Bullets bite and bleed. Reload suffers. BAD.", C, Red)
                .Dmg(1.2).Reload(1.15).OnHit(0.3, Do.Bleed(6, 3)).Cd(1);
            New("Chihuahua Fury", "Tiny. Trembling. Lethal. Bullets shake with rage.", U, Red)
                .Size(0.65).Dmg(1.35).Rate(0.85).Hp(0.6).Zigzag(0.06);
            New("Golden Retriever Energy", "Happy, big, not thinking. Bullets fetch: they come back.", C, Yel)
                .Hp(1.25).Jump(1.2).Boomerang(0.55);
            New("Corgi Butt", "Short legs, tall ambitions. Landings bounce enemies up.", C, Yel)
                .Size(0.85).Jump(1.3).OnLand(Do.Toss(15, 5)).Cd(1.5);
            New("Dachshund Long", "Dachshund very long. Bullets long: lasers on reload.", U, Brn)
                .Hp(1.35).Move(0.9).OnReload(Do.Laser(25)).Cd(3);
            New("Husky Argument", "Every 12s: AWOOOO. Pushes everyone away and silences them.", C, Cld)
                .Every(12, Do.Push(28, 10), Do.Silence(0.6, 10), Do.Say("AWOOOOOO"));
            New("Bee Movie Script", "Every 3s a sting poisons the nearest foe. According to all laws.", U, Yel)
                .Every(3, Do.Poison(3, 3));
            New("Killer Hornet", "Hits sting: poison and slow. They're the size of your thumb.", U, Yel)
                .OnHit(0.4, Do.Poison(6, 3), Do.Chill(0.25)).Cd(1).Tint(1f, 0.85f, 0f);
            // The split between many weak bullets and one multiplier recurs: five bullets at
            // Dmg(0.35) here, and seven at Dmg(0.3) in Octopus Eight Guns.
            New("Queen Bee", "A swarm of tiny homing bullets. You barely move.", R, Yel)
                .Bullets(5).Dmg(0.35).Move(0.85).Homing(200);
            New("Ant Strength", "Ten times your weight. Tiny body, huge knockback.", U, Brn)
                .Size(0.7).Dmg(1.3).Knock(2).Hp(0.75);
            New("Fire Ant Colony", "A burning aura of ants follows you. Constantly.", U, Red)
                .Every(5, Do.Aura(8, 5, 5));
            // Respawns(1) matches "Respawn once". OnRevive holds what the description says happens
            // on returning, as in Lobster Immortality.
            New("Cockroach Survivor", "Respawn once. Survives the nuke. Revives with a nova.", R, Brn)
                .Respawns(1).Regen(3).Dmg(0.85).OnRevive(Do.Nova(30, 8));
            // The value 99 appears as the range-like second argument where a description addresses
            // everyone, as in Rooster At 5AM, Baby Shark and Capybara Friend's HealFoes. Local
            // effects use smaller values such as 7 or 12.
            New("Giant Cockroach Flying", "Everyone screams. Enemies jump lower and shoot worse.", U, Brn)
                .FoeJump(0.9).FoeSpread(0.1).Every(15, Do.Silence(0.8, 99), Do.Say("AAAAAAA"));
            New("Mosquito At 3AM", "Every 5s a tiny whine and bite: leech from the nearest.", C, Grn)
                .Every(5, Do.Leech(5), Do.Frost(0.3, 12));
            New("Tick Bite", "Hits latch on: bleed for 5 seconds. You never notice.", C, Brn)
                .OnHit(0.3, Do.Bleed(4, 5)).Cd(1).Life(0.15);
            // Regen(14) is the largest Regen in Animals, with Axolotl's 11 next, and Move(0.65) is
            // set against it.
            New("Sloth Mode", "Slow, slow, slow. Huge regen. Bullets also nap mid-flight.", U, Brn)
                .Move(0.65).Regen(14).Stutter(0.5, 0.4);
            // Speed(0.4) is the slow start and Accel(4, 4) the speed-up the description describes.
            // Chicken Crossing Road uses Accel(2, 2).
            New("Snail Mail", "Bullets crawl, then accelerate like crazy. Delivered with interest.", C, Grn)
                .Speed(0.4).Accel(4, 4).Dmg(1.5);
            New("Turbo Snail", "Snail, but it's got a racing stripe. Leaves a slime trail.", C, Grn)
                .Move(1.18).Hp(1.05).Every(4, Do.Puddle(0.3, 0, 2.5, 3, Shapes.Heal));
            New("Tortoise Beats Hare", "Slow. Inexorable. Bullets ignore walls and slowly home.", R, Grn)
                .Move(0.75).Phase().Hp(1.3).Homing(70);
            // Every takes a three-part form here: interval 9, then 0.5 for the description's 50%
            // chance, then the actions.
            New("Hare Was Napping", "Fast and sleepy. Every 9s, 50% chance to nap. Snore heals.", C, Pnk)
                .Move(1.5).Every(9, 0.5, Do.StunSelf(0.5), Do.Heal(15));
            New("Rabbit Multiplication", "Bullets breed: every hit has a chance to chain to more rabbits.", U, Pnk)
                .Bullets(2).Dmg(0.65).OnHit(0.25, Do.Zap(10, 3)).Cd(1);
            New("Hedgehog Hug", "Hits taken fire spikes: everyone close bleeds.", C, Brn)
                .OnHurt(0.5, Do.Nova(15, 6), Do.Bleed(4, 3)).Cd(1.5);
            // Dash(40) and SawBlades(2, 12, 1.5) share one OnBlock. Lobster Immortality passes
            // SawBlades(2, 15, 6) to OnRevive instead.
            New("Armadillo Curl", "Block: curl into a ball and roll away with saws out.", U, Brn)
                .OnBlock(Do.Dash(40), Do.SawBlades(2, 12, 1.5)).Cd(3).Hp(1.1);
            New("Skunk In The Vents", "Every 6s, a stink cloud opens on the nearest enemy.", U, Grn)
                .Every(6, Do.Puddle(0.5, 6, 6, 3));
            New("Bear Hug", "Block pulls enemies in and crushes the nearest one.", U, Brn)
                .OnBlock(Do.Pull(38, 11), Do.Freeze(0.5), Do.Bleed(6, 2)).Cd(3).Hp(1.15);
            New("Bear Market", "Enemy damage down, your speed down. Hits weaken them further.", U, Brn)
                .FoeDmg(0.88).Move(0.92).OnHit(0.2, Do.WeakenT(0.8, 3)).Cd(3);
            New("Bull Market", "Charging and reckless. Block rams you forward.", U, Red)
                .Dmg(1.25).Move(1.12).OnBlock(Do.Dash(50), Do.Nova(15, 4)).Cd(2);
            // This chain spans three lines. Its one Every call holds both a self-hurt of 10 and a
            // white puddle, with 8 as the interval.
            New("Cocaine Bear", "Absolutely unhinged. Fast, strong, doomed, and leaves a trail.", R, Wht)
                .Dmg(1.6).Move(1.5).Rate(0.75)
                .Every(8, Do.HurtSelf(10, false), Do.Puddle(0.4, 0, 5, 3, Color.white));
            New("Grizzly Patience", "Stands up. Big HP. Big swing: hits launch them.", U, Brn)
                .Hp(1.7).Knock(1.5).Rate(1.2).OnHit(0.3, Do.LaunchT(30)).Cd(2);
            New("Drop Bear", "Landing on someone is a meteor. Australian fact.", U, Brn)
                .OnLand(Do.Nova(25, 7), Do.Stun(0.3, 7)).Cd(1.5);
            New("Honey Badger", "Doesn't care. Hits taken enrage it. Poison does nothing (regen).", R, Brn)
                .OnHurt(Do.BuffDmg(1.3, 2), Do.BuffRate(0.8, 2)).Regen(5).Hp(1.2);
            New("Emu War", "You will lose this. Enemies are faster, you hit harder, emus everywhere.", U, Brn)
                .FoeMove(1.08).Dmg(1.45).Every(15, Do.Shuffle, Do.Say("the emus have won"));
            New("Kangaroo Kickbox", "Block punts the nearest foe into orbit and stuns it.", U, Brn)
                .OnBlock(Do.Push(52, 7), Do.LaunchT(40), Do.Freeze(0.3)).Cd(3);
            // OneOf receives three buffs, each with 12 as its second argument, matching the "12s
            // buff". The description says one of them is chosen at random each battle.
            New("Platypus Confusion", "Mammal? Duck? Random 12s buff each battle. Hits poison (spurs).", U, Grn)
                .OnStart(Do.OneOf(Do.BuffJump(1.6, 12), Do.BuffMove(1.6, 12), Do.BuffDmg(1.5, 12)))
                .OnHit(0.15, Do.Poison(6, 3)).Cd(2);
            New("Duck Season", "Rabbit season! Shots push you down. Hits duck them (stun).", C, Yel)
                .OnShoot(Do.Launch(-8)).Dmg(1.15).OnHit(0.1, Do.Freeze(0.4)).Cd(2);
            New("Rubber Ducky Bath", "Bullets float and bob on the water. Squeak on hit.", C, Yel)
                .BGrav(0.05).Wavy(15, 7).Tint(1f, 0.9f, 0.1f).Dmg(1.05);
            New("Duck With A Knife", "No reason. Bigger bullets. Hits stab and bleed.", C, Yel)
                .BSize(0.4).Dmg(1.15).OnHit(0.35, Do.Bleed(7, 3)).Cd(1);
            New("Capybara Friend", "Every animal likes you. Every 8s a hot spring heals you.", C, Brn)
                .Every(8, Do.Mend(10, 4), Do.HealFoes(5, 99));
            New("Moo Deng Energy", "Small, wet, bitey and famous. Get hit: bite back.", U, Pnk)
                .Size(0.75).Dmg(1.2).OnHurt(0.4, Do.Bleed(8, 3), Do.Say("*bites*")).Cd(3);
            New("Cow Tipping", "Block flips the nearest enemy skyward and upside down.", U, Wht)
                .OnBlock(Do.Toss(38, 8), Do.LaunchT(30)).Cd(3);
            New("Spherical Cow", "Physicist's dream. Size up, gravity down. Bullets orbit.", U, Wht)
                .Size(1.4).Grav(0.5).Hp(1.2).Orbit(300, 1);
            New("Goat Screaming", "Every 15s: AAAAAA. Silences the area and stuns the nearest.", U, Wht)
                .Every(15, Do.Silence(1, 12), Do.Freeze(0.6), Do.Say("AAAAAAAAAAAA"));
            New("Fainting Goat", "Hits taken: 20% you faint. When you get up, a nova.", C, Wht)
                .Dmg(1.3).OnHurt(0.2, Do.StunSelf(0.6), Do.Nova(25, 6));
            New("Alpaca Spit", "Hits splatter: they're slowed and grossed out.", C, Wht)
                .OnHit(0.4, Do.SlowT(0.7, 2), Do.Puddle(0.3, 0, 2, 2, Color.white)).Cd(1.5).Dmg(1.1);
            New("Horse Girl Phase", "Fast, thinks about horses. Every 6s, a galloping dash.", C, Pnk)
                .Move(1.3).Jump(1.1).Every(6, Do.BuffMove(1.6, 2), Do.Say("*neigh*"));
            New("Horse With No Name", "Vast and nameless. Bullets drift across the desert.", C, Brn)
                .Dmg(1.15).Wavy(10, 4);
            New("Pig Flying", "Now it's happened. Low gravity and the bullets fly too.", U, Pnk)
                .Size(1.3).Grav(0.35).Hp(1.2).BGrav(0.1);
            New("Chicken Crossing Road", "Block dashes you across. Bullets never look back (accelerate).", C, Wht)
                .OnBlock(Do.Dash(45)).Accel(2, 2);
            // OnLow(0.25, ...) matches "Below 25% HP". Axolotl Regeneration uses OnLow(0.3) with
            // HealPct(0.5) for "Below 30%, regrow 50%".
            New("Headless Chicken", "Below 25% HP: run around, teleport, bullets go wild.", U, Red)
                .OnLow(0.25, Do.BuffMove(2.2, 5), Do.Hop(8), Do.BuffRate(0.6, 5)).RandomBounces(1);
            // OnStart takes the actions a description ties to the start of a battle, as in
            // Platypus Confusion.
            New("Rooster At 5AM", "Each battle starts with a scream: everyone stunned and shaken.", C, Red)
                .OnStart(Do.Shake(60), Do.Stun(0.6, 99), Do.Say("COCK-A-DOODLE-DOO")).Dmg(1.1);
            // Spread(-0.2) is negative where the description promises perfect accuracy, while
            // Octopus Eight Guns passes a positive 0.6.
            New("Owl Stare", "Perfect accuracy. Every 6s you stare: the nearest foe is marked.", C, Brn)
                .Spread(-0.2).BSize(0.2).Every(6, Do.MarkT(0.25, 3));
            New("Bat Sonar", "Bullets ignore walls and find their way home.", U, Pur)
                .Phase().Rate(1.25).Homing(100);
            New("Vampire Bat Diet", "Lifesteal. Hits drain. Only at night. It's always night.", U, Pur)
                .Life(0.3).OnHit(0.3, Do.Leech(5)).Cd(1);
            New("Snake In My Boot", "Hits poison. There's a snake in your boot. Jump higher.", C, Grn)
                .OnHit(0.3, Do.Poison(5, 3)).Cd(1).Jump(1.15);
            New("Rattlesnake Warning", "Get hit: rattle (+fire rate) and the attacker is poisoned.", C, Brn)
                .OnHurt(Do.BuffRate(0.75, 1.5), Do.Poison(6, 3)).Cd(2);
            New("Boa Constrictor Hug", "Every 7s, constrict the nearest enemy: yank, squeeze, freeze.", U, Grn)
                .Every(7, Do.YankT(40), Do.Freeze(0.5), Do.Bleed(6, 2));
            New("Danger Noodle", "Fast, long, feared. Bullets slither in a wave.", C, Grn)
                .Rate(0.8).Move(1.1).Wavy(30, 12);
            // Cd(0.5) is the smallest Cd in Animals. PctDmg(0.05) is the only PctDmg call here.
            New("Komodo Bite", "Every hit is a slow, inevitable doom. Poison stacks.", R, Grn)
                .PctDmg(0.05).OnHit(Do.Poison(5, 6)).Cd(0.5);
            // Jumps(2) matches "Two extra jumps". It is a separate call from Jump, which takes
            // multipliers such as 1.15.
            New("Gecko Feet", "Two extra jumps. Sticky, somehow. Landings stick foes nearby.", C, Grn)
                .Jumps(2).OnLand(Do.Frost(0.3, 5)).Cd(2);
            New("Frog Rain", "Every 6s, frogs fall from the sky all over the map.", U, Grn)
                .Every(6, Do.Rain(5, 10, Shapes.Toxic), Do.Toss(20, 10));
            New("Tree Frog Moisturized", "Hydrated. Flourishing. Every 8s, a moisturizing heal field.", C, Grn)
                .Regen(3).Move(1.08).Every(8, Do.Mend(8, 3));
            New("Axolotl Regeneration", "Regrows limbs. Huge regen. Below 30%, regrow 50% instantly.", R, Pnk)
                .Regen(11).Size(0.85).Dmg(0.85).OnLow(0.3, Do.HealPct(0.5));
            // Note gets two strings and true. Wombat Cube Poop passes the same first and third
            // arguments with different text.
            New("Shrimp Posture", "Shrimp. Better health. Every 20s a reminder to sit up.", C, Pnk)
                .Hp(1.15).Every(20, Do.Say("fix your posture"), Do.Heal(10)).Note("Yes", "Fix your back", true);
            New("Pistol Shrimp", "Real animal. Snap: every hit is a cavitation shockwave.", R, Red)
                .Dmg(1.7).Size(0.7).Hp(0.6).Rockets(25, 4);
            New("Crab Bucket", "Enemies are held back. Hits pull them back down into the bucket.", U, Red)
                .FoeMove(0.93).FoeJump(0.93).OnHit(0.2, Do.YankT(20)).Cd(2);
            New("Lobster Immortality", "Reportedly doesn't age. +1 respawn. Returns with claws (saws).", R, Red)
                .Respawns(1).Move(0.9).OnRevive(Do.SawBlades(2, 15, 6));
            New("Jellyfish Sting", "Blocks sting nearby foes, stun them, and poison the nearest.", U, Pnk)
                .OnBlock(Do.Nova(15, 7), Do.Stun(0.3, 7), Do.Poison(6, 3)).Cd(2);
            New("Octopus Eight Guns", "Eight guns. Each one wiggles independently.", R, Pur)
                .Bullets(7).Spread(0.6).Dmg(0.3).Wavy(25, 10);
            New("Squid Ink", "Every 8s: silence the area, blind the nearest, and jet away.", U, Pur)
                .Every(8, Do.Silence(0.8, 9), Do.Hex(1), Do.Dash(-30));
            New("Pufferfish", "Get hit: inflate huge and spike everyone nearby.", U, Yel)
                .OnHurt(0.5, Do.Inflate(1.6, 2), Do.Nova(15, 6), Do.Poison(5, 3)).Cd(4).Hp(1.2);
            // Heal goes on OnDeal while Execute goes on OnHit. Execute(0.15) matches the
            // description's "below 15%".
            New("Shark Week", "Hits heal. Hits on low-HP prey: frenzy (execute below 15%).", R, Cld)
                .OnDeal(Do.Heal(5)).Dmg(1.1).OnHit(Do.Execute(0.15));
            New("Baby Shark", "Every 20s: doo doo doo. Everyone is stunned by the song.", C, Pnk)
                .Every(20, Do.Say("doo doo doo doo doo doo"), Do.Stun(0.5, 99));
            // Whale Fall has the largest Size (1.8) and Hp (2.0) in Animals. Its Nova and Stun
            // share 12 as their second argument.
            New("Whale Fall", "Massive landing, massive everything. Landings crater.", R, Blu)
                .Size(1.8).Grav(1.4).OnLand(Do.Nova(40, 12), Do.Stun(0.4, 12)).Cd(2).Hp(2.0);
            New("Sea Lion", "Excuse me, cite a source for that bullet? Hits Hex the target.", C, Cld)
                .OnHit(0.2, Do.Hex(1), Do.Say("source?")).Cd(5).Dmg(1.15);
            New("Dolphin Assassin", "Secretly smart. Secretly evil. Bullets home and bounce smart.", R, Cld)
                .SmartBounces(2).Homing(110).Dmg(1.05);
            New("Penguin Slide", "Land on your belly, slide fast, and chill the floor.", C, Cld)
                .Move(1.15).Jump(0.85).OnLand(Do.BuffMove(1.4, 1), Do.Puddle(0.4, 0, 3, 2, Shapes.Ice)).Cd(2);
            New("Sad Zoo Animal", "A big sad heal every 10 seconds. Nobody visits.", C, Cld)
                .Every(10, Do.Mend(10, 3)).Move(0.95);
            // Stutter(0.3, 0.2) uses the same two-number form as Sloth Mode's Stutter(0.5, 0.4).
            New("Wombat Cube Poop", "Cube-shaped bullets. They stop and stack mid-air.", C, Brn)
                .BSize(0.25).Dmg(1.12).Stutter(0.3, 0.2).Note("Yes", "Cubes", true);
        }
    }
}
