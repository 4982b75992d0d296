/*
 * Defines a set of cards by calling New with a name, a description, a rarity and a theme colour,
 * then chaining builder calls onto its result to attach values and triggered actions built from
 * Do. Each statement is one card, and no card refers to another, so cards can be added, removed or
 * reordered one statement at a time. Chained calls run left to right on whatever the previous call
 * returns, so a chain only compiles if each call exists on that returned type.
 */
using System;
using HarmonyLib;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Holds every card definition in this part of Catalog as a flat run of expression
        /// statements. Each chain's result is discarded, so this method keeps no reference to any
        /// card it builds.
        /// </summary>
        private static void Cosmic()
        {
            // The description's 'every 10s' lines up with the 10 passed to Every, but nothing here
            // checks the text against the arguments, so keep them in step when editing. A
            // Foe-prefixed call and its plain counterpart, FoeMove and Move, can sit in the same
            // chain.
            New("Heat Death Of Universe", "Everything slows. Everyone. Forever. Every 10s, a little more.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeMove(0.9).FoeRate(1.1).Move(0.95).Every(10, Do.Frost(0.5, 99));
            // OnStart takes its actions as an argument list rather than as separate chained calls;
            // three Do results are passed here in one call.
            New("Big Bang", "Each battle starts with a bang: enemies blasted outward and burned.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnStart(Do.Push(80, 99), Do.Nova(30, 99), Do.Shake(80));
            // Every takes the interval first and then any number of Do results; this card passes
            // three.
            New("Big Crunch", "Every 20s the universe collapses: everyone pulled to you, then a nova.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(20, Do.Pull(70, 99), Do.Nova(40, 8), Do.Shake(40));
            // LaunchT gets -40 here and positive values on later cards, so both signs of its
            // argument are in use.
            New("Dark Matter", "Enemies are heavier. Every 10s their gravity spikes even more.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .FoeGrav(1.3).Every(10, Do.LaunchT(-40));
            // Accel comes after Every, so trigger calls and value calls mix freely within one
            // chain; Accel takes two numbers here, on Flat Earth Society and on Elf Ears.
            New("Dark Energy", "Everyone's being pushed apart. Every 6s. The expansion accelerates.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(6, Do.Push(18, 99)).Accel(1.5, 2.5);
            // BlackHole takes three numbers; the description's '8s' matches Every's interval and
            // its '3 seconds' matches the last BlackHole argument.
            New("Black Hole Sun", "Every 8s a black hole opens on the nearest enemy for 3 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(8, Do.BlackHole(40, 8, 3));
            // Every is chained twice on one card, with intervals of 2 and 6, so a card can carry
            // more than one timed trigger. Aura's fourth argument is a Shapes value, the same type
            // Rain receives on Cloudy With Meatballs.
            New("Event Horizon", "Close enemies can't escape: a constant slowing, damaging aura.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(2, Do.Frost(0.4, 8)).Every(6, Do.Aura(6, 8, 6, Shapes.Void));
            // Each Cd call in this method comes directly after an OnHit, OnHurt, OnLand, OnReload
            // or OnBlock call, so moving or removing one of those triggers means checking the Cd
            // behind it. OnHit here takes a leading number before its action.
            New("Spaghettification", "Enemies get stretched. Bigger bodies. Hits shrink-stretch them.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .FoeSize(1.2).OnHit(0.2, Do.ShrinkT(0.6, 2)).Cd(3);
            // Note gets three arguments here and on Mandela Effect but only two on Crystal
            // Healing, so both forms are needed.
            New("Moon Landing Hoax", "Very low gravity. Bullets float like it's a soundstage.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Grav(0.3).BGrav(0.3).Note("Yes", "Fake", true);
            // BGrav gets 0.01, not 0, although the description says 'No gravity'; text and values
            // are kept separately.
            New("Flat Earth Society", "Bullets travel straight. No gravity. They fall off the edge (accelerate).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .BGrav(0.01).Speed(1.1).Accel(1, 2);
            // Say takes a single string; Horoscope Says No uses SayAny when it supplies more than
            // one line.
            New("Birds Aren't Real", "Every 18s the drones activate: lasers and a global slow.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(18, Do.Frost(0.7, 99), Do.Laser(35), Do.Say("they're watching"));
            // Tint gets float literals with the f suffix, while every other numeric argument in
            // this method is a double or int literal, so keep the suffix when editing these
            // values.
            New("Tin Foil Bullets", "They reflect signals. Bounces home in on the nearest brain.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Bounces(3).SmartBounces(1).Tint(0.8f, 0.8f, 0.85f);
            // Values below 1 (Hp 0.7, Dmg 0.9) and above 1 (Move 1.8) sit in the same chain.
            New("Area 51 Raid", "Naruto run. Very fast. Every 10s you blink past the guards.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Move(1.8).Hp(0.7).Dmg(0.9).Every(10, Do.Blink(12));
            // Three actions share one 15-second trigger; Hex takes a single number, 1.5 here and 1
            // on Haunted Doll.
            New("Alien Abduction", "Every 15s a beam abducts the nearest enemy straight up.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(15, Do.LaunchT(80), Do.Hex(1.5), Do.Say("*probing noises*"));
            New("Crop Circles", "Every 8s, crop circles burn into the ground around you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(8, Do.Confetti(10), Do.Aura(8, 7, 3, Shapes.Heal)).Dmg(1.1);
            // Size gets 1.4 here and 0.8 on Dwarf Height, so it is used on both sides of 1.
            New("Bigfoot Blurry Photo", "Big. Unclear. Every 12s you move and leave a giant footprint (crater).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Size(1.4).Hp(1.5).Every(12, Do.Nova(25, 6), Do.Hop(10));
            New("Loch Ness Bullshit", "Enemies swear they saw something. Every 15s a tentacle drags them.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .FoeSpread(0.1).Every(15, Do.YankT(50), Do.Say("there it is!"));
            // Rain takes two numbers here and three, with a Shapes value last, on Cloudy With
            // Meatballs.
            New("Mothman Prophecy", "Low gravity. On death the bridge falls: meteor shower.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnDeath(Do.Rain(6, 25), Do.Say("the bridge...")).Grav(0.7).Dmg(1.1);
            // Spiral takes one number here and two on Unicorn Horn.
            New("Bermuda Triangle", "Bullets vanish through portals and come back from strange angles.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Portals(3).Dmg(0.9).Spiral(200);
            New("Illuminati Confirmed", "Triangle bullets. Every 15s the eye opens: orbital strike.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Bullets(2).Bursts(1).Dmg(0.7).Every(15, Do.Orbital(60), Do.Say("confirmed"));
            New("Reptilian Overlord", "Every 25s your true face is revealed: everyone stunned, nearest bitten.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(25, Do.Stun(0.7, 99), Do.Poison(10, 3), Do.Say("*blinks sideways*")).Hp(1.2);
            // Do.Shuffle is passed without parentheses, so it is a member used as a value rather
            // than a call; Yoink and Swap later are used the same way, while Say always gets
            // parentheses and a string.
            New("Simulation Theory", "Every 12s the world hitches: everyone shuffles. Bullets lag.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12, Do.Shuffle, Do.Say("rendering error")).Stutter(0.4, 0.1);
            // Homing gets 70 here, 40 on Lunar Eclipse and 120 on Not So Friendly Ghost.
            New("Mandela Effect", "Berenstein. Your bullets were always homing. You remember.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Dmg(1.12).Homing(70).Note("Berenstein", "Spelled", true);
            New("Time Traveler Tourist", "Every 11s you rewind 3 seconds. You've seen how this ends.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(11, Do.Rewind(3)).Move(1.1);
            // OnDeath takes one action here, where Mothman Prophecy passes two.
            New("Grandfather Paradox", "Huge damage. When you die, your enemies heal. Paradox.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnDeath(Do.HealFoes(30, 99)).Dmg(1.6);
            // Do results nest: Combo wraps HealPct and BuffMove into one value, which is one of
            // the two arguments to OneOf, so the whole expression is a single action handed to
            // OnStart. HealPct has no argument here and 0.4 on Wizard Was Late.
            New("Schrodinger's Cat", "Each battle, the box opens: full heal and speed, or -40 HP.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnStart(Do.OneOf(Do.Combo(Do.HealPct(), Do.BuffMove(1.4, 10)), Do.HurtSelf(40))).Dmg(1.3);
            // OnHurt has no leading number here, while Essential Oils, Plot Twist and Prophecy
            // Misread pass one before their actions, so both forms are in use.
            New("Quantum Entanglement", "Whenever you're hit, every enemy near you feels it too.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHurt(Do.Nova(15, 99)).Cd(1);

            // Every carries four actions here, and no other Every call in this method takes more.
            New("Sharknado", "Every 8s: sharks, tornado, teeth. Enemies flung and bleeding.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(8, Do.Scatter(55, 15), Do.Bleed(8, 3), Do.BlackHole(20, 6, 2), Do.Shake(35));
            New("Cloudy With Meatballs", "Every 6s meatballs rain across the map. Delicious. Lethal.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(6, Do.Rain(4, 15, Shapes.Blood));
            New("Rains Of Fire", "Every 4s fire falls on the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(4, Do.Meteor(15, 4));
            // Stun takes two numbers and StunSelf one; both run on the same 12-second trigger.
            New("Solar Flare", "Every 12s the sun flares: everyone blinded, nearest one burns.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(12, Do.Stun(0.5, 99), Do.StunSelf(0.25), Do.Burn(12, 3));
            // The description's '+80% damage for 4s' matches BuffDmg(1.8, 4): 1.8 is 0.8 above 1,
            // and 4 is the second argument.
            New("Lunar Eclipse", "Every 18s the moon goes dark: +80% damage and homing bullets for 4s.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(18, Do.BuffDmg(1.8, 4)).Homing(40);
            // FoeReload gets 1.14 here and 1.15 on Purgatory Waiting Room.
            New("Mercury Retrograde", "Enemy reloads worsen. Every 15s the planets misalign: everyone shuffles.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .FoeReload(1.14).Every(15, Do.Shuffle);
            // The description's '5 harm' matches HurtSelf(5); SayAny takes two strings where Say
            // takes one.
            New("Horoscope Says No", "Every 25s a bad prophecy: 5 harm to you, a mark on them.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(25, Do.HurtSelf(5), Do.MarkT(0.3, 6), Do.SayAny("avoid bullets today", "Leo is plotting against you")).Dmg(1.2);
            // OnLow's first argument mirrors the description's threshold: 0.35 for 'Below 35% HP'
            // here, 0.15 for 'Below 15%' on Deus Ex Machina.
            New("Tarot The Tower", "Below 35% HP, everything collapses: nova, meteor shower, quake.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnLow(0.35, Do.Nova(80, 15), Do.Rain(6, 30), Do.Shake(60));
            // OnLand, like OnHit, takes a leading number before its action.
            New("Tarot The Fool", "Every 12s you leap off a cliff. Land in a shockwave.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(12, Do.Launch(40)).Jump(1.15).OnLand(0.4, Do.Nova(15, 6)).Cd(3);
            // Note is in its two-argument form here.
            New("Crystal Healing", "Doesn't work. Placebo field every 15s. It counts.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Regen(1).Every(15, Do.Mend(4, 4)).Note("No", "Science");
            New("Essential Oils", "Cures everything, per your aunt. Hits taken: lavender heal.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Regen(3).OnHurt(0.2, Do.Heal(10), Do.Say("have you tried lavender")).Cd(5);
            // Every gets two leading numbers here, 7 and then 0.3, before its action; every other
            // Every call in this method passes only the interval before the actions.
            New("Ancient Curse", "Open the tomb. Huge power. Hits curse their damage. Random harm.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Dmg(1.7).Every(7, 0.3, Do.HurtSelf(14)).OnHit(0.3, Do.WeakenT(0.7, 3)).Cd(2);
            // OneOf gets five actions here, among them the bare member Do.Shuffle, all inside one
            // 20-second Every.
            New("Cursed Monkey", "Every 20s a wish is granted terribly. Or wonderfully.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Every(20, Do.OneOf(Do.BuffDmg(2, 5), Do.HurtSelf(20), Do.Stun(0.5, 12), Do.Shuffle, Do.Orbital(60)));
            New("Haunted Doll", "Every 13s it's closer. The nearest enemy is pulled in and hexed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(13, Do.Yoink, Do.Hex(1), Do.Say("*giggle*"));
            New("Poltergeist", "Every 5s furniture flies: enemies thrown about and hit.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(5, Do.Scatter(25, 12), Do.Nova(8, 12));
            // Phase takes no arguments; it appears on this card and the next.
            New("Friendly Ghost", "Bullets go through walls. Nice about it: hits heal you a bit.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Phase().Dmg(0.75).Regen(2).OnHit(0.3, Do.Heal(4)).Cd(1);
            New("Not So Friendly Ghost", "Bullets go through walls and home in. Not nice about it.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Phase().Dmg(1).Rate(1.2).Homing(120);
            // Respawns gets 2 here and 1 on Death Takes A Holiday, matching 'Revive twice' and
            // 'One respawn' in their descriptions.
            New("Zombie Apocalypse", "Revive twice, slow. Brains. Hits infect (poison).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Respawns(2).Move(0.7).Dmg(0.85).OnHit(0.3, Do.Poison(5, 4)).Cd(1);
            // Tint closes this chain after Cd, again with float literals.
            New("Vampire Sparkle", "Sparkly lifesteal. Hits leave glitter (fireworks).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Life(0.35).OnHit(0.15, Do.Confetti(4), Do.Leech(5)).Cd(1).Tint(1f, 0.8f, 1f);
            // The statement runs on to the next line until the semicolon, so the OnHit and Cd
            // calls there belong to this same card.
            New("Werewolf Night Shift", "Every 20s you transform: huge, fast, strong, bleeding claws.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Every(20, Do.BuffDmg(1.6, 5), Do.BuffMove(1.5, 5), Do.Inflate(1.3, 5))
                .OnHit(0.2, Do.Bleed(6, 3)).Cd(1);
            New("Mummy Wrap", "Bandaged. Regen. Hits wrap them up (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Regen(3).Hp(1.1).Move(0.95).OnHit(0.2, Do.SlowT(0.7, 2)).Cd(2);
            // OnReload takes actions with no leading number, here and on Goblin Accountant.
            New("Frankenstein's Bolts", "IT'S ALIVE. Every reload chains lightning through everyone.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnReload(Do.Zap(20, 4)).Cd(2);
            // Execute(0.12) matches 'execute below 12%'; this OnHit has no leading number and no
            // Cd after it.
            New("Grim Reaper Intern", "First day. Hits on low-HP foes reap them (execute below 12%).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .PctDmg(0.04).Dmg(0.9).OnHit(Do.Execute(0.12));
            // OnRevive appears only on this card in this method, and its Execute gets 0.5.
            New("Death Takes A Holiday", "One respawn, very relaxed. When you return, death works a shift for you.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Respawns(1).Regen(2).OnRevive(Do.Execute(0.5), Do.Thunder(40));
            New("Purgatory Waiting Room", "Enemies reload longer. Every 15s everyone near you is frozen in line.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeReload(1.15).Every(15, Do.Stun(0.5, 12), Do.Say("now serving 4,000,212"));
            // OnBlock appears only here; its three actions are followed by Cd(3).
            New("Heaven's Gate Bouncer", "Block: heaven kicks the nearest out. Launched into orbit.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Toss(55, 7), Do.LaunchT(60), Do.Smite(0.05, 7)).Cd(3);
            New("Hell's Customer Service", "Every 30s, hold music plays. Everyone is silenced. And burning.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(30, Do.Say("your call is important to us"), Do.Silence(0.8, 99), Do.Burn(6, 6)).Dmg(1.2);
            New("Deus Ex Machina", "Below 15% HP, something absurd saves you: full heal, nova, orbital.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.15, Do.HealPct(), Do.Nova(60, 15), Do.Orbital(80), Do.Say("how convenient"));
            // The description's '25% chance' corresponds to OnHurt's leading 0.25.
            New("Plot Twist", "Get hit: 25% chance you swap places with the attacker. Twist.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnHurt(0.25, Do.Swap, Do.Say("plot twist")).Cd(3);
            New("Chosen One", "Destiny. +30% everything. Kills prove it: holy light.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.3).Hp(1.3).Move(1.1).OnKill(Do.Thunder(50));
            New("Not The Chosen One", "Close enough. +5% damage. Every 30s someone says 'not you'.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.05).Hp(1.05).Every(30, Do.Say("not you"));
            New("Prophecy Misread", "Was about ANOTHER guy. Slower, tougher. Hits taken: oops, a nova.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Hp(1.25).Move(0.92).OnHurt(0.15, Do.Nova(20, 6)).Cd(3);
            // HealPct gets 0.4 here; the no-argument form appears on Schrodinger's Cat and Deus Ex
            // Machina.
            New("Wizard Was Late", "He arrives exactly when he means to. Every 25s: heal and a meteor.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(25, Do.HealPct(0.4), Do.Meteor(50, 5), Do.Say("a wizard is never late"));
            New("Sword In A Stone", "Heavy. Stuck. Big damage. Kills: you pull it free (buff).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.5).Move(0.85).Knock(1.3).OnKill(Do.BuffMove(1.6, 5), Do.BuffRate(0.7, 5));
            // FoeHp gets 0.88 here and 0.92 on Olympus Has Fallen.
            New("Dragon Tax Evasion", "Enemies lose HP. Every 10s a dragon breathes on the nearest.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .FoeHp(0.88).Dmg(1.1).Every(10, Do.Laser(30), Do.Burn(10, 3));
            New("Bard Disaster", "Every 18s the bard sings: silence nearby foes and you heal.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(18, Do.Silence(1, 13), Do.Mend(8, 3), Do.Say("toss a coin"));
            // The description's '25% damage for 4s' corresponds to BuffDmg(1.25, 4).
            New("Goblin Accountant", "Each reload adds 25% damage for 4s. Audited. Kills: gold (heal).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnReload(Do.BuffDmg(1.25, 4)).OnKill(Do.Heal(20));
            // Spread gets a negative value, -0.15, while FoeSpread on Loch Ness Bullshit gets a
            // positive 0.1.
            New("Elf Ears", "Sharper hearing. Sniper accuracy. Bullets accelerate like arrows.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Spread(-0.15).Falloff(1.2).Accel(2, 2);
            New("Dwarf Height", "Short and furious. Hits knock people over (launch).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Size(0.8).Knock(1.7).Hp(1.1).OnHit(0.25, Do.LaunchT(20)).Cd(1);
            New("Unicorn Horn", "Rainbow bullets that bounce and spiral. They hurt.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Tint(0.8f, 0.5f, 1f).Dmg(1.2).Bounces(1).Spiral(300, 1.5);
            // All three actions take 15 as their last argument.
            New("Kraken Tax", "Every 16s tentacles grab everyone close: pull, stun, squeeze.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Every(16, Do.Pull(45, 15), Do.Stun(0.3, 15), Do.Nova(15, 15));
            New("Ragnarok Tuesday", "Every 22s the world ends: map-wide fire, meteors, and quakes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(22, Do.Nova(30, 99), Do.Rain(5, 20), Do.Shake(75));
            // Thunder takes one number: 35 here, and 40 and 50 on earlier cards.
            New("Olympus Has Fallen", "Enemies lose HP. Zeus throws one last bolt every 15s.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .FoeHp(0.92).Every(15, Do.Thunder(35));
        }
    }
}
