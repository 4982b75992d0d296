/*
 * Defines a batch of cards in one pass. Each statement calls New with a title, a description
 * string, a rarity and a theme color, then chains builder calls that add numeric tweaks and
 * triggered effects made from Do factory calls. Triggers come in two kinds: timed (Every) and
 * event-based (hit, deal, hurt, block, land, kill, revive, start), and each takes one or more
 * acts. The description strings are literal text that nothing derives from the chained values, so
 * changing a number leaves the text unchanged. The method keeps no state and only issues these
 * calls, so cards are defined in the order written.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Returns nothing and reads nothing, so any effect it has comes through New and the calls
        /// chained onto it.
        /// </summary>
        private static void Nonsense()
        {
            // Every OnHit, OnHurt, OnLand and OnBlock chain in this method is followed by a Cd
            // call. OnDeal, OnKill, OnRevive, OnStart and Every chains are not.
            New("This Card Is Lying", "This card gives you no damage and does not make hits explode.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).Dmg(1.2).OnHit(0.15, Do.Boom(15.0, 3.0)).Cd(2.0);
            // Every takes a number first and then its acts. Wherever the description quotes
            // seconds, as in "Every 12s" on Card That Hates You, the number and the text agree.
            // They are separate literals, so a change to one has to be copied to the other by
            // hand.
            New("This Card Is Also Lying", "The other card is telling the truth. Also: no healing field.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).Hp(1.15).Every(10.0, Do.Mend(6.0, 3.0));
            // Freeze takes a single number, while Stun, used elsewhere, always takes two.
            New("Read The Card", "Nobody reads the card. If you did: hits have a 10% chance to stun.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Dmg(1.1).OnHit(0.1, Do.Freeze(0.5)).Cd(3.0);
            // StunSelf is listed before Stun, and that is the order the effects run. Keep this
            // order if the pause on the holder is meant to come first.
            New("Card Of Mild Inconvenience", "Every 11s you pause. A tiny pause. So do they.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Every(11.0, Do.StunSelf(0.1), Do.Stun(0.3, 10.0))
                .Dmg(1.15);
            // lethal is passed by name in both HurtSelf calls, here and on Balloon Body, which
            // keeps the false value visible at the call site.
            New("Card That Hates You", "Every 12s it hits you personally. Then it hits them harder.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Every(12.0,
                Do.HurtSelf(6.0, lethal: false),
                Do.Thunder(30.0),
                Do.Say("I hate you specifically"))
                .Dmg(1.2);
            // Heal takes one number, while Mend, on the card above, takes two. They are different
            // factories, not overloads of one name.
            New("Card That Loves You", "Every 12s it hugs you (heal) and glares at your enemies (mark).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Every(12.0,
                Do.Heal(20.0),
                Do.MarkT(0.2, 4.0),
                Do.Say("you're doing great"));
            // Bullets and Ammo take whole numbers, while the other stat calls here take doubles.
            New("Oops All Bullets", "Absurd bullet count. Absurdly weak. Absurdly wavy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).Bullets(12).Dmg(0.15)
                .Spread(0.5)
                .Ammo(5)
                .Wavy(20.0, 15.0);
            // Ammo accepts a negative count here, and Spread does the same on Bullet With
            // Confidence and Hyperfixation, so these calls take signed values.
            New("Oops No Bullets", "One bullet. Giant. Homing. Explodes. Please aim (you don't need to).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).Ammo(-3).Dmg(2.5).Reload(1.8)
                .BSize(1.5)
                .Homing(120.0)
                .Rockets(50.0, 6.0);
            // The closing parenthesis after the SayAny strings ends Every's act list. Rate(0.85)
            // is chained on what Every returns, not passed as another act. Moving a parenthesis
            // would change which call gets it.
            New("Sentient Gun", "Every 15s it speaks and fires itself at the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Every(15.0,
                Do.Laser(35.0),
                Do.SayAny("I remember everything", "aim lower", "you are my favorite", "they know")).Rate(0.85);
            // 99.0 is the largest second argument given to Stun, Silence and Frost in this method.
            // The other Stun calls use 5.0 to 10.0.
            New("Unionized Bullets", "Slower, but they all get dental. Every 20s they strike (stun all).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Speed(0.85).Dmg(1.2).Every(20.0,
                Do.Stun(0.5, 99.0),
                Do.Say("what do we want"));
            // Shares its Say text with Unionized Bullets. The two strings are independent
            // literals, so editing one leaves the other as it is.
            New("Bullet On Strike", "Every 18s your gun refuses. Then it unloads a picket line of lasers.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).Every(18.0,
                Do.StunSelf(0.4),
                Do.Laser(30.0),
                Do.Say("what do we want"))
                .Dmg(1.3);
            // Note is called with good: true here and good: false on "Horse Armor DLC" and
            // "Absolutely Nothing". The flag is the only difference in how those calls are made.
            New("Bullet Therapy", "Bullets are working through some things. Hits heal you a bit.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Life(0.15).Rate(1.1)
                .OnHit(0.3, Do.Heal(4.0))
                .Cd(1.0)
                .Note("Yes", "Validated", good: true);
            // OnDeal and OnKill take their acts without a chance argument, unlike OnHit. Do not
            // add a probability to them by analogy.
            New("Bullets Have Feelings", "Every hit apologizes and heals you 3. Kills: tears (slow puddle).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnDeal(Do.Heal(3.0)).Dmg(1.05)
                .OnKill(Do.Puddle(0.4, 0.0, 5.0, 3.0, Shapes.Ice));
            // Zigzag takes one number, while Wavy takes two.
            New("Bullet With Anxiety", "Spread goes everywhere. Bullets zigzag in panic. So do your thoughts.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Spread(0.3).Rate(0.75)
                .Zigzag(0.1);
            // Accel takes two numbers. Baguette Launcher is the only other card that uses it.
            New("Bullet With Confidence", "Very straight. Very fast. Accelerates out of sheer self-belief.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Spread(-0.25).Dmg(1.1)
                .Accel(2.0, 2.5);
            // Phase takes no arguments, and the chain carries on from it like any other call.
            New("Middle Child Bullet", "Ignored. Goes through walls unnoticed. Sometimes acts out (explodes).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Phase().Dmg(0.8).OnHit(0.2, Do.Boom(20.0, 3.0))
                .Cd(2.0);
            // Puddle takes four numbers and a Shapes value. The second number is 6.0 in this Fire
            // puddle and 0.0 in every Ice puddle here.
            New("Soup Gun", "It shoots soup. Hits leave a hot, slowing soup puddle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Speed(0.7).OnHit(0.4, Do.Puddle(0.4, 6.0, 3.0, 3.0, Shapes.Fire))
                .Cd(1.5)
                .Life(0.15);
            // Tint and FoeTint take three float literals (the f suffix), unlike the double
            // arguments used by the other calls.
            New("Bee Gun", "It shoots bees. Homing bees. When bees get in the gun, they get in everything.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).Bullets(5).Dmg(0.35).Homing(250.0)
                .Wavy(20.0, 20.0)
                .OnHit(0.2, Do.Poison(3.0, 3.0))
                .Cd(0.5)
                .Tint(1f, 0.85f, 0f);
            // Of the calls here, only this card uses BGrav and TurretRounds.
            New("Gun Gun", "A gun that shoots guns. Each gun fires a turret where it lands.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).BSize(1.0).Dmg(1.6).Rate(1.4)
                .BGrav(1.5)
                .TurretRounds(8.0, 3.0);
            // Fuse and Boomerang each take one number.
            New("Sword Gun", "It's a sword. No, a gun. Bullets boomerang like a thrown blade.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).Knock(2.0).Dmg(1.3).Fuse(0.9)
                .Boomerang(0.35)
                .OnHit(0.3, Do.Bleed(6.0, 3.0))
                .Cd(1.0);
            // A stats-only card: it has no triggered effect and, by the rule above, no Cd call.
            // Bounces and RandomBounces take whole numbers.
            New("Fish Gun", "Flopping everywhere. Bullets wiggle and bounce and bounce.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Bounces(5).RandomBounces(1).Wavy(35.0, 18.0);
            New("Baguette Launcher", "Honk honk. Long crusty bullets that accelerate. Hits stun (bonk).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Accel(2.0, 2.0)
                .Knock(1.5)
                .Dmg(1.1)
                .OnHit(0.15, Do.Freeze(0.4))
                .Cd(2.0);
            // OnHurt takes a number before its acts, as OnHit does. Cd(5.0) and Regen(3.0) come
            // after OnHurt's closing parenthesis, so they attach to the card.
            New("Tiny Violin", "Get hit: the violin plays, you regen, and the attacker cries (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnHurt(0.3,
                Do.SlowT(0.7, 2.0),
                Do.Say("*tiny violin plays*")).Cd(5.0)
                .Regen(3.0);
            // OnLand here takes a number first. Boneless Bones shows the form that passes its act
            // directly.
            New("Clown Shoes", "Honk. Awkward walk. Huge jumps. Landings honk and stun.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Move(0.9).Jump(1.5)
                .OnLand(0.3,
                    Do.Stun(0.3, 5.0),
                    Do.Say("honk"))
                .Cd(3.0);
            // Confetti takes a whole number, and Hop takes a single double.
            New("Clown Car", "Every 7s too many of you: confetti, teleport, and a decoy explodes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).Every(7.0,
                Do.Confetti(12),
                Do.Nova(15.0, 4.0),
                Do.Hop(6.0));
            // OnBlock takes its acts directly with no leading number. This holds for every OnBlock
            // call in this method.
            New("Clown Horn Block", "Block goes HONK: everyone nearby stunned and pushed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(
                Do.Stun(0.5, 8.0),
                Do.Push(25.0, 8.0),
                Do.Say("honk")).Cd(4.0);
            // Hex takes one number. The values used here range from 0.7 to 1.5.
            New("Pie To The Face", "Hits have a 20% chance to pie them: blinded (Hex) and slowed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnHit(0.2,
                Do.Hex(1.0),
                Do.SlowT(0.7, 2.0),
                Do.Say("*splat*")).Cd(3.0);
            // SawBlades takes a whole count followed by two doubles.
            New("Inflatable Tube Man", "Every 5s you're huge for a moment, flailing saw blade arms.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).Every(5.0,
                Do.Inflate(1.6, 1.5),
                Do.SawBlades(2, 10.0, 1.5));
            // Size, Grav and Hp all get values below 1 here, and the same calls get values above 1
            // on other cards.
            New("Balloon Body", "Light and round. Pops on landing sometimes: explosion.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Size(1.3).Grav(0.3)
                .Hp(0.85)
                .OnLand(0.15,
                    Do.HurtSelf(10.0, lethal: false),
                    Do.Nova(30.0, 6.0))
                .Cd(2.0);
            // Upsidedown takes one number. Spiral takes two and is used only on this card.
            New("Upside Down Day", "Every 9s gravity flips for you AND your bullets.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Every(9.0, Do.Upsidedown(1.0))
                .Jump(1.2)
                .Spiral(180.0, 0.5);
            New("Gravity Is A Suggestion", "Block reverses your gravity and tosses everyone near you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(
                Do.Upsidedown(1.4),
                Do.Toss(30.0, 8.0)).Cd(2.0);
            // Inflate gets 1.4 here and 1.6 on Inflatable Tube Man, while Honey I Shrunk Me passes
            // 0.55. Its first argument is used on both sides of 1.
            New("Sudden Inflation", "Get hit and you swell up, knocking everyone away.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).OnHurt(0.35,
                Do.Inflate(1.4, 3.0),
                Do.Push(30.0, 6.0)).Cd(3.0)
                .Hp(1.15);
            // ShrinkT gets 0.5 here and 1.3 on Everyone Is Enormous, so the name alone does not
            // fix which side of 1 its first argument falls on.
            New("Honey I Shrunk Me", "Block shrinks you for 3s. Also shrinks the nearest enemy more.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(
                Do.Inflate(0.55, 3.0),
                Do.ShrinkT(0.5, 3.0)).Cd(3.0);
            // FoeSize is the only size call aimed at the other side here. Everything else in this
            // chain goes through Dmg and Every.
            New("Everyone Is Enormous", "All enemies are bigger. Every 10s they get even bigger.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).FoeSize(1.25).Dmg(1.1)
                .Every(10.0, Do.ShrinkT(1.3, 4.0));
            // Both tint calls use three float components, one call for the foe side and one for
            // the holder.
            New("Barbie Bullets", "Enemy bullets are pink. Yours are pink and home in. Fabulous.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).FoeTint(1f, 0.2f, 0.7f).Tint(1f, 0.4f, 0.8f)
                .Homing(60.0);
            New("Goth Phase", "Enemy bullets are black. Hits wither them. They're going through something.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).FoeTint(0.05f, 0.05f, 0.05f).Dmg(1.1)
                .OnHit(0.25, Do.Wither(5.0, 3.0))
                .Cd(1.0);
            // Do.Shuffle is passed without parentheses, as Do.Swap is on Spin The Bottle, Chungus
            // Among Us and Tax Fraud Pigeon. The other Do members are called with arguments.
            New("Musical Chairs", "Every 15s the music stops: everyone trades places and is stunned.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink).Every(15.0,
                Do.Shuffle,
                Do.Stun(0.4, 99.0),
                Do.Say("the music stopped"));
            New("Spin The Bottle", "Block: the bottle spins. Swap with someone. Awkward. Then a kiss (heal).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(
                Do.Swap,
                Do.Heal(15.0)).Cd(4.0);
            New("Everybody Clap", "Every 10s: confetti, applause, and the clap stuns everyone near you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Every(10.0,
                Do.Confetti(14),
                Do.Heal(8.0),
                Do.Stun(0.3, 8.0),
                Do.Say("*clap*"));
            // Silence is called with 99.0 as its second argument in all three places it appears.
            New("Wrong Number", "Every 28s: have you considered your car's warranty? Everyone Hexed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Every(28.0,
                Do.Silence(1.0, 99.0),
                Do.Say("we've been trying to reach you"))
                .Hp(1.2);
            // Respawns and OnRevive appear together on this card and on Vorgath's Dry Cleaning,
            // and nowhere else.
            New("Extended Warranty", "One more respawn. Terms apply: you come back slower.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).Respawns(1).Dmg(0.85).OnRevive(
                Do.BuffMove(0.7, 4.0),
                Do.Say("claim approved"));
            New("Fine Print", "Tiny text, serious damage. Hits mark them (see clause 4b).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Dmg(1.25).Size(0.92).Hp(0.92)
                .OnHit(0.2, Do.MarkT(0.25, 3.0))
                .Cd(2.0);
            // Rain takes a whole count, a double and a Shapes value. The Shapes members used in
            // this method are Ice, Fire, Holy and Void.
            New("Sir This Is A Wendy's", "Every 20s someone reminds you where you are. Fries rain down.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Every(20.0,
                Do.Rain(4, 15.0, Shapes.Holy),
                Do.Say("sir, this is a drive-thru")).Dmg(1.12);
            // Zap takes a double followed by a whole number, which is 2 here and 3 inside the
            // OneOf on Second Blank Card.
            New("Nobody:", "Absolutely nobody: hits have a chance to chain lightning.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Dmg(1.1).OnHit(0.15, Do.Zap(12.0, 2))
                .Cd(1.0);
            // Frost takes two numbers. The second one is 99.0 here and 7.0 on Pocket Sand.
            New("Literally Me", "Stares into the distance. Every 15s, a dramatic slow-motion moment.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Hp(1.15).Move(1.05)
                .Every(15.0,
                    Do.Frost(0.8, 99.0),
                    Do.BuffDmg(1.5, 3.0),
                    Do.Say("literally me"));
            New("Unspeakable Horror", "Every 16s it speaks. Silence falls. Everyone near you bleeds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).Every(16.0,
                Do.Silence(1.0, 99.0),
                Do.Bleed(10.0, 4.0),
                Do.Nova(20.0, 10.0),
                Do.Say("..."));
            // This OnLand passes its act with no leading number, unlike the other OnLand calls, so
            // both forms are accepted.
            New("Boneless Bones", "You are a sack. Low gravity, big HP, landings bounce enemies.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Hp(1.3).Grav(0.65)
                .Jump(0.8)
                .OnLand(Do.Toss(18.0, 5.0))
                .Cd(2.0);
            // Move gets 1.01 here, the smallest change from 1 among the Move calls in this method.
            New("One Sock", "Absurdly small bonus. It's one sock. Every 30s, it finds its pair.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Move(1.01).Every(30.0,
                Do.BuffMove(1.5, 5.0),
                Do.Say("found the other sock"));
            New("Literally Just A Rock", "It's a rock. Every 10s a rock falls on someone. Respect the rock.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Dmg(1.05).Every(10.0, Do.Meteor(25.0, 3.0))
                .Note("Yes", "Rock", good: true);
            // The Every interval here, 3.0, is shorter than the 3.5 passed as MarkT's second
            // argument.
            New("Hyperfixation", "Nine days thinking about one enemy. The nearest is permanently marked.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).Spread(-0.4).Dmg(1.3)
                .Every(3.0, Do.MarkT(0.3, 3.5));
            // The acts are passed to OnBlock in the order Frost, Hex, Say.
            New("Pocket Sand", "Block throws sand: the nearest is Hexed and everyone slowed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).OnBlock(
                Do.Frost(0.9, 7.0),
                Do.Hex(1.5),
                Do.Say("sha-sha!")).Cd(5.0);
            // Regen(3.0) on Tiny Violin and Regen(2.0) here are the only Regen calls, and both are
            // chained after a trigger's closing parenthesis.
            New("Moist", "Every 20s this word pops up and everyone near you gets wet (slowed).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Every(20.0,
                Do.Puddle(0.5, 0.0, 8.0, 4.0, Shapes.Ice),
                Do.Say("moist")).Regen(2.0);
            New("Damp Bullets", "Slightly slower, slightly warmer. Hits leave a damp puddle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Speed(0.92).Life(0.1)
                .OnHit(0.3, Do.Puddle(0.3, 0.0, 2.5, 2.0, Shapes.Ice))
                .Cd(2.0);
            New("Yeehaw", "Every 16s: YEEHAW. Speed boost and a lasso yanks the nearest in.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Every(16.0,
                Do.BuffMove(1.7, 3.0),
                Do.YankT(45.0),
                Do.Say("YEEHAW"));
            // The first argument to Note is a string, so "$2.50", "0" and "???" are free text, not
            // parsed amounts.
            New("Horse Armor DLC", "$2.50. A small health nudge. Hits taken: 10% chance it works.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Hp(1.05)
                .OnHurt(0.1, Do.Heal(25.0))
                .Cd(5.0)
                .Note("$2.50", "Cost", good: false);
            New("Hippity Hoppity", "Your property. Every 6s nearby foes are launched and you take their stuff.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).Every(6.0,
                Do.Toss(25.0, 9.0),
                Do.Leech(6.0));
            // Hp(1.3) follows the Every call, so it is chained on the card, not on the act list.
            New("Chungus Among Us", "Fat, suspicious, and proud. Every 10s: vent, then stab.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Size(1.25)
                .Every(10.0,
                    Do.Swap,
                    Do.Bleed(10.0, 3.0))
                .Hp(1.3);
            // Along with Hyperfixation, this uses the shortest Every interval in the method, 3.0.
            New("Hamster Wheel", "Moving is all you do. Very fast. Leaves a trail of zaps.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Move(1.55).Dmg(0.85)
                .Every(3.0, Do.Nova(6.0, 4.0));
            New("Flat Tire", "Enemies go a bit slower. Hits pop their tires (slow).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).FoeMove(0.92).OnHit(0.2, Do.SlowT(0.7, 2.0))
                .Cd(2.0);
            // Here StunSelf is the last act, while Card Of Mild Inconvenience, Bullet On Strike
            // and Existential Dread put it first.
            New("Ice Cream Headache", "Get hit: brain freeze. You, them, everyone nearby.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).OnHurt(0.25,
                Do.Stun(0.5, 9.0),
                Do.Freeze(0.5),
                Do.StunSelf(0.2)).Cd(3.0);
            // FoeSpread joins FoeMove, FoeSize and FoeTint as the calls here that aim a stat at
            // the other side.
            New("Brain Fog", "Enemies shoot worse. Every 12s the fog rolls in (Hex all).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).FoeSpread(0.08).Reload(1.05)
                .Every(12.0, Do.Silence(0.5, 99.0));
            // Four acts end with a SayAny. Dmg(1.3) follows Every's closing parenthesis and
            // attaches to the card.
            New("Existential Dread", "Every 19s you pause and consider. So does everyone else. Then: rage.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Every(19.0,
                Do.StunSelf(0.4),
                Do.Stun(0.6, 99.0),
                Do.BuffDmg(1.5, 4.0),
                Do.SayAny("why are we shooting", "what is a round", "was any of this real")).Dmg(1.3);
            New("Why Are You Reading This", "Stop reading. Start shooting. +20% reload. Hits Hex readers.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Reload(0.8)
                .OnHit(0.1, Do.Hex(0.7))
                .Cd(3.0);
            // 60.0 is the longest Every interval in this method.
            New("Absolutely Nothing", "This card does nothing and you picked it. (Every 60s: orbital strike.)", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Every(60.0, Do.Orbital(100.0))
                .Note("0", "Effect", good: false);
            // OnKill passes its act directly and has no Cd call after it.
            New("Slightly Less Than Nothing", "You lost a tiny bit of damage. For free. Kills give it back.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Dmg(0.99).OnKill(Do.BuffDmg(1.3, 5.0));
            // All four options of OneOf are built when the card is registered.
            New("Second Blank Card", "It's blank too. It still has friends. Every 20s: random spell.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Every(20.0, Do.OneOf(Do.Meteor(40.0, 4.0), Do.Heal(30.0), Do.Zap(25.0, 3), Do.Turret(8.0, 5.0)))
                .Note("???", "Nothing", good: true);
            // Aura takes three numbers here. Vorgath's Dry Cleaning passes a fourth argument, a
            // Shapes value, to the same factory.
            New("Sentient Toaster Union", "Every 14s, toast is demanded: everyone shoved, toasty burns.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Every(14.0,
                Do.Push(24.0, 12.0),
                Do.Aura(10.0, 12.0, 2.0),
                Do.Say("BREAD OR DEATH"));
            New("Forgot To Reload IRL", "Reload takes longer. Bullets feel guilty: they home and hit harder.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Reload(1.25).Dmg(1.3)
                .Homing(60.0);
            New("Tax Fraud Pigeon", "Every 13s it swaps you with someone and steals 10 HP. No receipts.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue).Every(13.0,
                Do.Swap,
                Do.Leech(10.0)).Dmg(1.1);
            // This is the only Every call with a second number, 0.4, before its acts. The act list
            // starts after that number.
            New("Haunted Crocs", "Sport mode. Fast, cursed, comfortable. Landings summon ghost hands (pull).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen).Move(1.35).Every(17.0, 0.4, Do.Hop(9.0))
                .OnLand(0.3, Do.Pull(18.0, 8.0))
                .Cd(3.0);
            // Scatter takes two numbers, and Rain here passes a count of 2.
            New("Wizard Of Mild Weather", "Every 9s a light breeze and a gentle 10-damage drizzle.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Every(9.0,
                Do.Scatter(14.0, 12.0),
                Do.Rain(2, 10.0, Shapes.Ice));
            New("Emotional Support Grenade", "Get hit, 25% chance: it believes in you. Loudly. (Heal + blast.)", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnHurt(0.25,
                Do.Nova(26.0, 9.0),
                Do.Heal(12.0),
                Do.Say("you've got this!")).Cd(2.5);
            // The acts run in the order Dash, then Nova, under one OnLand call with a leading
            // number.
            New("Legally Distinct Hedgehog", "Gotta go reasonably fast. Landings spin-dash into enemies.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue).Move(1.4).OnLand(0.4,
                Do.Dash(30.0),
                Do.Nova(10.0, 4.0)).Cd(2.0);
            // OnStart and the later Every each get their own Say with the same text. The strings
            // are independent literals.
            New("The Card Before Vorgath", "It knows what comes next. It's terrified. Every 20s: a premonition.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).Hp(1.4).Dmg(1.4)
                .Move(0.85)
                .OnStart(Do.Say("he is coming"))
                .Every(20.0,
                    Do.Orbital(50.0),
                    Do.Say("he is coming"));
            // The only Aura call with a Shapes argument. Respawns and OnRevive appear together
            // here, as they do on Extended Warranty.
            New("Vorgath's Dry Cleaning", "Vorgath left this behind. +1 respawn. Smells like eternity (burns).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).Respawns(1).Hp(0.75).OnRevive(Do.Aura(15.0, 5.0, 5.0, Shapes.Void));
        }
    }
}
