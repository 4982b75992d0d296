/*
 * Builds a set of joke cards by calling New once per card with a title, a description string, a
 * rarity and a theme color. Each call then chains configuration calls such as Dmg, Hp, Every,
 * OnHit and Cd on the value New returns. Actions are built with static helpers on Do, sometimes
 * nested inside one another, and passed to the trigger calls. The final value of each chain is
 * discarded, so anything these statements contribute must happen inside New and the chained calls
 * themselves. Nonsense is private, so only code in another part of the partial Catalog class can
 * run it.
 */
using System;
using UnityEngine;
using BepInEx;
using UnboundLib;
using UnboundLib.GameModes;

namespace AbsurdArsenal
{
    // ——————————————————————————— Catalog ———————————————————————————
    public static partial class Catalog
    {
        /// <summary>
        /// Takes no arguments and returns nothing. The body is one statement per card, 75 in all.
        /// Each statement starts with New, passes Common, Uncommon or Rare, and uses a title that
        /// appears nowhere else in the method.
        /// </summary>
        private static void Nonsense()
        {
            // The description is a plain string literal handed to New and is not built from the
            // chain. Editing the text never changes Dmg, OnHit or Cd, and here the text denies the
            // very calls chained after it. In this method Cd always comes directly after OnHit,
            // OnHurt, OnBlock or OnLand, and each of those four is always followed by one; OnDeal,
            // OnKill, OnRevive, OnStart and Every never are.
            New("This Card Is Lying", "This card gives you no damage and does not make hits explode.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).Dmg(1.2).OnHit(0.15, Do.Boom(15, 3)).Cd(2);
            New("This Card Is Also Lying", "The other card is telling the truth. Also: no healing field.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).Hp(1.15).Every(10, Do.Mend(6, 3));
            // The description's 10% sits beside OnHit's first argument, 0.1. The same
            // fraction-for-percent pairing shows on the pie card (20% with 0.2), the horse armor
            // card (10% with 0.1) and the grenade card (25% with 0.25).
            New("Read The Card", "Nobody reads the card. If you did: hits have a 10% chance to stun.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Dmg(1.1).OnHit(0.1, Do.Freeze(0.5)).Cd(3);
            // Every takes an interval first and then any number of actions: one on the card above,
            // two here, and four on the clap and horror cards. The 11 matches the 11s in the text.
            New("Card Of Mild Inconvenience", "Every 11s you pause. A tiny pause. So do they.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Every(11, Do.StunSelf(0.1), Do.Stun(0.3, 10)).Dmg(1.15);
            // Do.HurtSelf receives false as its second argument, as it does on the balloon card.
            // No call in this method passes true.
            New("Card That Hates You", "Every 12s it hits you personally. Then it hits them harder.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Every(12, Do.HurtSelf(6, false), Do.Thunder(30), Do.Say("I hate you specifically")).Dmg(1.2);
            New("Card That Loves You", "Every 12s it hugs you (heal) and glares at your enemies (mark).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Every(12, Do.Heal(20), Do.MarkT(0.2, 4), Do.Say("you're doing great"));
            // Dmg values here range from 0.15 on this card to 2.5 on the next. The texts pair
            // values below 1 with weaker cards and values above 1 with stronger ones, as with
            // Dmg(0.99), described as a tiny loss.
            New("Oops All Bullets", "Absurd bullet count. Absurdly weak. Absurdly wavy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).Bullets(12).Dmg(0.15).Spread(0.5).Ammo(5).Wavy(20, 15);
            // Ammo(-3), Spread(-0.25) and Spread(-0.4) are the only negative arguments in the
            // method, so these methods must accept signed values. Every other numeric argument
            // here is zero or positive.
            New("Oops No Bullets", "One bullet. Giant. Homing. Explodes. Please aim (you don't need to).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).Ammo(-3).Dmg(2.5).Reload(1.8).BSize(1.5).Homing(120).Rockets(50, 6);
            // SayAny takes several strings where Say takes one; the dread card uses it the same
            // way with three lines.
            New("Sentient Gun", "Every 15s it speaks and fires itself at the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Every(15, Do.Laser(35), Do.SayAny("I remember everything", "aim lower", "you are my favorite", "they know")).Rate(0.85);
            New("Unionized Bullets", "Slower, but they all get dental. Every 20s they strike (stun all).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Speed(0.85).Dmg(1.2).Every(20, Do.Stun(0.5, 99), Do.Say("what do we want"));
            New("Bullet On Strike", "Every 18s your gun refuses. Then it unloads a picket line of lasers.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).Every(18, Do.StunSelf(0.4), Do.Laser(30), Do.Say("what do we want")).Dmg(1.3);
            // Note receives two strings and a bool. The bool is true here and on the rock and
            // second blank cards, and false on the horse armor and nothing cards. In all five
            // chains Note is the last call.
            New("Bullet Therapy", "Bullets are working through some things. Hits heal you a bit.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Life(0.15).Rate(1.1).OnHit(0.3, Do.Heal(4)).Cd(1).Note("Yes", "Validated", true);
            // OnDeal and OnKill take actions with no leading fraction. Puddle always receives five
            // arguments ending in a Shapes member; its second argument is 0 everywhere except the
            // soup card, which passes 6.
            New("Bullets Have Feelings", "Every hit apologizes and heals you 3. Kills: tears (slow puddle).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnDeal(Do.Heal(3)).Dmg(1.05).OnKill(Do.Puddle(0.4, 0, 5, 3, Shapes.Ice));
            New("Bullet With Anxiety", "Spread goes everywhere. Bullets zigzag in panic. So do your thoughts.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Spread(0.3).Rate(0.75).Zigzag(0.1);
            // Accel gets (2, 2.5) here and (2, 2) on the baguette card; these are its only two
            // uses.
            New("Bullet With Confidence", "Very straight. Very fast. Accelerates out of sheer self-belief.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Spread(-0.25).Dmg(1.1).Accel(2, 2.5);
            New("Middle Child Bullet", "Ignored. Goes through walls unnoticed. Sometimes acts out (explodes).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Phase().Dmg(0.8).OnHit(0.2, Do.Boom(20, 3)).Cd(2);
            New("Soup Gun", "It shoots soup. Hits leave a hot, slowing soup puddle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Speed(0.7).OnHit(0.4, Do.Puddle(0.4, 6, 3, 3, Shapes.Fire)).Cd(1.5).Life(0.15);
            // Tint uses float literals with the f suffix, while calls like Dmg(0.35) pass double
            // literals, so Dmg's parameter must accept a double. Keep the suffix when editing Tint
            // or FoeTint: a plain 0.85 is a double, and C# will not convert it implicitly to a
            // float parameter.
            New("Bee Gun", "It shoots bees. Homing bees. When bees get in the gun, they get in everything.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).Bullets(5).Dmg(0.35).Homing(250).Wavy(20, 20).OnHit(0.2, Do.Poison(3, 3)).Cd(0.5).Tint(1f, 0.85f, 0f);
            // BSize(1) passes an int literal, which C# widens implicitly to the floating type that
            // BSize(1.5) on the single-bullet card needs.
            New("Gun Gun", "A gun that shoots guns. Each gun fires a turret where it lands.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).BSize(1).Dmg(1.6).Rate(1.4).BGrav(1.5).TurretRounds(8, 3);
            New("Sword Gun", "It's a sword. No, a gun. Bullets boomerang like a thrown blade.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).Knock(2).Dmg(1.3).Fuse(0.9).Boomerang(0.35).OnHit(0.3, Do.Bleed(6, 3)).Cd(1);
            New("Fish Gun", "Flopping everywhere. Bullets wiggle and bounce and bounce.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Bounces(5).RandomBounces(1).Wavy(35, 18);
            New("Baguette Launcher", "Honk honk. Long crusty bullets that accelerate. Hits stun (bonk).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Accel(2, 2).Knock(1.5).Dmg(1.1).OnHit(0.15, Do.Freeze(0.4)).Cd(2);
            // Regen is chained after Cd. Hp follows Cd on the inflation and warranty-call cards in
            // the same way, so stat calls are not limited to the start of a chain.
            New("Tiny Violin", "Get hit: the violin plays, you regen, and the attacker cries (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnHurt(0.3, Do.SlowT(0.7, 2), Do.Say("*tiny violin plays*")).Cd(5).Regen(3);
            // OnLand takes 0.3 before its actions here, while the sack card calls OnLand with only
            // an action. OnLand therefore has a form without the leading fraction; OnBlock is
            // never given one in this method.
            New("Clown Shoes", "Honk. Awkward walk. Huge jumps. Landings honk and stun.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Move(0.9).Jump(1.5).OnLand(0.3, Do.Stun(0.3, 5), Do.Say("honk")).Cd(3);
            New("Clown Car", "Every 7s too many of you: confetti, teleport, and a decoy explodes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).Every(7, Do.Confetti(12), Do.Nova(15, 4), Do.Hop(6));
            New("Clown Horn Block", "Block goes HONK: everyone nearby stunned and pushed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(Do.Stun(0.5, 8), Do.Push(25, 8), Do.Say("honk")).Cd(4);
            New("Pie To The Face", "Hits have a 20% chance to pie them: blinded (Hex) and slowed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnHit(0.2, Do.Hex(1), Do.SlowT(0.7, 2), Do.Say("*splat*")).Cd(3);
            New("Inflatable Tube Man", "Every 5s you're huge for a moment, flailing saw blade arms.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).Every(5, Do.Inflate(1.6, 1.5), Do.SawBlades(2, 10, 1.5));
            // Size, Grav and Hp are plain factors chained before the landing trigger. Hp here is
            // 0.85, below the 1.0 that the texts treat as no change.
            New("Balloon Body", "Light and round. Pops on landing sometimes: explosion.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Size(1.3).Grav(0.3).Hp(0.85).OnLand(0.15, Do.HurtSelf(10, false), Do.Nova(30, 6)).Cd(2);
            New("Upside Down Day", "Every 9s gravity flips for you AND your bullets.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Every(9, Do.Upsidedown(1)).Jump(1.2).Spiral(180, 0.5);
            // Upsidedown gets 1 on the upside-down card and 1.4 here; these are its only two uses.
            New("Gravity Is A Suggestion", "Block reverses your gravity and tosses everyone near you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.Upsidedown(1.4), Do.Toss(30, 8)).Cd(2);
            New("Sudden Inflation", "Get hit and you swell up, knocking everyone away.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).OnHurt(0.35, Do.Inflate(1.4, 3), Do.Push(30, 6)).Cd(3).Hp(1.15);
            New("Honey I Shrunk Me", "Block shrinks you for 3s. Also shrinks the nearest enemy more.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(Do.Inflate(0.55, 3), Do.ShrinkT(0.5, 3)).Cd(3);
            // ShrinkT gets 1.3 here but 0.5 on the card above, and this text calls the result even
            // bigger, so values above 1 are accepted.
            New("Everyone Is Enormous", "All enemies are bigger. Every 10s they get even bigger.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).FoeSize(1.25).Dmg(1.1).Every(10, Do.ShrinkT(1.3, 4));
            // FoeTint and Tint each take three float literals. FoeSize, FoeTint, FoeMove and
            // FoeSpread are the Foe-prefixed calls used in this method.
            New("Barbie Bullets", "Enemy bullets are pink. Yours are pink and home in. Fabulous.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).FoeTint(1f, 0.2f, 0.7f).Tint(1f, 0.4f, 0.8f).Homing(60);
            New("Goth Phase", "Enemy bullets are black. Hits wither them. They're going through something.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).FoeTint(0.05f, 0.05f, 0.05f).Dmg(1.1).OnHit(0.25, Do.Wither(5, 3)).Cd(1);
            // Do.Shuffle has no argument list, like Do.Swap on the bottle, vent and pigeon cards.
            // These are passed as values (a field, property or method group) alongside invoked
            // actions such as Do.Stun(0.4, 99).
            New("Musical Chairs", "Every 15s the music stops: everyone trades places and is stunned.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink).Every(15, Do.Shuffle, Do.Stun(0.4, 99), Do.Say("the music stopped"));
            New("Spin The Bottle", "Block: the bottle spins. Swap with someone. Awkward. Then a kiss (heal).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(Do.Swap, Do.Heal(15)).Cd(4);
            New("Everybody Clap", "Every 10s: confetti, applause, and the clap stuns everyone near you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Every(10, Do.Confetti(14), Do.Heal(8), Do.Stun(0.3, 8), Do.Say("*clap*"));
            // PopupAds takes two numbers and then any number of strings. Each of the three strings
            // here contains one '|' between two pieces of text; keep that shape when adding lines.
            New("Wrong Number", "Block: enemies get a call about their car's extended warranty. On screen.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).OnBlock(Do.PopupAds(2, 3, "YOUR CAR'S WARRANTY|We've been trying to reach you", "FINAL NOTICE|Your warranty is about to expire", "PRESS 1|to speak to a warranty specialist")).Cd(5).Hp(1.2);
            // Respawns appears only here and on the dry cleaning card, and each of those two
            // chains also has the method's only OnRevive calls.
            New("Extended Warranty", "One more respawn. Terms apply: you come back slower.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).Respawns(1).Dmg(0.85).OnRevive(Do.BuffMove(0.7, 4), Do.Say("claim approved"));
            New("Fine Print", "Tiny text, serious damage. Hits mark them (see clause 4b).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Dmg(1.25).Size(0.92).Hp(0.92).OnHit(0.2, Do.MarkT(0.25, 3)).Cd(2);
            New("Sir This Is A Wendy's", "Every 20s someone reminds you where you are. Fries rain down.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Every(20, Do.Rain(4, 15, Shapes.Holy), Do.Say("sir, this is a drive-thru")).Dmg(1.12);
            New("Nobody:", "Absolutely nobody: hits have a chance to chain lightning.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Dmg(1.1).OnHit(0.15, Do.Zap(12, 2)).Cd(1);
            New("Literally Me", "Stares into the distance. Every 15s, a dramatic slow-motion moment.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Hp(1.15).Move(1.05).Every(15, Do.Frost(0.8, 99), Do.BuffDmg(1.5, 3), Do.Say("literally me"));
            // Do.Bleed(10, 4) is evaluated first and its result is passed into Do.Around along
            // with Around's own 10. The outer Every then receives four finished actions.
            New("Unspeakable Horror", "Every 16s it speaks. Silence falls. Everyone near you bleeds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).Every(16, Do.Silence(1, 12), Do.Around(10, Do.Bleed(10, 4)), Do.Nova(20, 10), Do.Say("..."));
            New("Boneless Bones", "You are a sack. Low gravity, big HP, landings bounce enemies.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Hp(1.3).Grav(0.65).Jump(0.8).OnLand(Do.Toss(18, 5)).Cd(2);
            // Move(1.01) is the factor the text calls an absurdly small bonus; Move elsewhere runs
            // from 0.85 on the Vorgath card to 1.55 on the hamster card.
            New("One Sock", "Absurdly small bonus. It's one sock. Every 30s, it finds its pair.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Move(1.01).Every(30, Do.BuffMove(1.5, 5), Do.Say("found the other sock"));
            New("Literally Just A Rock", "It's a rock. Every 10s a rock falls on someone. Respect the rock.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Dmg(1.05).Every(10, Do.Meteor(25, 3)).Note("Yes", "Rock", true);
            // Every repeats at 3 while MarkT's second argument is 3.5. On the shrink card the 3s
            // wording sits beside the 3 in Inflate(0.55, 3), so if this is the same kind of value,
            // each mark outlasts the gap before the next one, matching the word permanently.
            New("Hyperfixation", "Nine days thinking about one enemy. The nearest is permanently marked.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).Spread(-0.4).Dmg(1.3).Every(3, Do.MarkT(0.3, 3.5));
            New("Pocket Sand", "Block throws sand: the nearest is Hexed and everyone slowed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).OnBlock(Do.Frost(0.9, 7), Do.Hex(1.5), Do.Say("sha-sha!")).Cd(5);
            New("Moist", "Every 20s this word pops up and everyone near you gets wet (slowed).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Every(20, Do.Puddle(0.5, 0, 8, 4, Shapes.Ice), Do.Say("moist")).Regen(2);
            New("Damp Bullets", "Slightly slower, slightly warmer. Hits leave a damp puddle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Speed(0.92).Life(0.1).OnHit(0.3, Do.Puddle(0.3, 0, 2.5, 2, Shapes.Ice)).Cd(2);
            New("Yeehaw", "Every 16s: YEEHAW. Speed boost and a lasso yanks the nearest in.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Every(16, Do.BuffMove(1.7, 3), Do.YankT(45), Do.Say("YEEHAW"));
            // The "$2.50" in the description and in Note are separate literals, so changing one
            // does not change the other.
            New("Horse Armor DLC", "$2.50. A small health nudge. Hits taken: 10% chance it works.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Hp(1.05).OnHurt(0.1, Do.Heal(25)).Cd(5).Note("$2.50", "Cost", false);
            New("Hippity Hoppity", "Your property. Every 6s nearby foes are launched and you take their stuff.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).Every(6, Do.Toss(25, 9), Do.Leech(6));
            New("Chungus Among Us", "Fat, suspicious, and proud. Every 10s: vent, then stab.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Size(1.25).Every(10, Do.Swap, Do.Bleed(10, 3)).Hp(1.3);
            New("Hamster Wheel", "Moving is all you do. Very fast. Leaves a trail of zaps.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Move(1.55).Dmg(0.85).Every(3, Do.Nova(6, 4));
            New("Flat Tire", "Enemies go a bit slower. Hits pop their tires (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).FoeMove(0.92).OnHit(0.2, Do.SlowT(0.7, 2)).Cd(2);
            New("Ice Cream Headache", "Get hit: brain freeze. You, them, everyone nearby.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).OnHurt(0.25, Do.Stun(0.5, 9), Do.Freeze(0.5), Do.StunSelf(0.2)).Cd(3);
            New("Brain Fog", "Enemies shoot worse. Every 12s the fog rolls in (Hex all).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).FoeSpread(0.08).Reload(1.05).Every(12, Do.Silence(0.5, 99));
            New("Existential Dread", "Every 19s you pause and consider. So does everyone else. Then: rage.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Every(19, Do.StunSelf(0.4), Do.Stun(0.6, 99), Do.BuffDmg(1.5, 4), Do.SayAny("why are we shooting", "what is a round", "was any of this real")).Dmg(1.3);
            // The text's +20% reload is paired with Reload(0.8), and the slower reload on the card
            // below is paired with 1.25, so the texts treat factors below 1 as faster.
            New("Why Are You Reading This", "Stop reading. Start shooting. +20% reload. Hits Hex readers.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Reload(0.8).OnHit(0.1, Do.Hex(0.7)).Cd(3);
            // At 60 this is the longest Every interval in the method; the mark and hamster cards
            // share the shortest, 3.
            New("Absolutely Nothing", "This card does nothing and you picked it. (Every 60s: orbital strike.)", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Every(60, Do.Orbital(100)).Note("0", "Effect", false);
            New("Slightly Less Than Nothing", "You lost a tiny bit of damage. For free. Kills give it back.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Dmg(0.99).OnKill(Do.BuffDmg(1.3, 5));
            // All four Do calls are evaluated as arguments when this statement runs, before OneOf
            // receives them, whichever one is used later.
            New("Second Blank Card", "It's blank too. It still has friends. Every 20s: random spell.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Every(20, Do.OneOf(Do.Meteor(40, 4), Do.Heal(30), Do.Zap(25, 3), Do.Turret(8, 5))).Note("???", "Nothing", true);
            // Aura gets three numbers here and four arguments on the last card, where Shapes.Void
            // is added, so the shape argument is optional.
            New("Sentient Toaster Union", "Every 14s, toast is demanded: everyone shoved, toasty burns.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Every(14, Do.Push(24, 12), Do.Aura(10, 12, 2), Do.Say("BREAD OR DEATH"));
            New("Forgot To Reload IRL", "Reload takes longer. Bullets feel guilty: they home and hit harder.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Reload(1.25).Dmg(1.3).Homing(60);
            New("Tax Fraud Pigeon", "Every 13s it swaps you with someone and steals 10 HP. No receipts.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue).Every(13, Do.Swap, Do.Leech(10)).Dmg(1.1);
            // Every here takes 17, then 0.4, then one action. It is the only Every call in the
            // method with a second number before its actions.
            New("Haunted Crocs", "Sport mode. Fast, cursed, comfortable. Landings summon ghost hands (pull).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen).Move(1.35).Every(17, 0.4, Do.Hop(9)).OnLand(0.3, Do.Pull(18, 8)).Cd(3);
            New("Wizard Of Mild Weather", "Every 9s a light breeze and a gentle 10-damage drizzle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Every(9, Do.Scatter(14, 12), Do.Rain(2, 10, Shapes.Ice));
            New("Emotional Support Grenade", "Get hit, 25% chance: it believes in you. Loudly. (Heal + blast.)", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnHurt(0.25, Do.Nova(26, 9), Do.Heal(12), Do.Say("you've got this!")).Cd(2.5);
            New("Legally Distinct Hedgehog", "Gotta go reasonably fast. Landings spin-dash into enemies.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Move(1.4).OnLand(0.4, Do.Dash(30), Do.Nova(10, 4)).Cd(2);
            // OnStart appears only here and passes the same string to Do.Say as the Every action
            // that follows.
            New("The Card Before Vorgath", "It knows what comes next. It's terrified. Every 20s: a premonition.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).Hp(1.4).Dmg(1.4).Move(0.85).OnStart(Do.Say("he is coming")).Every(20, Do.Orbital(50), Do.Say("he is coming"));
            // Hp(0.75) is the lowest Hp factor in the method, and the card before this one has the
            // highest, 1.4.
            New("Vorgath's Dry Cleaning", "Vorgath left this behind. +1 respawn. Smells like eternity (burns).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Respawns(1).Hp(0.75).OnRevive(Do.Aura(15, 5, 5, Shapes.Void));
        }
    }
}
