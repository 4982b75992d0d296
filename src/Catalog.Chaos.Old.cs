/*
 * Registers the chaos-themed cards. Chaos builds each card with a call to New, passing a display
 * name, a description, a rarity and a theme color from the game's card enums. It then chains
 * builder calls that add stat changes and triggered effects made from Do values. The result of
 * each chain is discarded, so an entry's whole effect lies in what New and the chained calls do to
 * the object they pass along.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal;

public static partial class Catalog
{
    /// <summary>
    /// Each statement stands alone, so adding a card means adding one more New chain. The
    /// description is a string literal and is not built from the numbers, so it must be edited by
    /// hand whenever an argument it mentions changes.
    /// </summary>
    private static void Chaos()
    {
        // Do.OneOf gets six options here, which is what the text's d6 counts. Adding or removing
        // an option leaves the description out of step unless it is updated too.
        New("Dice Goblin", "Every 8s, roll a d6: heal, rage, mud, teleport, meteor, or a turret.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .Every(8, Do.OneOf(Do.Heal(25), Do.BuffDmg(1.5, 3), Do.BuffMove(0.7, 3), Do.Hop(9), Do.Meteor(35, 4), Do.Turret(8, 4)));
        // Do.Swap is passed without parentheses, so it is a ready-made value rather than a call
        // like its neighbours. The six options match the six outcomes the text names, and Cd(3) is
        // chained after the OnBlock call.
        New("Wheel Of Fortune", "Block spins the wheel: orbital, heal, freeze, swap, ouch, or saws.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnBlock(Do.OneOf(Do.Orbital(70), Do.HealPct(0.5), Do.Stun(0.8, 12), Do.Swap, Do.HurtSelf(25), Do.SawBlades(4, 15, 4))).Cd(3);

        // This Every call puts an extra 0.25 between the interval and the actions, and the text
        // presents it as a 25% chance. Nova and Hop are given to the same call, matching the
        // text's pairing of the explosion with the teleport.
        New("Chaos Theory", "A butterfly flaps. Every 4s, 25% chance: teleport, and the old spot explodes.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
            .Every(4, 0.25, Do.Nova(20, 4), Do.Hop(16))
            .Dmg(1.1);
        // OnHurt also takes a leading 0.25 before its actions. Here a self-stun and a spoken line
        // share that one trigger.
        New("Murphy's Law", "Big damage. Anything that can go wrong does: hits taken might stun you.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Dmg(1.5)
            .OnHurt(0.25, Do.StunSelf(0.3), Do.Say("of course"));
        // OneOf sits inside OnHit, so the leading 0.4 is applied to the whole choice between Boom
        // and HealT, not to either option alone.
        New("Schrodinger's Bullet", "Every bullet either explodes or heals them. You won't know until it lands.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
            .Dmg(1.4)
            .OnHit(0.4, Do.OneOf(Do.Boom(30, 4), Do.HealT(15)))
            .Cd(1);
        // Phase takes no arguments. Every(6, 0.5, ...) uses the same interval-then-number form as
        // Chaos Theory, and the text renders it as "sometimes".
        New("Quantum Tunneling", "Bullets phase through walls. You do too, sometimes.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
            .Phase()
            .Every(6, 0.5, Do.Blink(8))
            .Dmg(0.8)
            .Stutter(0.25, 0.08);
        New("Time Dilation", "Block slows time around you. Everyone nearby moves at half speed.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
            .OnBlock(Do.Frost(1.0, 12)).BlockCd(1.1)
            .Stutter(0.5, 0.2);
        // Every(6) carries the text's six-second interval, and Rewind(2) carries its two seconds.
        New("Deja Vu", "Every 6s, you've been here before. Rewind 2 seconds. I've been in this place.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .Every(6, Do.Rewind(2))
            .Bounces(2).BounceDmg(1.1);
        // Tint is given float literals marked with f, unlike the double literals used elsewhere,
        // so its three values must stay float-typed.
        New("Glitched Texture", "Purple-black bullets that zigzag through reality. Somehow stronger.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
            .Tint(0.8f, 0f, 0.8f)
            .Zigzag(0.1)
            .Dmg(1.2);
        New("Missing Semicolon", "Random teleports, bullets stutter, and somehow it compiles.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
            .Every(7, Do.Hop(6)).Rate(0.85)
            .Stutter(0.35, 0.1);
        // OnHurt(0.1, ...) lines up with the text's 10% chance. This is the same position that
        // holds 0.25 on Murphy's Law.
        New("Segmentation Fault", "Huge damage. Hits taken: 10% chance you crash. Core dumped.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Dmg(1.45)
            .OnHurt(0.1, Do.StunSelf(0.5), Do.Say("segfault (core dumped)"));
        New("Stack Overflow", "Bullets on bullets on bullets, recursing in spirals.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
            .Bullets(3).Bursts(1).Dmg(0.4).Reload(1.3)
            .Spiral(400, 2);
        // Ammo(8) and ReloadAdd(1.0) are the growth the text mentions. Puddle takes four numbers
        // here, while Tornado Warning's call adds a fifth number and a shape, so the shape
        // argument can be left out.
        New("Memory Leak", "Ammo grows. Reload grows. Every 5s it leaks poison at your feet.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
            .Ammo(8).ReloadAdd(1.0)
            .Every(5, Do.Puddle(0.2, 6, 3, 4));
        // OneOf gets three options, one for each bug the text lists: lag, teleport and upside
        // down.
        New("Works On My Machine", "Huge damage. Every 12s a random bug: lag, teleport, or upside down.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
            .Dmg(1.7)
            .Every(12, Do.OneOf(Do.StunSelf(0.3), Do.Hop(8), Do.Upsidedown(1)));
        // OnBlock gets two actions, the push and the spoken command, and BlockAdd(0.7) is chained
        // onto the same card.
        New("Git Push Force", "Block force-pushes everyone far away and rewrites their history.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
            .OnBlock(Do.Push(70, 11), Do.Say("git push --force")).BlockAdd(0.7);
        // SayAny receives three lines, where Say elsewhere receives one.
        New("Rubber Duck", "Block heals you while you explain the bug out loud.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnBlock(Do.Heal(20), Do.SayAny("so basically...", "wait I see it", "quack")).Cd(3);
        // The text's 3s cooldown mirrors Cd(3), so changing one means changing the other to match.
        New("Meteor Strike", "Landings call a meteor down on the nearest enemy. 3s cooldown.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnLand(Do.Meteor(45, 5)).Cd(3).Grav(1.3);
        // Rain passes a shape as its third argument here, as Acid Rain does. Blank Card's Rain(4,
        // 20) leaves it out.
        New("Earthquake", "Every 5s the ground splits: everyone tossed up, rocks fall.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
            .Every(5, Do.Toss(32, 12), Do.Rain(3, 18, Shapes.Fire), Do.Shake(50));
        // The single tornado in the text is built from two actions given to one Every call:
        // BlackHole, and an Ice-shaped Puddle whose first argument is 0.
        New("Tornado Warning", "Every 6s a tornado spins at the nearest foe, pulling and cutting.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
            .Every(6, Do.BlackHole(30, 6, 2.5), Do.Puddle(0, 10, 6, 2.5, Shapes.Ice));
        New("Whirlpool", "Every 8s a whirlpool opens under the nearest enemy and drags them in.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Every(8, Do.BlackHole(35, 8, 3.0));
        New("Acid Rain", "Every 6s acid falls across the whole map. Bring an umbrella.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
            .Every(6, Do.Rain(5, 12, Shapes.Toxic));
        // Maybe wraps only Freeze, so the 0.25 the text calls a 25% chance does not touch Frost.
        // Frost is passed straight to Every with no chance attached.
        New("Blizzard", "Every 4s a cold front slows everyone. 25% chance it freezes the nearest.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
            .Every(4, Do.Frost(0.8, 15), Do.Maybe(0.25, Do.Freeze(0.8)));
        New("Thunderstorm", "Every 4s lightning strikes the nearest enemy. Count the seconds.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Every(4, Do.Thunder(30), Do.Shake(20));
        New("Wild Fire", "Every 3s, flames spread from you to the nearest enemy.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Every(3, Do.Nova(10, 6), Do.Burn(6, 3));
        New("Bee Swarm", "Every 2s the bees find the nearest enemy. Poison stings, forever.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Every(2, Do.Poison(3, 3), Do.Say("bzzz"));
        // OneOf gets five options, one for each spell the text names, in the same order.
        New("Wizard Hat", "Block casts a random spell: frost, fireball, gust, heal, or lightning.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .OnBlock(Do.OneOf(Do.Freeze(0.8), Do.Meteor(35, 4), Do.Push(30, 9), Do.Mend(12, 3), Do.Zap(20, 3))).Cd(2);
        New("Magic Missile", "Homing bullets. They always hit. It's in the rules.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
            .Homing(360).Dmg(0.75).Spread(0.15);
        New("Fireball, Just One", "Each reload hurls a fireball meteor at the nearest enemy.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnReload(Do.Meteor(50, 5)).Reload(1.25);
        New("Counterspell", "Getting hit has a 30% chance to Hex the caster. Denied.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .OnHurt(0.3, Do.Hex(1.5), Do.Silence(0.8, 8)).Cd(3);
        // Combo bundles two actions into one argument, so OneOf sees two options, tiny-and-fast or
        // huge-and-slow. Whichever is chosen brings both its Inflate and its BuffMove.
        New("Polymorph Self", "Every 9s you turn into something: tiny and fast, or huge and slow.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
            .Every(9, Do.OneOf(Do.Combo(Do.Inflate(0.6, 4), Do.BuffMove(1.6, 4)), Do.Combo(Do.Inflate(1.6, 4), Do.BuffMove(0.7, 4))));
        // Respawns(1) is the text's single revive. Turret is listed twice in OnRevive to give the
        // two turrets the text promises.
        New("Necromancy", "Revive once. Your return raises two turrets from the grave.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .Respawns(1).OnRevive(Do.Nova(50, 10), Do.Turret(12, 8), Do.Turret(12, 8));
        New("Cursed Idol", "Double damage and lifesteal. Every 6s, the idol takes its toll.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
            .Dmg(2).Life(0.3).Every(6, Do.HurtSelf(8));
        // Every uses the three-argument form with 0.5 before the actions. OneOf's three options
        // match the stun, shrink and swap in the text.
        New("Monkey's Paw", "Huge HP. Every 8s, a wish backfires: stun, shrink, or swap.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
            .Hp(2.5).Every(8, 0.5, Do.OneOf(Do.StunSelf(0.4), Do.Inflate(0.6, 3), Do.Swap));
        New("Deal With The Devil", "Huge damage. Kills feed the devil: big heal, and a burning aura.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Dmg(2.5).Hp(0.45).Life(0.4).OnKill(Do.HealPct(0.5), Do.Aura(20, 5, 4));
        New("Dragon Hoard", "So much ammo. Empty mag: breathe fire on everything ahead.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Ammo(25).Move(0.8).OnEmpty(Do.Laser(40), Do.Burn(10, 3)).Cd(3);
        New("Excalibur?", "Probably just a stick. Kills summon holy light on the next enemy.",
            CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Dmg(1.6).Hp(1.2).OnKill(Do.Thunder(80));

        // OnHit(0.2, ...) matches the text's "20% of the time", followed by Cd(1).
        New("Stick", "It's a stick. Hits whack them upward 20% of the time.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
            .Knock(1.5)
            .OnHit(0.2, Do.LaunchT(20)).Cd(1);
        New("Bigger Stick", "Speak softly. Hits knock them out cold briefly.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
            .Knock(3).Dmg(1.3).Rate(1.15)
            .OnHit(0.25, Do.Freeze(0.4)).Cd(2);
        New("Rock", "Good old rock. Nothing beats that. Hits drop more rocks on them.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
            .Hp(1.2).Knock(1.2)
            .OnHit(0.15, Do.Meteor(20, 3)).Cd(3);
        New("Paper", "Thin but covers rock. Hits wrap them up and slow them.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
            .Hp(0.9).BSize(0.4).Rate(0.85)
            .OnHit(0.3, Do.SlowT(0.7, 2)).Cd(2);
        New("Scissors", "Running with these is advised against. Hits cut and bleed.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Move(1.2).Dmg(1.15).Hp(0.85)
            .OnHit(0.35, Do.Bleed(7, 3)).Cd(1);
        // OnLow(0.6, ...) carries the text's 60% HP threshold, in the same way OnLow(0.25, ...)
        // carries Possum Mode's 25%.
        New("Bread", "It's just bread. Below 60% HP, heals 30. It's good bread.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
            .OnLow(0.6, Do.Heal(30), Do.Say("bread"));
        New("Cheese Strategy", "Stay back. Very back. Every 10s you plant a turret and walk away.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
            .Falloff(1.5).Move(1.15)
            .Every(10, Do.Turret(8, 6));
        // Every is chained twice on one card, so the card has two separate intervals, 5 and 20,
        // each with its own actions.
        New("Goose On The Loose", "Honk. Every 5s you chase the nearest foe, bite, and steal their speed.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
            .Every(5, Do.Push(30, 7), Do.Steal(1.3, 2), Do.Bleed(4, 2))
            .Every(20, Do.Say("HONK"));
        New("Crab Rave", "Sideways speed and every landing throws a sideways shockwave party.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Move(1.3).OnLand(Do.Push(15, 5), Do.Confetti(4)).Cd(1.5);
        // Mine is listed twice to give the text's two mines. The self-stun comes first in the
        // list, ahead of the heal.
        New("Possum Mode", "Below 25% HP: play dead, heal 70%, and 2 mines appear.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
            .OnLow(0.25, Do.StunSelf(0.6), Do.HealPct(0.7), Do.Mine(40, 4), Do.Mine(40, 4));
        New("Capybara Calm", "Nothing bothers you. A healing hot spring follows you everywhere.",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
            .Regen(4).Hp(1.2)
            .Every(8, Do.Mend(8, 4));
        // Note takes two strings and a bool, and Blank Card passes arguments of the same shape.
        New("Tiny Hat", "Does nothing except make you feel fantastic. Kills: you tip the hat.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
            .Note("Yes", "Fantastic", true).Move(1.03)
            .OnKill(Do.Say("*tips tiny hat*"));
        // OneOf mixes five options of different kinds, including the bare Do.Swap value and a Rain
        // call without a shape.
        New("Blank Card", "It has no stats. Every 20s it does something. Do you trust it?",
            CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
            .Note("???", "Nothing", true)
            .Every(20, Do.OneOf(Do.Orbital(60), Do.Heal(40), Do.Swap, Do.HurtSelf(5), Do.Rain(4, 20)));
        // Three 1.03 multipliers plus Regen(0.5) make the small across-the-board gain. The hit
        // trigger uses a leading 0.1 and Cd(2).
        New("Extra Pickle", "Slight improvement to all of life. Hits sometimes add brine.",
            CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
            .Dmg(1.03).Hp(1.03).Move(1.03).Regen(0.5)
            .OnHit(0.1, Do.Poison(4, 3)).Cd(2);
    }
}
