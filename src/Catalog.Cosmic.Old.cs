/*
 * Declares the cosmic, conspiracy, supernatural and myth cards, each as one statement that calls
 * New with a name, description, rarity and theme and then chains builder calls on what it returns.
 * Stat calls such as Dmg, Hp, Move and their Foe forms take factors that match the descriptions'
 * percentages, so Dmg(1.05) is the "+5% damage". Trigger calls such as Every, OnHit, OnHurt,
 * OnStart and OnLow take one or more Do effects. Cd always comes straight after an On trigger. The
 * method keeps no locals, so nothing carries from one card to the next.
 */
using BepInEx;
using UnityEngine;
using Rarity = CardInfo.Rarity;
using Theme = CardThemeColor.CardThemeColorType;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Runs top to bottom with no loops or branches, one card per statement.
        /// </summary>
        private static void Cosmic()
        {
            // Slows both sides: enemy movement at 0.9, enemy rate at 1.1 and the holder's own Move
            // at 0.95, which is the "everyone". The Every interval of 10d is the "10s" in the
            // text.
            New("Heat Death Of Universe", "Everything slows. Everyone. Forever. Every 10s, a little more.", Rarity.Rare, Theme.ColdBlue)
                .FoeMove(0.9).FoeRate(1.1).Move(0.95)
                .Every(10d, Do.Frost(0.5, 99d));

            // OnStart lists its effects in the order the text tells them: push outward, then the
            // burning Nova, then Shake. Push and Nova both get 99d, the value used wherever a
            // description says everyone or map-wide.
            New("Big Bang", "Each battle starts with a bang: enemies blasted outward and burned.", Rarity.Rare, Theme.FirepowerYellow)
                .OnStart(Do.Push(80d, 99d), Do.Nova(30d, 99d), Do.Shake(80d));

            // Pull comes before Nova so the text's "pulled to you, then a nova" keeps its order.
            // Pull's 99d covers everyone, while the Nova's second value is only 8d.
            New("Big Crunch", "Every 20s the universe collapses: everyone pulled to you, then a nova.", Rarity.Rare, Theme.EvilPurple)
                .Every(20d, Do.Pull(70d, 99d), Do.Nova(40d, 8d), Do.Shake(40d));

            // FoeGrav(1.3) is the standing "heavier" part. LaunchT here gets -40d, the opposite
            // sign to the 80d on Alien Abduction and the 60d on Heaven's Gate Bouncer, whose texts
            // send foes up.
            New("Dark Matter", "Enemies are heavier. Every 10s their gravity spikes even more.", Rarity.Uncommon, Theme.EvilPurple)
                .FoeGrav(1.3)
                .Every(10d, Do.LaunchT(-40d));

            // Every and Accel are separate chained calls. Accel takes two numbers, the same form
            // used on Flat Earth Society and Elf Ears.
            New("Dark Energy", "Everyone's being pushed apart. Every 6s. The expansion accelerates.", Rarity.Uncommon, Theme.EvilPurple)
                .Every(6d, Do.Push(18d, 99d))
                .Accel(1.5, 2.5);

            // The third BlackHole value, 3d, matches the "for 3 seconds" in the text.
            New("Black Hole Sun", "Every 8s a black hole opens on the nearest enemy for 3 seconds.", Rarity.Rare, Theme.EvilPurple)
                .Every(8d, Do.BlackHole(40d, 8d, 3d));

            // One card carries two Every calls on separate intervals: a 2s Frost with 8d for
            // "close enemies", and a 6s Aura with shape Shapes.Void.
            New("Event Horizon", "Close enemies can't escape: a constant slowing, damaging aura.", Rarity.Uncommon, Theme.EvilPurple)
                .Every(2d, Do.Frost(0.4, 8d))
                .Every(6d, Do.Aura(6d, 8d, 6d, Shapes.Void));

            // OnHit takes a leading 0.2 and then the effect.
            New("Spaghettification", "Enemies get stretched. Bigger bodies. Hits shrink-stretch them.", Rarity.Uncommon, Theme.EvilPurple)
                .FoeSize(1.2)
                .OnHit(0.2, Do.ShrinkT(0.6, 2d)).Cd(3d);

            // Note takes two strings and a bool; it is true here and false on Crystal Healing.
            New("Moon Landing Hoax", "Very low gravity. Bullets float like it's a soundstage.", Rarity.Common, Theme.ColdBlue)
                .Grav(0.3).BGrav(0.3)
                .Note("Yes", "Fake", true);

            // BGrav(0.01) is near zero rather than zero for the "no gravity" of the text.
            New("Flat Earth Society", "Bullets travel straight. No gravity. They fall off the edge (accelerate).", Rarity.Common, Theme.NatureBrown)
                .BGrav(0.01).Speed(1.1).Accel(1d, 2d);

            New("Birds Aren't Real", "Every 18s the drones activate: lasers and a global slow.", Rarity.Uncommon, Theme.TechWhite)
                .Every(18d, Do.Frost(0.7, 99d), Do.Laser(35d), Do.Say("they're watching"));

            // Tint takes three float components, unlike the double arguments used elsewhere.
            New("Tin Foil Bullets", "They reflect signals. Bounces home in on the nearest brain.", Rarity.Common, Theme.TechWhite)
                .Bounces(3).SmartBounces(1)
                .Tint(0.8f, 0.8f, 0.85f);

            New("Area 51 Raid", "Naruto run. Very fast. Every 10s you blink past the guards.", Rarity.Rare, Theme.FirepowerYellow)
                .Move(1.8).Hp(0.7).Dmg(0.9)
                .Every(10d, Do.Blink(12d));

            New("Alien Abduction", "Every 15s a beam abducts the nearest enemy straight up.", Rarity.Uncommon, Theme.PoisonGreen)
                .Every(15d, Do.LaunchT(80d), Do.Hex(1.5), Do.Say("*probing noises*"));

            // Confetti takes an integer count, 10. Aura takes three doubles and a shape. Dmg(1.1)
            // follows Every, as stat calls do on several cards here.
            New("Crop Circles", "Every 8s, crop circles burn into the ground around you.", Rarity.Common, Theme.PoisonGreen)
                .Every(8d, Do.Confetti(10), Do.Aura(8d, 7d, 3d, Shapes.Heal))
                .Dmg(1.1);

            New("Bigfoot Blurry Photo", "Big. Unclear. Every 12s you move and leave a giant footprint (crater).", Rarity.Uncommon, Theme.NatureBrown)
                .Size(1.4).Hp(1.5)
                .Every(12d, Do.Nova(25d, 6d), Do.Hop(10d));

            New("Loch Ness Bullshit", "Enemies swear they saw something. Every 15s a tentacle drags them.", Rarity.Common, Theme.DefensiveBlue)
                .FoeSpread(0.1)
                .Every(15d, Do.YankT(50d), Do.Say("there it is!"));

            // Rain takes a count, 6, then 25d, then a shape slot, which is null here where Cloudy
            // With Meatballs passes Shapes.Blood.
            New("Mothman Prophecy", "Low gravity. On death the bridge falls: meteor shower.", Rarity.Uncommon, Theme.EvilPurple)
                .OnDeath(Do.Rain(6, 25d, null), Do.Say("the bridge..."))
                .Grav(0.7).Dmg(1.1);

            New("Bermuda Triangle", "Bullets vanish through portals and come back from strange angles.", Rarity.Uncommon, Theme.DefensiveBlue)
                .Portals(3).Dmg(0.9).Spiral(200d, 1d);

            New("Illuminati Confirmed", "Triangle bullets. Every 15s the eye opens: orbital strike.", Rarity.Rare, Theme.FirepowerYellow)
                .Bullets(2).Bursts(1).Dmg(0.7)
                .Every(15d, Do.Orbital(60d), Do.Say("confirmed"));

            New("Reptilian Overlord", "Every 25s your true face is revealed: everyone stunned, nearest bitten.", Rarity.Rare, Theme.PoisonGreen)
                .Every(25d, Do.Stun(0.7, 99d), Do.Poison(10d, 3d), Do.Say("*blinks sideways*"))
                .Hp(1.2);

            // Do.Shuffle is passed without parentheses, as Do.Swap and Do.Yoink are, so it is a
            // value rather than a call.
            New("Simulation Theory", "Every 12s the world hitches: everyone shuffles. Bullets lag.", Rarity.Rare, Theme.TechWhite)
                .Every(12d, Do.Shuffle, Do.Say("rendering error"))
                .Stutter(0.4, 0.1);

            New("Mandela Effect", "Berenstein. Your bullets were always homing. You remember.", Rarity.Uncommon, Theme.EvilPurple)
                .Dmg(1.12).Homing(70d)
                .Note("Berenstein", "Spelled", true);

            New("Time Traveler Tourist", "Every 11s you rewind 3 seconds. You've seen how this ends.", Rarity.Uncommon, Theme.ColdBlue)
                .Every(11d, Do.Rewind(3d))
                .Move(1.1);

            // HealFoes gets the map-wide 99d, so "your enemies" reads as all of them. Dmg(1.6) is
            // the "huge damage".
            New("Grandfather Paradox", "Huge damage. When you die, your enemies heal. Paradox.", Rarity.Uncommon, Theme.EvilPurple)
                .OnDeath(Do.HealFoes(30d, 99d))
                .Dmg(1.6);

            // OneOf has two branches. The first is a Combo of HealPct(1d), the "full heal", and
            // BuffMove(1.4, 10d). The second is HurtSelf(40d, false), the "-40 HP". Combo lets two
            // effects count as a single branch.
            New("Schrodinger's Cat", "Each battle, the box opens: full heal and speed, or -40 HP.", Rarity.Uncommon, Theme.MagicPink)
                .OnStart(
                    Do.OneOf(
                        Do.Combo(Do.HealPct(1d), Do.BuffMove(1.4, 10d)),
                        Do.HurtSelf(40d, false)))
                .Dmg(1.3);

            // This OnHurt has no leading number, unlike Essential Oils' OnHurt(0.2, ...). Nova's
            // 99d gives "every enemy on the map".
            New("Quantum Entanglement", "Whenever you're hit, every enemy on the map feels it too.", Rarity.Rare, Theme.TechWhite)
                .OnHurt(Do.Nova(15d, 99d)).Cd(1d);

            // Sharknado is the only Every call in this method with four effects. Its BlackHole
            // third value is 2d, against Black Hole Sun's 3d.
            New("Sharknado", "Every 8s: sharks, tornado, teeth. Enemies flung and bleeding.", Rarity.Rare, Theme.ColdBlue)
                .Every(8d, Do.Scatter(55d, 15d), Do.Bleed(8d, 3d), Do.BlackHole(20d, 6d, 2d), Do.Shake(35d));

            New("Cloudy With Meatballs", "Every 6s meatballs rain across the map. Delicious. Lethal.", Rarity.Uncommon, Theme.DestructiveRed)
                .Every(6d, Do.Rain(4, 15d, Shapes.Blood));

            New("Rains Of Fire", "Every 4s fire falls on the nearest enemy.", Rarity.Uncommon, Theme.DestructiveRed)
                .Every(4d, Do.Meteor(15d, 4d));

            // Stun at 99d blinds everyone, and StunSelf(0.25) catches the holder at half that 0.5
            // value. Burn then falls on the nearest enemy.
            New("Solar Flare", "Every 12s the sun flares: everyone blinded, nearest one burns.", Rarity.Rare, Theme.FirepowerYellow)
                .Every(12d, Do.Stun(0.5, 99d), Do.StunSelf(0.25), Do.Burn(12d, 3d));

            // BuffDmg(1.8, 4d) is the "+80% damage for 4s": a factor of 1.8 is +80%, and 4d is the
            // span. Homing(40d) is chained on the card itself, outside Every.
            New("Lunar Eclipse", "Every 18s the moon goes dark: +80% damage and homing bullets for 4s.", Rarity.Uncommon, Theme.ColdBlue)
                .Every(18d, Do.BuffDmg(1.8, 4d))
                .Homing(40d);

            // FoeReload(1.14) is the 14% reload worsening; Purgatory Waiting Room uses 1.15.
            New("Mercury Retrograde", "Enemy reloads worsen. Every 15s the planets misalign: everyone shuffles.", Rarity.Common, Theme.EvilPurple)
                .FoeReload(1.14)
                .Every(15d, Do.Shuffle);

            // SayAny takes several lines, two here, while Say takes one. HurtSelf(5d, false) is
            // the "5 harm".
            New("Horoscope Says No", "Every 25s a bad prophecy: 5 harm to you, a mark on them.", Rarity.Common, Theme.EvilPurple)
                .Every(25d,
                    Do.HurtSelf(5d, false),
                    Do.MarkT(0.3, 6d),
                    Do.SayAny("avoid bullets today", "Leo is plotting against you"))
                .Dmg(1.2);

            // OnLow's 0.35 is the "below 35% HP" threshold from the text.
            New("Tarot The Tower", "Below 35% HP, everything collapses: nova, meteor shower, quake.", Rarity.Rare, Theme.EvilPurple)
                .OnLow(0.35, Do.Nova(80d, 15d), Do.Rain(6, 30d, null), Do.Shake(60d));

            // Launch has no T and, per the text, acts on the holder ("you leap"). OnLand's 0.4 and
            // Nova give the landing shockwave.
            New("Tarot The Fool", "Every 12s you leap off a cliff. Land in a shockwave.", Rarity.Common, Theme.MagicPink)
                .Every(12d, Do.Launch(40d))
                .Jump(1.15)
                .OnLand(0.4, Do.Nova(15d, 6d)).Cd(3d);

            New("Crystal Healing", "Doesn't work. Placebo field every 15s. It counts.", Rarity.Common, Theme.MagicPink)
                .Regen(1d)
                .Every(15d, Do.Mend(4d, 4d))
                .Note("No", "Science", false);

            New("Essential Oils", "Cures everything, per your aunt. Hits taken: lavender heal.", Rarity.Common, Theme.PoisonGreen)
                .Regen(3d)
                .OnHurt(0.2, Do.Heal(10d), Do.Say("have you tried lavender")).Cd(5d);

            // This Every has an extra 0.3 between the 7d interval and its effect, the only such
            // call in this method; the text calls the harm random. WeakenT(0.7, 3d) on hits is the
            // damage curse.
            New("Ancient Curse", "Open the tomb. Huge power. Hits curse their damage. Random harm.", Rarity.Rare, Theme.EvilPurple)
                .Dmg(1.7)
                .Every(7d, 0.3, Do.HurtSelf(14d, false))
                .OnHit(0.3, Do.WeakenT(0.7, 3d)).Cd(2d);

            // OneOf chooses among five effects here, with the bare Do.Shuffle as one of them.
            New("Cursed Monkey", "Every 20s a wish is granted terribly. Or wonderfully.", Rarity.Uncommon, Theme.NatureBrown)
                .Every(20d,
                    Do.OneOf(
                        Do.BuffDmg(2d, 5d),
                        Do.HurtSelf(20d, false),
                        Do.Stun(0.5, 12d),
                        Do.Shuffle,
                        Do.Orbital(60d)));

            New("Haunted Doll", "Every 13s it's closer. The nearest enemy is pulled in and hexed.", Rarity.Uncommon, Theme.EvilPurple)
                .Every(13d, Do.Yoink, Do.Hex(1d), Do.Say("*giggle*"));

            New("Poltergeist", "Every 5s furniture flies: enemies thrown about and hit.", Rarity.Uncommon, Theme.TechWhite)
                .Every(5d, Do.Scatter(25d, 12d), Do.Nova(8d, 12d));

            // Phase() takes no arguments. Dmg(0.75) is paired with Regen and an on-hit Heal(4d).
            New("Friendly Ghost", "Bullets go through walls. Nice about it: hits heal you a bit.", Rarity.Uncommon, Theme.TechWhite)
                .Phase().Dmg(0.75).Regen(2d)
                .OnHit(0.3, Do.Heal(4d)).Cd(1d);

            // Uses the same Phase() with Homing(120d), the highest homing value here; Mandela
            // Effect uses 70d and Lunar Eclipse 40d.
            New("Not So Friendly Ghost", "Bullets go through walls and home in. Not nice about it.", Rarity.Rare, Theme.EvilPurple)
                .Phase().Dmg(1d).Rate(1.2).Homing(120d);

            New("Zombie Apocalypse", "Revive twice, slow. Brains. Hits infect (poison).", Rarity.Rare, Theme.PoisonGreen)
                .Respawns(2).Move(0.7).Dmg(0.85)
                .OnHit(0.3, Do.Poison(5d, 4d)).Cd(1d);

            New("Vampire Sparkle", "Sparkly lifesteal. Hits leave glitter (fireworks).", Rarity.Uncommon, Theme.MagicPink)
                .Life(0.35)
                .OnHit(0.15, Do.Confetti(4), Do.Leech(5d)).Cd(1d)
                .Tint(1f, 0.8f, 1f);

            // All three buffs share the 5d span, so the parts of the transformation line up.
            New("Werewolf Night Shift", "Every 20s you transform: huge, fast, strong, bleeding claws.", Rarity.Rare, Theme.NatureBrown)
                .Every(20d, Do.BuffDmg(1.6, 5d), Do.BuffMove(1.5, 5d), Do.Inflate(1.3, 5d))
                .OnHit(0.2, Do.Bleed(6d, 3d)).Cd(1d);

            New("Mummy Wrap", "Bandaged. Regen. Hits wrap them up (slow).", Rarity.Common, Theme.TechWhite)
                .Regen(3d).Hp(1.1).Move(0.95)
                .OnHit(0.2, Do.SlowT(0.7, 2d)).Cd(2d);

            // Zap takes a double and an integer.
            New("Frankenstein's Bolts", "IT'S ALIVE. Every reload chains lightning through everyone.", Rarity.Uncommon, Theme.FirepowerYellow)
                .OnReload(Do.Zap(20d, 4)).Cd(2d);

            // OnHit has no leading value here. Execute(0.12) is the "below 12%" from the text.
            New("Grim Reaper Intern", "First day. Hits on low-HP foes reap them (execute below 12%).", Rarity.Uncommon, Theme.EvilPurple)
                .PctDmg(0.04).Dmg(0.9)
                .OnHit(Do.Execute(0.12));

            // Respawns(1) is the "one respawn" the OnRevive effects follow. Execute(0.5) is far
            // above Grim Reaper Intern's 0.12.
            New("Death Takes A Holiday", "One respawn, very relaxed. When you return, death works a shift for you.", Rarity.Rare, Theme.ColdBlue)
                .Respawns(1).Regen(2d)
                .OnRevive(Do.Execute(0.5), Do.Thunder(40d));

            // Stun(0.5, 12d) uses 12d for "near you", against the 99d on the stuns that hit
            // everyone.
            New("Purgatory Waiting Room", "Enemies reload longer. Every 15s everyone near you is frozen in line.", Rarity.Common, Theme.ColdBlue)
                .FoeReload(1.15)
                .Every(15d, Do.Stun(0.5, 12d), Do.Say("now serving 4,000,212"));

            // OnBlock chains Toss, LaunchT and Smite, each given 7d where it takes a second value.
            New("Heaven's Gate Bouncer", "Block: heaven kicks the nearest out. Launched into orbit.", Rarity.Uncommon, Theme.FirepowerYellow)
                .OnBlock(Do.Toss(55d, 7d), Do.LaunchT(60d), Do.Smite(0.05, 7d)).Cd(3d);

            New("Hell's Customer Service", "Every 30s, hold music plays. Everyone is silenced. And burning.", Rarity.Uncommon, Theme.DestructiveRed)
                .Every(30d, Do.Say("your call is important to us"), Do.Silence(0.8, 99d), Do.Burn(6d, 6d))
                .Dmg(1.2);

            // The 0.15 threshold sits below Tarot The Tower's 0.35. HealPct(1d) is the full heal.
            New("Deus Ex Machina", "Below 15% HP, something absurd saves you: full heal, nova, orbital.", Rarity.Rare, Theme.FirepowerYellow)
                .OnLow(0.15, Do.HealPct(1d), Do.Nova(60d, 15d), Do.Orbital(80d), Do.Say("how convenient"));

            // OnHurt's 0.25 is the "25% chance" from the text.
            New("Plot Twist", "Get hit: 25% chance you swap places with the attacker. Twist.", Rarity.Uncommon, Theme.MagicPink)
                .OnHurt(0.25, Do.Swap, Do.Say("plot twist")).Cd(3d);

            // "+30% everything" is Dmg and Hp at 1.3, with Move at 1.1.
            New("Chosen One", "Destiny. +30% everything. Kills prove it: holy light.", Rarity.Rare, Theme.FirepowerYellow)
                .Dmg(1.3).Hp(1.3).Move(1.1)
                .OnKill(Do.Thunder(50d));

            New("Not The Chosen One", "Close enough. +5% damage. Every 30s someone says 'not you'.", Rarity.Common, Theme.TechWhite)
                .Dmg(1.05).Hp(1.05)
                .Every(30d, Do.Say("not you"));

            New("Prophecy Misread", "Was about ANOTHER guy. Slower, tougher. Hits taken: oops, a nova.", Rarity.Common, Theme.EvilPurple)
                .Hp(1.25).Move(0.92)
                .OnHurt(0.15, Do.Nova(20d, 6d)).Cd(3d);

            // HealPct(0.4) heals less than Deus Ex Machina's HealPct(1d).
            New("Wizard Was Late", "He arrives exactly when he means to. Every 25s: heal and a meteor.", Rarity.Uncommon, Theme.TechWhite)
                .Every(25d, Do.HealPct(0.4), Do.Meteor(50d, 5d), Do.Say("a wizard is never late"));

            // BuffRate takes a factor below 1, 0.7, while BuffMove takes 1.6, both for 5d.
            New("Sword In A Stone", "Heavy. Stuck. Big damage. Kills: you pull it free (buff).", Rarity.Uncommon, Theme.TechWhite)
                .Dmg(1.5).Move(0.85).Knock(1.3)
                .OnKill(Do.BuffMove(1.6, 5d), Do.BuffRate(0.7, 5d));

            New("Dragon Tax Evasion", "Enemies lose HP. Every 10s a dragon breathes on the nearest.", Rarity.Rare, Theme.DestructiveRed)
                .FoeHp(0.88).Dmg(1.1)
                .Every(10d, Do.Laser(30d), Do.Burn(10d, 3d));

            New("Bard Disaster", "Every 18s the bard sings: silence nearby foes and you heal.", Rarity.Uncommon, Theme.MagicPink)
                .Every(18d, Do.Silence(1d, 13d), Do.Mend(8d, 3d), Do.Say("toss a coin"));

            // BuffDmg(1.25, 4d) matches "25% damage for 4s".
            New("Goblin Accountant", "Each reload adds 25% damage for 4s. Audited. Kills: gold (heal).", Rarity.Common, Theme.PoisonGreen)
                .OnReload(Do.BuffDmg(1.25, 4d))
                .OnKill(Do.Heal(20d));

            // Spread(-0.15) is the only negative stat value in this method.
            New("Elf Ears", "Sharper hearing. Sniper accuracy. Bullets accelerate like arrows.", Rarity.Common, Theme.PoisonGreen)
                .Spread(-0.15).Falloff(1.2).Accel(2d, 2d);

            New("Dwarf Height", "Short and furious. Hits knock people over (launch).", Rarity.Common, Theme.NatureBrown)
                .Size(0.8).Knock(1.7).Hp(1.1)
                .OnHit(0.25, Do.LaunchT(20d)).Cd(1d);

            New("Unicorn Horn", "Rainbow bullets that bounce and spiral. They hurt.", Rarity.Uncommon, Theme.MagicPink)
                .Tint(0.8f, 0.5f, 1f)
                .Dmg(1.2).Bounces(1).Spiral(300d, 1.5);

            // Pull, Stun and Nova all use 15d for "everyone close".
            New("Kraken Tax", "Every 16s tentacles grab everyone close: pull, stun, squeeze.", Rarity.Rare, Theme.DefensiveBlue)
                .Every(16d, Do.Pull(45d, 15d), Do.Stun(0.3, 15d), Do.Nova(15d, 15d));

            // Like Big Bang, it mixes Nova at 99d with Shake, and adds Rain with a count of 5 and
            // a null shape.
            New("Ragnarok Tuesday", "Every 22s the world ends: map-wide fire, meteors, and quakes.", Rarity.Rare, Theme.DestructiveRed)
                .Every(22d, Do.Nova(30d, 99d), Do.Rain(5, 20d, null), Do.Shake(75d));

            // FoeHp(0.92) is milder than Dragon Tax Evasion's 0.88.
            New("Olympus Has Fallen", "Enemies lose HP. Zeus throws one last bolt every 15s.", Rarity.Uncommon, Theme.FirepowerYellow)
                .FoeHp(0.92)
                .Every(15d, Do.Thunder(35d));
        }
    }
}
