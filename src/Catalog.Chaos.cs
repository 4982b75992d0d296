/*
 * Defines two methods of the partial Catalog class, Legends and Chaos, that build cards. Each card
 * starts with a New call taking a display name, a description, a rarity and a theme color, then
 * chains modifier calls on the returned value. Stat calls such as Dmg, Hp or Rate take numbers
 * that match the text, for example Dmg(2) on a card that promises double damage. Trigger calls
 * such as OnHit, OnBlock, Every, OnLow and OnRevive take one or more Do actions, and a Cd call
 * comes right after a trigger; Meteor Strike's text reads its Cd(3) as a 3s cooldown. When a
 * trigger's first argument is a fraction, the card text treats it as a chance or a health
 * threshold.
 */
using UnityEngine;

namespace AbsurdArsenal {
    public static partial class Catalog {
    /// <summary>
    /// Builds the one legend card. Its single chain stacks flat stats, five respawns and a list of
    /// triggers: start, hit with a 0.30 Cd, kill, a 10 s Every, low health at 0.35 with a 5 Cd,
    /// revive and death. Unique appears on no other card in this file. Each trigger's actions are
    /// written in the order shown.
    /// </summary>
    private static void Legends() {
        New("Vorgath the Undying", "Death is a suggestion. Vorgath declined. Every bullet hunts. Every hit feeds him.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .Unique().Hp(5).Dmg(3).Rate(0.6).Respawns(5).Regen(25).Life(1.5).BlockCd(0.5).Homing(260).Tint(0.55f, 0, 1)
            .OnStart(Do.Say("VORGATH RISES"), Do.Shake(60), Do.SawBlades(4, 40, 15), Do.Cosmetic(Shapes.Void, 2.4))
            .OnHit(Do.Leech(15), Do.Wither(20, 3)).Cd(0.30).OnKill(Do.Thunder(150), Do.Say("ANOTHER SOUL"))
            .Every(10, Do.Orbital(150))
            .OnLow(0.35, Do.HealPct(1), Do.Nova(120, 14), Do.BlackHole(60, 12, 4), Do.Shake(40)).Cd(5)
            .OnRevive(Do.Cosmetic(Shapes.Void, 2.4), Do.HealPct(1), Do.Nova(200, 18), Do.Stun(1.5, 18), Do.Rain(8, 60, Shapes.Void), Do.Say("YOU CANNOT KILL WHAT REFUSES"))
            .OnDeath(Do.Nova(150, 14));
    }
    /// <summary>
    /// Builds the remaining cards, grouped under the inline heading comments. Each statement is one
    /// card. Only the description string tells players what the numbers do, so a changed number
    /// needs a matching change to its text.
    /// </summary>
    private static void Chaos() {
        // OneOf gets six actions for the six outcomes the text names for its d6 roll. The text's
        // d6 only holds while there are exactly six entries.
        New("Dice Goblin", "Every 8s, roll a d6: heal, rage, mud, teleport, meteor, or a turret.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .Every(8, Do.OneOf(Do.Heal(25), Do.BuffDmg(1.5, 3), Do.BuffMove(0.7, 3), Do.Hop(9), Do.Meteor(35, 4), Do.Turret(8, 4)));
        // These six OneOf entries follow the order of the text's list. HurtSelf passes lethal:
        // false here, as it does at every other use in this file.
        New("Wheel Of Fortune", "Block spins the wheel: orbital, heal, freeze, swap, ouch, or saws.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.OneOf(Do.Orbital(70), Do.HealPct(0.5), Do.Stun(0.8, 12), Do.Swap, Do.HurtSelf(25, lethal: false), Do.SawBlades(4, 15, 4))).Cd(3);
        // Here Every takes a chance as its second argument: 0.25 matches the text's 25%. Nova is
        // written before Hop, which fits the old spot exploding as you leave.
        New("Chaos Theory", "A butterfly flaps. Every 4s, 25% chance: teleport, and the old spot explodes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
            .Every(4, 0.25, Do.Nova(20, 4), Do.Hop(16)).Dmg(1.1);
        // OnHurt's leading 0.25 is the chance per hit taken, though the text only says "might".
        // Segmentation Fault below uses the same form at 0.10 and states its 10%.
        New("Murphy's Law", "Big damage. Anything that can go wrong does: hits taken might stun you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(1.5).OnHurt(0.25, Do.StunSelf(0.3), Do.Say("of course"));
        // The 0.4 chance gates a two-way OneOf between Boom and HealT, and Cd(1) limits how often
        // the roll can happen.
        New("Schrodinger's Bullet", "Every bullet either explodes or heals them. You won't know until it lands.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
            .Dmg(1.4).OnHit(0.4, Do.OneOf(Do.Boom(30, 4), Do.HealT(15))).Cd(1);
        // Phase takes no argument. Every(6, 0.5) gives the blink a 50% chance every 6 s, and
        // Dmg(0.8), being below 1, is the cost of the wall-passing.
        New("Quantum Tunneling", "Bullets phase through walls. You do too, sometimes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
            .Phase().Every(6, 0.5, Do.Blink(8)).Dmg(0.8).Stutter(0.25, 0.08);
        // Stutter appears with two fractions on three cards here: 0.25/0.08, 0.5/0.2 and
        // 0.35/0.10. Compare these pairs before changing one.
        New("Time Dilation", "Block slows time around you. Everyone nearby moves at half speed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
            .OnBlock(Do.Frost(1, 12)).BlockCd(1.1).Stutter(0.5, 0.2);
        // Rewind(2) matches the two seconds in the text. Every(6) repeats it at the 6 s the text
        // gives.
        New("Deja Vu", "Every 6s, you've been here before. Rewind 2 seconds. I've been in this place.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .Every(6, Do.Rewind(2)).Bounces(2).BounceDmg(1.1);
        New("Glitched Texture", "Purple-black bullets that zigzag through reality. Somehow stronger.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
            .Tint(0.8f, 0, 0.8f).Zigzag(0.1).Dmg(1.2);
        New("Missing Semicolon", "Random teleports, bullets stutter, and somehow it compiles.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
            .Every(7, Do.Hop(6)).Rate(0.85).Stutter(0.35, 0.10);
        New("Segmentation Fault", "Huge damage. Hits taken: 10% chance you crash. Core dumped.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(1.45).OnHurt(0.10, Do.StunSelf(0.5), Do.Say("segfault (core dumped)"));
        // Three bullets at Dmg(0.4) each add up to 1.2 of the base damage when a whole volley
        // lands. That is how the card stays Rare without stacking raw damage.
        New("Stack Overflow", "Bullets on bullets on bullets, recursing in spirals.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
            .Bullets(3).Bursts(1).Dmg(0.4).Reload(1.3).Spiral(400, 2);
        // ReloadAdd is used only here. Other cards scale reload with Reload(1.25) or Reload(1.3).
        New("Memory Leak", "Ammo grows. Reload grows. Every 5s it leaks poison at your feet.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
            .Ammo(8).ReloadAdd(1).Every(5, Do.Puddle(0.2, 6, 3, 4));
        New("Works On My Machine", "Huge damage. Every 12s a random bug: lag, teleport, or upside down.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
            .Dmg(1.7).Every(12, Do.OneOf(Do.StunSelf(0.3), Do.Hop(8), Do.Upsidedown(1)));
        New("Git Push Force", "Block force-pushes everyone far away and rewrites their history.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
            .OnBlock(Do.Push(70, 11), Do.Say("git push --force")).BlockAdd(0.7);
        // Cd(3) after OnBlock gates the heal and the spoken line together. Wheel Of Fortune gates
        // its block trigger the same way.
        New("Rubber Duck", "Block heals you while you explain the bug out loud.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.Heal(20), Do.SayAny("so basically...", "wait I see it", "quack")).Cd(3);
        // elements
        New("Meteor Strike", "Landings call a meteor down on the nearest enemy. 3s cooldown.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnLand(Do.Meteor(45, 5)).Cd(3).Grav(1.3);
        New("Earthquake", "Every 5s the ground splits: everyone tossed up, rocks fall.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
            .Every(5, Do.Toss(32, 12), Do.Rain(3, 18, Shapes.Fire), Do.Shake(50));
        New("Tornado Warning", "Every 6s a tornado spins at the nearest foe, pulling and cutting.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
            .Every(6, Do.BlackHole(30, 6, 2.5), Do.Puddle(0, 10, 6, 2.5, Shapes.Ice));
        New("Whirlpool", "Every 8s a whirlpool opens under the nearest enemy and drags them in.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Every(8, Do.BlackHole(35, 8, 3));
        New("Acid Rain", "Every 6s acid falls across the whole map. Bring an umbrella.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
            .Every(6, Do.Rain(5, 12, Shapes.Toxic));
        // Maybe wraps a single action with its own 0.25 chance. Frost therefore runs on every 4 s
        // tick, and only the freeze is rolled, as the text describes.
        New("Blizzard", "Every 4s a cold front slows everyone. 25% chance it freezes the nearest.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
            .Every(4, Do.Frost(0.8, 15), Do.Maybe(0.25, Do.Freeze(0.8)));
        New("Thunderstorm", "Every 4s lightning strikes the nearest enemy. Count the seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Every(4, Do.Thunder(30), Do.Shake(20));
        New("Wild Fire", "Every 3s, flames spread from you to the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Every(3, Do.Nova(10, 6), Do.Burn(6, 3));
        New("Bee Swarm", "Every 2s the bees find the nearest enemy. Poison stings, forever.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Every(2, Do.Poison(3, 3), Do.Say("bzzz"));
        // magic
        New("Wizard Hat", "Block casts a random spell: frost, fireball, gust, heal, or lightning.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .OnBlock(Do.OneOf(Do.Freeze(0.8), Do.Meteor(35, 4), Do.Push(30, 9), Do.Mend(12, 3), Do.Zap(20, 3))).Cd(2);
        // Homing(360) is paired with a Dmg(0.75) cut and a small Spread(0.15).
        New("Magic Missile", "Homing bullets. They always hit. It's in the rules.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
            .Homing(360).Dmg(0.75).Spread(0.15);
        New("Fireball, Just One", "Each reload hurls a fireball meteor at the nearest enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnReload(Do.Meteor(50, 5)).Reload(1.25);
        New("Counterspell", "Getting hit has a 30% chance to Hex the caster. Denied.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .OnHurt(0.30, Do.Hex(1.5), Do.Silence(0.8, 8)).Cd(3);
        // Combo groups two actions into one OneOf entry, so each pick applies a size and a speed
        // together. The two picks are 0.6 size with 1.6 move, or 1.6 size with 0.7 move, each
        // lasting 4.
        New("Polymorph Self", "Every 9s you turn into something: tiny and fast, or huge and slow.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .Every(9, Do.OneOf(
                Do.Combo(Do.Inflate(0.6, 4), Do.BuffMove(1.6, 4)),
                Do.Combo(Do.Inflate(1.6, 4), Do.BuffMove(0.7, 4))));
        // Turret is passed twice to get the two turrets the text promises. Respawns(1) gives the
        // single revive that triggers them.
        New("Necromancy", "Revive once. Your return raises two turrets from the grave.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .Respawns(1).OnRevive(Do.Nova(50, 10), Do.Turret(12, 8), Do.Turret(12, 8));
        // demonic
        New("Cursed Idol", "Double damage and lifesteal. Every 6s, the idol takes its toll.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .Dmg(2).Life(0.3).Every(6, Do.HurtSelf(8, lethal: false));
        // The 0.5 in Every is a 50% chance every 8 s that the text leaves unstated. HurtSelf is
        // not among the outcomes here.
        New("Monkey's Paw", "Huge HP. Every 8s, a wish backfires: stun, shrink, or swap.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
            .Hp(2.5).Every(8, 0.5, Do.OneOf(Do.StunSelf(0.4), Do.Inflate(0.6, 3), Do.Swap));
        // Hp(0.45) is below 1, the cost set against Dmg(2.5) and Life(0.4). OnKill's HealPct(0.5)
        // offsets that lower health.
        New("Deal With The Devil", "Huge damage. Kills feed the devil: big heal, and a burning aura.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(2.5).Hp(0.45).Life(0.4).OnKill(Do.HealPct(0.5), Do.Aura(20, 5, 4));
        // OnEmpty fires a Laser and a Burn together, and Cd(3) limits how often an empty magazine
        // can trigger them.
        New("Dragon Hoard", "So much ammo. Empty mag: breathe fire on everything ahead.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Ammo(25).Move(0.8).OnEmpty(Do.Laser(40), Do.Burn(10, 3)).Cd(3);
        // weapon abuse
        New("Excalibur?", "Probably just a stick. Kills summon holy light on the next enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Dmg(1.6).Hp(1.2).OnKill(Do.Thunder(80));
        // The 0.20 in OnHit matches the text's 20%, and Cd(1) follows it.
        New("Stick", "It's a stick. Hits whack them upward 20% of the time.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
            .Knock(1.5).OnHit(0.20, Do.LaunchT(20)).Cd(1);
        // Bigger Stick doubles Stick's Knock from 1.5 to 3 and adds a 25% freeze.
        New("Bigger Stick", "Speak softly. Hits knock them out cold briefly.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
            .Knock(3).Dmg(1.3).Rate(1.15).OnHit(0.25, Do.Freeze(0.4)).Cd(2);
        New("Rock", "Good old rock. Nothing beats that. Hits drop more rocks on them.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
            .Hp(1.2).Knock(1.2).OnHit(0.15, Do.Meteor(20, 3)).Cd(3);
        New("Paper", "Thin but covers rock. Hits wrap them up and slow them.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
            .Hp(0.9).BSize(0.4).Rate(0.85).OnHit(0.30, Do.SlowT(0.7, 2)).Cd(2);
        New("Scissors", "Running with these is advised against. Hits cut and bleed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Move(1.2).Dmg(1.15).Hp(0.85).OnHit(0.35, Do.Bleed(7, 3)).Cd(1);
        // life forms
        New("Bread", "It's just bread. Below 60% HP, heals 30. It's good bread.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
            .OnLow(0.6, Do.Heal(30), Do.Say("bread"));
        New("Cheese Strategy", "Stay back. Very back. Every 10s you plant a turret and walk away.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Falloff(1.5).Move(1.15).Every(10, Do.Turret(8, 6));
        // One card can chain two Every calls with separate intervals, here 5 and 20. The honk
        // repeats on its own timer.
        New("Goose On The Loose", "Honk. Every 5s you chase the nearest foe, bite, and steal their speed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
            .Every(5, Do.Push(30, 7), Do.Steal(1.3, 2), Do.Bleed(4, 2)).Every(20, Do.Say("HONK"));
        New("Crab Rave", "Sideways speed and every landing throws a sideways shockwave party.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Move(1.3).OnLand(Do.Push(15, 5), Do.Confetti(4)).Cd(1.5);
        // OnLow(0.25) matches "Below 25% HP". Two Mine calls place the two mines, and HealPct(0.7)
        // is the 70% heal.
        New("Possum Mode", "Below 25% HP: play dead, heal 70%, and 2 mines appear.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
            .OnLow(0.25, Do.StunSelf(0.6), Do.HealPct(0.7), Do.Mine(40, 4), Do.Mine(40, 4));
        // Capybara Calm heals in two ways: a flat Regen(4) and a Mend every 8 s.
        New("Capybara Calm", "Nothing bothers you. A healing hot spring follows you everywhere.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
            .Regen(4).Hp(1.2).Every(8, Do.Mend(8, 4));
        // Note takes two strings and a true flag. Tiny Hat and Blank Card are its only callers
        // here.
        New("Tiny Hat", "Does nothing except make you feel fantastic. Kills: you tip the hat.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
            .Note("Yes", "Fantastic", true).Move(1.03).OnKill(Do.Say("*tips tiny hat*"));
        // This Rain passes no shape, unlike the other Rain calls in the file. HurtSelf again uses
        // lethal: false.
        New("Blank Card", "It has no stats. Every 20s it does something. Do you trust it?", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
            .Note("???", "Nothing", true).Every(20,
                Do.OneOf(Do.Orbital(60), Do.Heal(40), Do.Swap, Do.HurtSelf(5, lethal: false), Do.Rain(4, 20)));
        // Each multiplier here is 1.03, a 3% nudge, matching "slight improvement to all of life".
        New("Extra Pickle", "Slight improvement to all of life. Hits sometimes add brine.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
            .Dmg(1.03).Hp(1.03).Move(1.03).Regen(0.5).OnHit(0.10, Do.Poison(4, 3)).Cd(2);
    }
    }
}
