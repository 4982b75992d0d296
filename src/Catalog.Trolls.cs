/*
 * Defines the card list in three groups, each a private static method on the partial Catalog
 * class. Each entry calls New with a name, player-facing description, rarity and theme color, then
 * chains builder calls: stat factors such as Dmg, Hp and Rate, triggers such as OnHit, OnHurt,
 * OnBlock, OnStart and Every that take Do actions, and a Cd written after a trigger. Do.OneOf
 * takes no weights, so its odds come only from how many times an entry is repeated. The
 * descriptions are plain text that no code checks against the numbers, so changing a number means
 * editing the description by hand.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Joke cards. Many pair a payoff with a cost the player pays, through HurtSelf or StunSelf
        /// actions or an Hp factor below 1.
        /// </summary>
        private static void Trolls()
        {
            // The 1 in 6 comes from listing HurtSelf once and the identical Zap(30, 2) five times.
            // To change the odds, change the number of copies. Dmg(1.5) sits outside the gamble
            // and applies on every shot.
            New("Russian Roulette", "Each reload spins the chamber: 1 in 6 you lose half your HP. 5 in 6, lightning.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.5).OnReload(Do.OneOf(Do.HurtSelf(50), Do.Zap(30, 2), Do.Zap(30, 2), Do.Zap(30, 2), Do.Zap(30, 2), Do.Zap(30, 2)));
            // 0.4 is the chance that a hit enters the gamble at all. OneOf then picks one of two
            // entries, so with an even pick each outcome follows 0.4 × 1/2 = 20% of hits.
            New("Double Or Nothing", "Hits gamble: they detonate for double, or you stun yourself. Feeling lucky?", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.4, Do.OneOf(Do.Boom(40, 4), Do.StunSelf(0.5))).Cd(2);
            // Five outcomes with one entry each. With an even pick, the self-punch comes up on one
            // block in five.
            New("Slot Machine", "Block pulls the lever: meteor, heal, black hole, laser, or a punch in the face.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.OneOf(Do.Meteor(50, 5), Do.Heal(40), Do.BlackHole(30, 7, 3), Do.Laser(45), Do.HurtSelf(15))).Cd(3);
            // The second number of BuffDmg and BuffMove is the "8s" of the description. Each side's
            // message is combined with its own buff, so the call matches the outcome.
            New("Coin Flip", "Each battle starts with heads: 8s rampage. Tails: 8s of mud legs.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnStart(Do.OneOf(Do.Combo(Do.BuffDmg(1.8, 8), Do.Say("heads")), Do.Combo(Do.BuffMove(0.6, 8), Do.Say("tails"))));
            // The description names four prizes, but OneOf has five entries. Nova(25, 4) and
            // HurtSelf(10) are separate slots, so each is drawn on its own and never together.
            New("Loot Box", "Every 10s a mystery crate: turret, saws, shield heal, or a live grenade.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(10, Do.OneOf(Do.Turret(10, 5), Do.SawBlades(3, 12, 4), Do.Heal(30), Do.Nova(25, 4), Do.HurtSelf(10)));
            // The Foe-prefixed methods scale enemy stats as factors: FoeDmg(0.9) leaves enemies
            // 90% of their damage, the 10% less of the text. Leech(8) is the quoted 8 HP.
            New("Tax Collector", "Your hits skim 8 HP off the top. It's the law. Enemies deal 10% less.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHit(0.5, Do.Leech(8)).Cd(1).FoeDmg(0.9);
            // ShrinkT takes a scale factor whatever its name says. Here 1.4 gives the 40% swell,
            // while Stop Hitting Yourself passes 0.7 to shrink. Every accepts several actions
            // after its period, so Say runs alongside the effect without a Combo.
            New("Inflation", "Every 9s the nearest enemy swells up 40%. Bigger target, same wallet.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(9, Do.ShrinkT(1.4, 4), Do.Say("inflation"));
            // Every(8, ...) is the 8s of the description. FoeMove(0.95) is an extra 5% enemy slow
            // that the text leaves unsaid.
            New("Landlord", "Plant a mine every 8s. Rent is due on contact.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Every(8, Do.Mine(35, 4)).FoeMove(0.95);
            // Hex(1) is the 1s Hex the description quotes. FoeBlock(1.15) scales an enemy block
            // value, a number the text does not mention.
            New("Bureaucracy", "Hits file a form: target is Hexed for 1s. Please hold.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHit(0.2, Do.Hex(1), Do.Say("please take a number")).Cd(3).FoeBlock(1.15);
            // Puddle takes an optional shape as its fifth argument. Whoopee Cushion and Fart
            // Propulsion pass only four numbers and get whatever Puddle uses by default.
            New("Wet Floor Sign", "Hits leave a slippery puddle under them. Caution advised.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnHit(0.25, Do.Puddle(0.4, 4, 3.5, 4, Shapes.Ice)).Cd(3).FoeJump(0.9);
            New("Unpaid Intern", "A small turret works for you every 12s. It will not be paid.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(12, Do.Turret(8, 6), Do.Say("is this paid?")).FoeHp(0.95);
            // LaunchT is listed before Puddle, matching the text's order of slipping skyward and
            // then landing in the puddle.
            New("Banana Peel", "Hits slip them skyward and drop them in a puddle. Classic.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.3, Do.LaunchT(30), Do.Puddle(0.3, 0, 3, 3, Shapes.Holy)).Cd(2);
            New("Whoopee Cushion", "Each landing lets out a toxic cloud. Rude. Effective.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnLand(Do.Puddle(0.2, 8, 4, 2.5)).Cd(2);
            // Launch without the T suffix moves the player, as the description says. The T forms
            // (LaunchT, ShrinkT, YankT, MarkT, SlowT) act on the enemy in every description here.
            New("Fart Propulsion", "Shooting jets you upward in a puff of gas. You get used to it.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnShoot(Do.Launch(9), Do.Puddle(0, 4, 2, 1)).Cd(0.4).Rate(0.9);
            // Mine(40, 4) comes before Swap. If the actions run in list order, the mine is dropped
            // at the player's spot, which the swap then hands to the enemy.
            New("Hold This", "Block swaps you with the nearest enemy and leaves them a live mine.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Mine(40, 4), Do.Swap).Cd(4);
            // One 7s tick runs three actions: YankT(60), Bleed(10, 3) and the shout.
            New("Get Over Here", "Every 7s a chain yanks the nearest enemy in and bleeds them.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(7, Do.YankT(60), Do.Bleed(10, 3), Do.Say("GET OVER HERE"));
            // ShrinkT(0.7, 3) is a factor below 1, so this one shrinks, the opposite of
            // Inflation's 1.4.
            New("Stop Hitting Yourself", "Get hit and your attacker gets shrunk and launched. Why are you hitting yourself?", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(Do.ShrinkT(0.7, 3), Do.LaunchT(30)).Cd(3);
            // The first number given to OnHurt, like the one given to OnHit, is the chance the
            // description quotes: 0.35 here is 35%.
            New("Reverse Card", "Get hit: 35% chance the attacker eats their own lightning.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnHurt(0.35, Do.Zap(35, 0), Do.Say("no u")).Cd(1.5);
            New("Oops All Recoil", "Firing rockets you backward. Bullets accelerate. Physics is optional.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Recoil(5).Accel(2, 2.5).Dmg(1.15);
            // Ammo takes an amount to add, so -2 takes two rounds off the magazine. Reload is a
            // factor on reload time, so 0.5 halves it.
            New("Butter Fingers", "Small mag, instant reload, and bullets stutter out of your hands.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Ammo(-2).Reload(0.5).Stutter(0.3, 0.15);
            New("Wrong Way", "Bullets fly out, then boomerang back. Wrong way. Right way?", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Boomerang(0.45).Dmg(1.25).Speed(1.2);
            // Grav is a factor on gravity: 0.4 here for low gravity, 1.8 on Anvil Shoes for heavy
            // gravity.
            New("Moon Shoes", "Low gravity. Each landing bounces nearby enemies up too.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Grav(0.4).Jump(1.3).OnLand(Do.Toss(20, 6)).Cd(2);
            New("Anvil Shoes", "Heavy gravity. Landings crater the floor and stun nearby foes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Grav(1.8).OnLand(Do.Nova(22, 6), Do.Stun(0.4, 6)).Cd(1.5).Hp(1.2);
            // StunSelf(0.35) is the 0.35s collapse and Heal(50) is the 50 healed. All three
            // actions come from one block, with Cd(4) after.
            New("Trust Fall", "Block: you collapse for 0.35s, then rise healing 50 with saws out.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.StunSelf(0.35), Do.Heal(50), Do.SawBlades(2, 12, 3)).Cd(4);
            // No Cd follows OnShoot, so HurtSelf(2) is not spaced out. The Cd(1) in this chain
            // comes after OnHit.
            New("Hot Potato", "Shooting burns your hands. Hits set them on fire. Pass it on.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.5).OnShoot(Do.HurtSelf(2)).OnHit(0.4, Do.Burn(12, 3)).Cd(1);
            // The "one on you" is HurtSelf(10). Airstrike(3, 35) and Nova(15, 3) are the offensive
            // half.
            New("Friendly Fire Incident", "Block calls an airstrike on the enemy. And one on you. Oops.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Airstrike(3, 35), Do.Nova(15, 3), Do.HurtSelf(10)).Cd(5);
            // Dmg(1.45) with Hp(0.6) trades 40% of health for 45% more damage.
            New("Glass Cannon Lite", "Fragile, in a fun way. Hits shatter into shrapnel.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.45).Hp(0.6).OnHit(0.25, Do.Boom(15, 3)).Cd(1);
            // Dmg(3.0) and Hp(0.3) are the "triple damage, 30% HP" of the text, ten times the
            // damage per point of health.
            New("Glass Cannon XL", "Triple damage. 30% HP. Kills shatter everything nearby. Do not sneeze.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(3.0).Hp(0.3).OnKill(Do.Nova(80, 12));
            // Dmg(0.3) keeps 30% of damage. The Every(6) tick also runs HealFoes, so this card
            // heals enemies on purpose, as the text says.
            New("Pacifist", "Bullets tickle. You are a tank that heals everyone a little. Peace.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Dmg(0.3).Hp(2.5).Regen(8)
                .Every(6, Do.Mend(10, 3), Do.HealFoes(5, 10));
            New("Thoughts And Prayers", "Hit taken: 20% chance a holy light smites them. Thoughts were sent.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .OnHurt(0.2, Do.Thunder(30), Do.Heal(10)).Cd(3).Regen(2);
            // Every stat factor is 1.05 except Reload(0.95). For reload a lower factor is the
            // gain, so 0.95 is the +5%.
            New("Participation Trophy", "+5% everything. Kills give you a small parade.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.05).Hp(1.05).Move(1.05).Reload(0.95)
                .OnKill(Do.Confetti(14), Do.Say("everyone's a winner"));
            // Every(15, ...) is Clause 7's 15s period, and StunSelf(0.5) is the 0.5s bind.
            New("Terms And Conditions", "Big damage. Clause 7: every 15s you are bound by contract for 0.5s.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.4).Every(15, Do.StunSelf(0.5), Do.Say("by continuing you agree"));
            // The second argument of BuffDmg and BuffRate is the 10s trial length. BuffDmg(2, 10)
            // is the double damage.
            New("Free Trial", "First 10s of each battle: double damage and homing. Then the bill.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnStart(Do.BuffDmg(2, 10), Do.BuffRate(0.6, 10), Do.Say("free trial started"))
                .Homing(80);
            // The two Every timers run separately. Over one 15s orbital period the player pays
            // three HurtSelf(5) ticks, 15 HP, for one Orbital(70).
            New("Subscription Fee", "Lose 5 HP every 5s. In return, a monthly orbital strike.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.3).Every(5, Do.HurtSelf(5)).Every(15, Do.Orbital(70));
            // PopupAds' first argument is the count of ads, three here as in the text. With no
            // texts passed, PopupAds shows its own.
            New("Unskippable Ad", "Block: every enemy gets three unskippable popup ads on their screen.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.PopupAds(3, 3.5)).Cd(4).Dmg(1.15);
            // Each text passed to PopupAds holds a heading and a line joined by '|'. Two ads draw
            // from three texts. The chain writes Cd(5) after OnBlock and Cd(8) after OnEmpty, so
            // keep each Cd beside its trigger when editing.
            New("Clippy", "Block: Clippy pops up on enemy screens to offer help. Empty mag: a turret.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Reload(0.8)
                .OnBlock(Do.PopupAds(2, 3,
                    "IT LOOKS LIKE YOU'RE LOSING|Would you like help with that?",
                    "IT LOOKS LIKE YOU'RE AIMING|Have you tried hitting things?",
                    "IT LOOKS LIKE YOU'RE DEAD|Would you like to save first?")).Cd(5)
                .OnEmpty(Do.Turret(10, 5)).Cd(8);
            // Bullets adds to the one base bullet, so 2 gives the three of the text. At Dmg(0.65)
            // each, three hits total 1.95 times a single shot.
            New("Reply All", "Three bullets. Every hit chains to everyone near the target.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Bullets(2).Spread(0.4).Dmg(0.65).OnHit(0.3, Do.Zap(10, 3)).Cd(1);
            // Bullets(6) makes seven, and 7 × 0.3 gives 2.1 times one shot if all land. The two
            // OnHit triggers each have a 0.1 chance and are followed by their own Cd, 1 and then
            // 4.
            New("Spam Folder", "Seven tiny wavy bullets. Hits can poison, and 10% of hits send spam ads.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Bullets(6).Dmg(0.3).Spread(0.3).Wavy(25, 14)
                .OnHit(0.1, Do.Poison(8, 4)).Cd(1)
                .OnHit(0.1, Do.PopupAds(1, 2.5)).Cd(4);
            // Silence(1.2, 10) covers enemies nearby, and Freeze(0.8) is the box on the nearest
            // one.
            New("Mime", "Block silences every enemy nearby and traps the nearest in an invisible box.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.Silence(1.2, 10), Do.Freeze(0.8)).Cd(5);
            New("Sudden Silence", "Hits have a 15% chance to silence AND slow the target.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHit(0.15, Do.Hex(1.2), Do.Chill(0.4)).Cd(3);
            New("Ankle Biter", "Tiny and furious. Hits bleed. Bites never stop.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Size(0.75).Rate(0.75).Dmg(0.85).OnHit(0.25, Do.Bleed(6, 3)).Cd(1);
            // BSize is additive like Ammo, so -0.1 makes bullets smaller. Rate(0.6) is a factor on
            // the time between shots.
            New("Mosquito", "Tiny homing bullets that drain blood. You will hear it at night.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .BSize(-0.1).Rate(0.6).Dmg(0.55).Homing(220).OnHit(0.3, Do.Leech(3)).Cd(0.5);
            // Steal(1.3, 3) carries the 3s of the text. FoeRate(1.1) is an extra enemy factor.
            New("Pickpocket", "Hits steal the target's speed for 3s. Wallet not included.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHit(0.25, Do.Steal(1.3, 3)).Cd(3).FoeRate(1.1);
            // Mine comes before Hop, so in list order the souvenir is dropped where the player
            // stood before the teleport.
            New("Bait And Switch", "Block teleports you away and leaves a mine as a souvenir.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Mine(35, 4), Do.Hop(9)).Cd(3);
            // Respawns(1) is the single respawn. The exploding corpse is Meteor(60, 5) on the
            // OnDeath trigger, and Dmg(0.9) is the cost.
            New("Fake Death", "Respawn once. Your fake corpse explodes 1s later. Nobody buys it.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Respawns(1).OnDeath(Do.Meteor(60, 5)).Dmg(0.9);
            New("Rage Quit", "On death, a meteor shower and a message for the group chat.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnDeath(Do.Rain(6, 30), Do.Say("gg ez lag"));
            // Two speed buffs stack on different triggers: 1.4 for 4s on a kill, and 1.15 for 1s
            // on a hit. Cd(1) follows OnHit.
            New("Sore Winner", "Kills spawn fireworks and a speed boost. Be humble. Or don't.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnKill(Do.Fireworks(6, 10), Do.BuffMove(1.4, 4)).OnHit(Do.BuffMove(1.15, 1)).Cd(1);
            New("Sore Loser", "Get hit and the screen shakes and the attacker gets marked.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(Do.Shake(30), Do.MarkT(0.25, 4)).Cd(2).Hp(1.15);
            // SayAny chooses among the lines given, while Say always shows its one fixed line.
            New("Backseat Gamer", "Every 10s you shout advice. The nearest enemy slows down to listen.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(10, Do.SlowT(0.6, 3), Do.SayAny("just dodge", "why didn't you block", "you're so bad")).FoeJump(0.95);
            // Leech(1) is the 1 HP taken on each 4s tick.
            New("Annoying Little Brother", "Every 4s: a shove, a poke, and he takes 1 HP. Mom!", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(4, Do.Push(14, 8), Do.Leech(1));
        }

        /// <summary>
        /// Cards built from several large effects at once. Lifetimes of 999 and reaches of 99 stand
        /// where other cards pass values in the single or low double digits.
        /// </summary>
        private static void Unhinged()
        {
            // Bullets(11) plus the base bullet is twelve. At Dmg(0.3) each, a full volley totals
            // 3.6 times one shot, before the Rockets(12, 2.5) blasts.
            New("Bullet Hell", "Twelve spiral bullets per shot. Every single one explodes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Bullets(11).Spread(0.6).Spiral(400, 1).Rockets(12, 2.5).Dmg(0.3);
            New("Apocalypse Now", "Every 8s: meteor shower, airstrike, orbital laser, and a quake.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(8, Do.Rain(8, 30), Do.Airstrike(5, 30), Do.Orbital(80), Do.Shake(60));
            // Summon's third argument is a lifetime in seconds, as the "for 8 seconds" and "for 10
            // seconds" of Clone Army and Summoner's Fury show. With a 6s lifetime and a 2s period,
            // about three imps overlap.
            New("Infinite Imps", "Every 2s an exploding imp is born. Every 2 seconds. Forever.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(2, Do.Summon(Pet.Imp, 35, 6))
                .Note("Yes", "Too many imps", true);
            // A lifetime of 999 far exceeds the 6 to 10 used for temporary summons, so these pets
            // last the battle.
            New("The Zoo", "Start with a hound, a bat, a sprite, a wisp, and a rock. The zoo is open.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnStart(Do.Summon(Pet.Hound, 8, 999), Do.Summon(Pet.Bat, 5, 999), Do.Summon(Pet.Sprite, 10, 999),
                    Do.Summon(Pet.Wisp, 0.5, 999), Do.Summon(Pet.Orbiter, 12, 999));
            New("Nuclear Option", "Every bullet is a mini-nuke. Yes, all of them.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Nuke(80, 8).Rate(0.9).Dmg(0.8);
            // Rate is a factor on the time between shots, so 0.45 fires more than twice as often.
            // Ammo(6) adds six rounds.
            New("Black Hole Machine Gun", "Fast bullets that each open a black hole. Physics has left.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Rate(0.45).Ammo(6).VoidRounds(30, 5).Dmg(0.6);
            // The chain on every hit comes from the Shock(25, 6) bullet modifier, not from an
            // OnHit trigger. Every(3) adds the thunder.
            New("Lightning God", "Every hit chains lightning to everyone. Every 3s, thunder from the sky.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Shock(25, 6).Every(3, Do.Thunder(45)).Dmg(1.2);
            // Both Puddle calls use Shapes.Fire and a first argument of 0. Jumps(3) gives more
            // landings to trigger OnLand.
            New("Floor Is Literally Lava", "Every landing floods the area with fire. Every 4s, fire under the enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLand(Do.Puddle(0, 30, 6, 4, Shapes.Fire)).Every(4, Do.Puddle(0, 25, 5, 4, Shapes.Fire)).Jumps(3);
            // OnHit has a form with no chance argument, so every hit qualifies. The "Cooldown 3s"
            // is the only limit, given by Cd(3).
            New("Mutually Assured", "When anyone gets hit by you, a nuke drops on them. Cooldown 3s.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(Do.Orbital(90), Do.Nova(30, 8)).Cd(3).Dmg(1.2);
            // Each drone lives 8s and a new one comes every 4s, so two overlap.
            New("Clone Army", "Every 4s you blink, and a drone joins your army for 8 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(4, Do.Blink(8), Do.Summon(Pet.Drone, 10, 8));
            // The 99 in Pull stands where other area actions pass 6 to 15, widening the reach to
            // everyone nearby.
            New("Mega Magnet", "Every 3s, everyone nearby is pulled to you. Then saws.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(3, Do.Pull(60, 99), Do.SawBlades(4, 20, 2));
            New("Grenade Rain", "Every shot also rains three grenades across the map.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnShoot(Do.Rain(3, 22)).Cd(0.4).Rockets(20, 3);
            // Stun(1, 99) is the 1 second freeze. The second argument of 99 takes in every enemy
            // near the player.
            New("Freeze Frame", "Every 5s every enemy near you freezes for 1 second. You don't.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(5, Do.Stun(1, 99), Do.Frost(0.5, 99), Do.Say("*freeze frame*"));
            // Swap and Shuffle are passed without call parentheses, unlike the other Do members.
            // No Cd follows OnBlock, so the shuffle is not spaced out.
            New("Swap Meet", "Every hit swaps you with the target. Every block shuffles everyone.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnHit(Do.Swap).Cd(1).OnBlock(Do.Shuffle).Homing(80);
            New("Rocket Spiral Of Doom", "Homing, spiraling, accelerating, exploding, cluster-bombing rockets.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Homing(200).Spiral(300, 2).Accel(2, 2.5).Cluster(20, 2.5).Dmg(1.1);
            // Phase takes no arguments and lets bullets pass through walls. MineLayer(30, 4) adds
            // the mines.
            New("Haunted Arsenal", "Bullets go through walls, home in, and leave mines wherever they end.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Phase().Homing(180).MineLayer(30, 4).Dmg(0.9);
            New("Laser Light Show", "Every shot fires three lasers. Disco has never been this violent.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnShoot(Do.Laser(25), Do.Laser(20), Do.Fireworks(2, 8)).Cd(0.4).Dmg(0.8);
            // Three actions run on each 3s tick: gravity flip, toss, scatter.
            New("Gravity Tantrum", "Every 3s gravity flips for everyone near you and they're launched.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(3, Do.Upsidedown(0.8), Do.Toss(45, 15), Do.Scatter(30, 15));
            // The counts of two and four hounds come from repeating the same Summon call, since
            // Summon takes no count. Respawns(1) makes OnDeath matter before the final loss.
            New("Hydra", "Every kill summons two hellhounds. Every death summons four.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnKill(Do.Summon(Pet.Hound, 9, 999), Do.Summon(Pet.Hound, 9, 999))
                .OnDeath(Do.Summon(Pet.Hound, 9, 999), Do.Summon(Pet.Hound, 9, 999), Do.Summon(Pet.Hound, 9, 999), Do.Summon(Pet.Hound, 9, 999)).Respawns(1);
            // Recall(2, 15) carries the 2s rewind of the text. Rewinding every 4s means half of
            // each period is undone.
            New("Time Lord", "Every 4s rewind 2s and heal. Block: everyone else is frozen.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(4, Do.Recall(2, 15)).OnBlock(Do.Stun(1.2, 99)).Cd(4);
            // Hp(4) and Move(0.8) make the sponge. All three on-hurt actions share the Cd(1) after
            // OnHurt.
            New("Bullet Sponge", "Absurd HP. Every hit taken releases a nova, saws and lightning.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Hp(4).Move(0.8).OnHurt(Do.Nova(25, 7), Do.SawBlades(2, 15, 2), Do.Zap(20, 2)).Cd(1);
            // FoeHp(0.5) and Hp(0.5) halve both sides, and Execute(0.4) carries the 40% threshold
            // the text quotes.
            New("Sudden Death", "Everyone has 50% HP. Your hits execute below 40%.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .FoeHp(0.5).Hp(0.5).OnHit(Do.Execute(0.4)).Dmg(1.3);
            New("Cursed Confetti Cannon", "Every shot throws fireworks. Every firework explodes. Party's over.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnShoot(Do.Fireworks(4, 15)).Cd(0.3).Bullets(2).Spread(0.3);
            // Bounces(10) is the ten bounces. The rockets blast where the bullet ends, as the text
            // corrects itself.
            New("Bouncy Castle", "Bullets bounce ten times and explode on every... well, at the end.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Bounces(10).BounceSpeed(1.1).Rockets(35, 5).Dmg(0.9);
            // The 0.5 is the 50% chance. Swap is reused to put the player where the attacker was.
            New("Ultra Instinct", "Every hit taken: 50% chance to blink behind the attacker and stun them.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHurt(0.5, Do.Swap, Do.Freeze(0.8)).Cd(1).Move(1.3);
            // Three identical Turret calls make three turrets, since Turret takes no count.
            New("Ten Turrets", "Every reload builds three turrets. Build the wall.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnReload(Do.Turret(10, 8), Do.Turret(10, 8), Do.Turret(10, 8)).Cd(2);
            // All four OnStart actions last 999, so the angel, drone, saws and aura stay for the
            // battle.
            New("Final Boss", "Massive. Saws, angel, drones, auras. You are the raid.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Hp(3).Size(1.6).Move(0.8)
                .OnStart(Do.Summon(Pet.Angel, 25, 999), Do.Summon(Pet.Drone, 14, 999), Do.SawBlades(4, 20, 999), Do.Aura(20, 6, 999));
            // Only OnHit and OnLand are followed by a Cd, 0.5 and 1. Block and reload explosions
            // have none.
            New("Exploding Everything", "Hits explode. Landings explode. Blocks explode. Reloads explode.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(Do.Boom(25, 4)).Cd(0.5)
                .OnLand(Do.Nova(25, 6)).Cd(1)
                .OnBlock(Do.Nova(40, 9))
                .OnReload(Do.Nova(30, 8));
            New("Spell Slinger", "Every block casts three spells: fireball, ice lance, missiles.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Fireball(45), Do.IceLance(0.8), Do.ArcaneMissiles(3, 18)).Cd(1.5);
            // Respawns(3) is the three respawns. Homing and Rockets give the bullets that home and
            // explode.
            New("God Mode", "Respawn 3 times. Regen 20. Bullets home and explode. Nobody likes you.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Respawns(3).Regen(20).Hp(2).Homing(150).Rockets(25, 4).Dmg(1.3);
        }

        /// <summary>
        /// These cards lean on bullet modifiers (Phase, trails, Splinter, Seek) more than on
        /// triggers.
        /// </summary>
        private static void Wildcards()
        {
            // Seek(6) matches Bounces(6), so each bounce can re-aim.
            New("Pinball Prophet", "Six bounces. Every bounce re-aims at the nearest enemy. Every hit sparks.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Bounces(6).Seek(6).Shock(12, 2).Dmg(0.9);
            // Bullets(1) plus the base bullet is the two that orbit.
            New("Satellite Array", "Two bullets orbit you, then lock on and fire as exploding rockets.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Satellite(1.5, 3.5).Bullets(1).Rockets(20, 3).Dmg(0.9);
            // Splinter's second argument is the five shards of the text.
            New("Shrapnel Storm", "Every impact bursts into five homing shards that hunt enemies down.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Splinter(15, 5).Dmg(0.9);
            New("Comet Rounds", "Accelerating rockets that leave a burning trail across the map.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .FireTrail(16).Accel(3, 3).Rockets(25, 4);
            New("Storm Bullets", "Slow homing bullets that zap every enemy they fly past.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .StormRounds(14).Homing(120).Speed(0.8);
            New("Singularity Shells", "Bullets drag enemies toward them, then open a black hole on impact.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .MagnetRounds(40).VoidRounds(35, 5);
            New("Glacier Rounds", "Bullets leave a freezing trail and shatter into ice where they land.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .FrostTrail(0.5).Cryo(0.6, 3.5);
            New("Plague Spreader", "Bullets drip toxic gas as they fly and burst into a toxic cloud.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .ToxicTrail(12).Toxic(14, 4);
            New("Drill Rounds", "Accelerating bullets that drill through walls and explode inside cover.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Phase().Accel(4, 4).Rockets(30, 4);
            New("Mole Machine", "Bullets tunnel through walls, planting mines along the way.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Phase().MineTrail(30).Speed(0.8);
            New("Imp Express", "Every bullet drops exploding imps as it flies. Delivery guaranteed.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .ImpTrail(30).Speed(0.7);
            New("Wall Phantom", "Bullets ghost through walls, hunt you down, and zap on the way.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Phase().Homing(250).StormRounds(8).Dmg(0.85);
            // One hound lives 10s and one comes every 10s, so about one is out at a time.
            New("Summoner's Fury", "Hits can spawn imps. Every 10s a hellhound joins for 10 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHit(0.2, Do.Imps(2, 25)).Cd(1.5)
                .Every(10, Do.Summon(Pet.Hound, 8, 10));
            // Ambush hits for 40 on a block and 30 on a kill. No Cd follows OnKill.
            New("Ninja Ambush", "Block teleports you onto the nearest enemy and slams. Kills do it again.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Ambush(40)).Cd(2)
                .OnKill(Do.Ambush(30));
            // Twelve entries with one copy each. With an even pick, each effect comes about once
            // per 24s at one pick every 2s.
            New("Chaos Engine", "Every 2 seconds, something. Anything. Nobody is in control.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(2, Do.OneOf(Do.Meteor(30, 4), Do.Zap(20, 3), Do.Fireball(30), Do.IceLance(0.6),
                    Do.Imps(2, 25), Do.BlackHole(30, 6, 2), Do.Laser(25), Do.Fireworks(4, 10), Do.Heal(15),
                    Do.Swap, Do.Splinters(4, 10), Do.Summon(Pet.Bat, 5, 6)));
            // Three bullet modifiers stack, and Dmg(0.8) pays for them.
            New("Bullet Zoo", "Bullets drop imps, plant mines, and burst into homing shards.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .ImpTrail(25).MineTrail(20).Splinter(10, 3).Dmg(0.8);
        }
    }
}
