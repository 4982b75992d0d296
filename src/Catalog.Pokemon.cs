/*
 * Builds a themed batch of cards. Each statement passes New a name, a description string, a rarity
 * and a theme color, then chains modifier and trigger calls on whatever New returns. No chain
 * result is stored here, so any lasting effect has to come from New and the chained calls
 * themselves. Trigger calls such as OnBlock, OnHit, OnLow and Every take one or more Do
 * expressions as their actions. Their numeric arguments often mirror figures in the card's own
 * description, such as 0.25 beside a 25% chance or 6 beside every 6s. The static imports let
 * members of Shapes and CardDef be used without naming their type, though the Shapes values passed
 * to Puddle and Rain are still written out in full.
 */
using UnityEngine;
using static AbsurdArsenal.Shapes;
using static AbsurdArsenal.CardDef;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Takes no parameters and returns nothing. The statements share no variables, so
        /// reordering them changes only the order of the New calls.
        /// </summary>
        private static void Pokemon()
        {
            // OneOf receives four actions: three identical Say calls and one Push. The duplicates
            // are separate entries in that argument list, so merging them into one Say would
            // change what OneOf is given.
            New("WelroNo", "Block: Splash! But nothing happened. 5% of the time, a tidal wave.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnBlock(Do.OneOf(Do.Say("But nothing happened!"), Do.Say("But nothing happened!"), Do.Say("But nothing happened!"), Do.Push(70, 20))).Cd(3);

            // Two triggers share one chain. OnLow's 0.4 mirrors the 40% HP in the description and
            // carries four actions. Every adds a separate periodic laser and takes an extra 0.3
            // after its 3.
            New("Gyarados Glow-Up", "Below 40% HP the useless fish evolves: rampage and Hyper Beam lasers.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnLow(0.4, Do.BuffDmg(2.2, 8), Do.BuffMove(1.4, 8), Do.Laser(60), Do.Shake(45))
                .Every(3, 0.3, Do.Laser(30));

            // The 0.25 lines up with the 25% chance in the description. Cd and Dmg are chained
            // after the trigger onto the same card.
            New("Thunderbolt", "Hits have a 25% chance to call lightning and paralyze the target.",
                rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.25, Do.Thunder(25), Do.Freeze(0.4)).Cd(2).Dmg(1.05);

            // One OnBlock carries Stun, Frost and Zap. Stun and Frost take the same arguments, 0.5
            // and 9, so changing one without the other splits the stun from the slow.
            New("Thunder Wave", "Block paralyzes everyone close: stun and slow, with arcing sparks.",
                rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Stun(0.5, 9), Do.Frost(0.5, 9), Do.Zap(8, 3)).Cd(3);

            // SayAny gets its three lines as separate arguments. Every's 6 is the 6s named in the
            // description.
            New("Pika Pika", "Small, fast, and every 6s a spark leaps to the nearest foe.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(6, Do.Zap(14, 1), Do.SayAny("pika", "pika pika", "PIKAAAA")).Move(1.15).Size(0.9);

            // Launch, Meteor and the Say line all sit in a single OnDeath, listed in the order the
            // description tells them.
            New("Blasting Off Again", "On death, you blast off and a star falls on the nearest foe.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.EvilPurple)
                .OnDeath(Do.Launch(70), Do.Meteor(50, 5), Do.Say("looks like I'm blasting off again!")).Dmg(1.12);

            // The 0.25 chance is the 25% from the description. The same trigger lists Stun, Nova
            // and StunSelf.
            New("Psyduck Headache", "Get hit: head hurts. 25% chance it unleashes a psychic blast.",
                rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHurt(0.25, Do.Stun(0.6, 10), Do.Nova(25, 10), Do.StunSelf(0.25)).Cd(3);

            // Five stat-style calls come before the one trigger. OnLand carries the Body Slam pair
            // of Nova and Stun, both with 7 as their second argument.
            New("Snorlax Is Blocking", "Immovable. Enormous. Asleep. Landing on people: Body Slam.",
                rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Hp(2.8).Size(1.6).Move(0.6).Regen(8).OnLand(Do.Nova(30, 7), Do.Stun(0.5, 7)).Cd(2);

            // The 0.3 threshold is the below 30% HP in the text, and StunSelf(1.5) is its 1.5s
            // sleep. HealPct gets 1, the whole fraction, for the full heal.
            New("Used Rest", "Below 30% HP, sleep for 1.5s and fully heal. Zzz.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnLow(0.3, Do.HealPct(1), Do.StunSelf(1.5), Do.Say("zzz"));

            // This card has no trigger at all and is built only from the four chained modifiers.
            New("Slowpoke Delay", "Reacts to damage five seconds later. Bullets slowly accelerate.",
                rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
                .Dot(4).Move(0.85).Hp(1.2).Accel(1.0, 2.5);

            // Swap has no parentheses, so it is passed as a value (a field, property or method
            // group) rather than called with arguments here. Note takes two strings and true, the
            // same shape used on the Bug Catcher card.
            New("Ditto Face", "Every 10s you swap with the nearest enemy and copy their size.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .Every(10, Do.Swap, Do.Inflate(1.2, 4)).Note("Yes", "Sus smile", true);

            // Respawns(1) is the +1 respawn from the description. Homing takes 80 here, against
            // 250 on Master Ball.
            New("Mew Under The Truck", "It's real. My cousin saw it. +1 respawn. Bullets are psychic (homing).",
                rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.MagicPink)
                .Respawns(1).Homing(80);

            // Shuffle, like Swap, is handed to Every without parentheses. Zigzag and RandomBounces
            // add further modifiers to the same card.
            New("MissingNo", "Every 8s reality glitches: everyone shuffles, bullets go haywire.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(8, Do.Shuffle, Do.Confetti(8)).Dmg(1.2).Zigzag(0.15).RandomBounces(1);

            // Every(12, ...) mirrors the every 12s, and HealPct(0.45) the 45% heal. The Say string
            // repeats the sentence from the description.
            New("Nurse Joy", "Every 12s: heal 45%. We hope to see you again!", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .Every(12, Do.HealPct(0.45), Do.Say("We hope to see you again!"));

            // Heal takes the flat 25 from the description, whereas HealPct elsewhere takes
            // fractions such as 0.45. Mend rides as a second action of the same OnLow.
            New("Potion", "Below 50% HP, spray a potion: heal 25.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnLow(0.5, Do.Heal(25), Do.Mend(4, 2));

            // Uses the same 0.5 threshold as Potion, with a single Heal(200) as the only action.
            New("Hyper Potion", "Below 50% HP, heal 200, somehow.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnLow(0.5, Do.Heal(200));

            // HealPct(1) inside OnRevive is the full health the description names, alongside the
            // Smite flash.
            New("Max Revive", "Respawn once at full health with a holy flash.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Respawns(1).OnRevive(Do.HealPct(1), Do.Smite(0.1, 12));

            // Three modifiers and no trigger. This is the only Ammo call in the method, and its
            // argument is negative.
            New("Master Ball", "Bullets can't be blocked and always find their target.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.EvilPurple)
                .Unblockable().Homing(250).Ammo(-2);

            // The 0.1 chance is the 10% capture. Freeze(0.8) and the gotcha line are its two
            // actions.
            New("Great Ball", "Slightly better odds. Hits have a 10% chance to capture (stun).",
                rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Dmg(1.12).Speed(1.1).OnHit(0.1, Do.Freeze(0.8), Do.Say("gotcha!")).Cd(3);

            // The four stat calls make up the all stats rise part. OnKill holds the per-kill
            // BuffDmg(1.3, 8) and its message.
            New("Rare Candy", "Level up! All stats rise. Kills level you up again (buff).",
                rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
                .Dmg(1.1).Hp(1.1).Move(1.08).Reload(0.92).OnKill(Do.BuffDmg(1.3, 8), Do.Say("level up!"));

            // Tint's three floats, 1, 0.35 and 0, stand beside the orange named in the
            // description. Every(3, ...) is its every 3s.
            New("Flamethrower", "Every 3s a gout of fire hits the nearest foe. Bullets are orange.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(3, Do.Burn(8, 3), Do.Nova(10, 6)).Tint(1f, 0.35f, 0f);

            // OnReload lists Laser before StunSelf(0.7), matching the description's beam followed
            // by recharge.
            New("Hyper Beam", "Every reload fires a giant beam. Then you must recharge.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.6).OnReload(Do.Laser(80), Do.StunSelf(0.7)).Reload(1.2);

            // There are no stat changes here, only OnDeath. Nova's 120 is the largest first
            // argument given to any Nova in this method.
            New("Used Self-Destruct", "On death, an enormous blast. The screen goes white.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnDeath(Do.Nova(120, 14), Do.Shake(70));

            // HurtSelf(35, false) is the heavy self-hit. Cd(5) follows the three block actions.
            New("Used Explosion", "Block: blow up, take a heavy hit yourself. Huge damage.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Nova(90, 13), Do.HurtSelf(35, false), Do.Shake(60)).Cd(5);

            // OneOf gets eleven alternatives, from Nova through Laser, with Swap and Shuffle
            // passed as bare values. Adding or dropping an entry changes how many choices OneOf
            // receives.
            New("Metronome", "Block does literally anything. Including orbital strikes.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.OneOf(Do.Nova(50,10), Do.HealPct(0.4), Do.Stun(0.8,10), Do.Swap, Do.Shuffle, Do.Launch(50), Do.Silence(1,10), Do.HurtSelf(20,false), Do.Orbital(70), Do.BlackHole(30,7,3), Do.Laser(50))).Cd(2);

            // The 15 is the every 15s in the text. MarkT(0.3, 4) is the face drawing, listed
            // between the Stun and the song line.
            New("Jigglypuff Sang", "Every 15s everyone close falls asleep. You draw on their faces.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .Every(15, Do.Stun(0.9, 12), Do.MarkT(0.3, 4), Do.Say("Jiggly-puuuff"));

            // FoeTint and FoeMove carry the enemy-side part of the text. The OnHit pair, a 0.2
            // chance with MarkT(0.2, 3), reappears on Tail Whip.
            New("Marker On Your Face", "Enemy bullets turn pink. Hits mark them. They get angry.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .FoeTint(1f, 0.4f, 0.8f).FoeMove(0.95).OnHit(0.2, Do.MarkT(0.2, 3)).Cd(2);

            // The 0.15 and Freeze(1.0) are the 15% chance and the 1s sleep from the description.
            New("Sleep Powder", "Hits have a 15% chance to put the target to sleep for 1s.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnHit(0.15, Do.Freeze(1.0), Do.Say("zzz")).Cd(3);

            // Puddle's last argument names Shapes.Holy in full. Its 0.6, 0, 6, 3 pattern of
            // arguments is the same shape Used Surf uses with Shapes.Ice.
            New("Stun Spore", "Block releases a paralyzing cloud that lingers.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnBlock(Do.Frost(0.8, 8), Do.Puddle(0.6, 0, 6, 3, Shapes.Holy)).Cd(3);

            // The 0.4 hit chance feeds Poison, and Tint(0.6f, 0.2f, 0.8f) sits beside the purple
            // named in the text.
            New("Poison Sting", "Hits poison. Badly. Purple, sickly bullets.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnHit(0.4, Do.Poison(6, 4)).Cd(1).Tint(0.6f, 0.2f, 0.8f);

            // The drain comes from two separate calls: a flat Life(0.15) modifier and a 35% Leech
            // on hit.
            New("Leech Life", "Hits drain health from the target into you.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .Life(0.15).OnHit(0.35, Do.Leech(5)).Cd(1);

            // Every 6s runs Nova and then Hop, following the description's decoy that explodes and
            // your blur away.
            New("Double Team", "Every 6s you blur away, leaving a decoy that explodes.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(6, Do.Nova(15, 4), Do.Hop(7)).Move(1.15);

            // One OnBlock buff and one Accel modifier, with no Cd, unlike most block cards in this
            // method.
            New("Agility", "Blocking sharply raises your speed. Bullets accelerate too.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.BuffMove(1.7, 2.5)).Accel(1.5, 2);

            // BuffDmg and SawBlades share one OnBlock, so both happen on the same block.
            New("Swords Dance", "Blocking sharply raises your attack, and saws dance around you.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.BuffDmg(1.7, 3), Do.SawBlades(2, 10, 3)).Cd(3);

            // Hp(1.05) is the +5% health. The OnHurt at 0.1 only produces a Say line, with Cd(10).
            New("Used Harden", "It does almost nothing. +5% health. It's the effort that counts.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.05).OnHurt(0.1, Do.Say("defense rose!")).Cd(10);

            // BlockCd(0.7) is the slashed cooldown and Zap(8, 0) the small reflected zap.
            // Dmg(0.92) trims damage in exchange.
            New("Used Protect", "Block cooldown slashed. Blocks reflect a small zap.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockCd(0.7).Dmg(0.92).OnBlock(Do.Zap(8, 0)).Cd(1);

            // Two independent triggers both call Hop: 18 below 50% HP and 10 every 10s.
            New("Abra Used Teleport", "Below 50% HP, you just leave. Every 10s, you also just leave.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.EvilPurple)
                .OnLow(0.5, Do.Hop(18)).Every(10, Do.Hop(10));

            // OnShoot at 0.1 lists HurtSelf(7, false) and its message. Dmg(1.45) and Zigzag are
            // separate modifiers on the same card.
            New("Hurt Itself In Confusion", "Hits are big and confuse the target. Sometimes you hit yourself.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.EvilPurple)
                .Dmg(1.45).OnShoot(0.1, Do.HurtSelf(7, false), Do.Say("It hurt itself in its confusion!")).Cd(5).Zigzag(0.25);

            // Toss and Rain share 18 as a second argument. Rain names Shapes.Fire explicitly.
            New("Magnitude 10", "Every 7s an earthquake launches everyone and rocks rain down.",
                rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.NatureBrown)
                .Every(7, Do.Toss(40, 18), Do.Rain(3, 18, Shapes.Fire), Do.Shake(60));

            // Push(48, 15) is the wash-away and Puddle with Shapes.Ice the lingering tide.
            New("Used Surf", "Block washes all enemies away and leaves a slowing tide.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnBlock(Do.Push(48, 15), Do.Puddle(0.4, 0, 10, 3, Shapes.Ice)).Cd(3);

            // Launch comes before Meteor, matching fly up, then slam down.
            New("Used Fly", "Block: fly up, then slam down on the nearest foe with a meteor.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(Do.Launch(60), Do.Meteor(35, 4)).Cd(3);

            // The 0.4 is the 40% chance. Push and a negative YankT are listed together in the one
            // OnHurt.
            New("Whirlwind", "Get hit: 40% chance a whirlwind blows the attacker away.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.ColdBlue)
                .OnHurt(0.4, Do.Push(35, 11), Do.YankT(-40)).Cd(2);

            // Every 12s pairs Push and Silence, both with 14 as their second argument, followed by
            // the ROAR line.
            New("Used Roar", "Every 12s you ROAR: everyone shoved away and silenced.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(12, Do.Push(45, 14), Do.Silence(0.6, 14), Do.Say("ROAR"));

            // Both stored-power actions, Nova(70, 11) and Orbital(60), fire from the one 0.4
            // OnLow. Hp(1.15) is a separate modifier.
            New("Bide", "Below 40% HP, unleash everything stored: a nova and an orbital.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .OnLow(0.4, Do.Nova(70, 11), Do.Orbital(60)).Hp(1.15);

            // OnEmpty is the out of ammo trigger and lists Nova before HurtSelf(6, false).
            New("Used Struggle", "Out of ammo? Hurt yourself and everyone near you. Desperately.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .OnEmpty(Do.Nova(25, 7), Do.HurtSelf(6, false)).Cd(2);

            // Dash(40) is listed before Nova(12, 4) on block, matching tackles you into the
            // nearest foe.
            New("Tackle", "Normal type. Block tackles you into the nearest foe.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.1).Knock(1.2).OnBlock(Do.Dash(40), Do.Nova(12, 4)).Cd(2);

            // FoeDmg(0.95) is the enemy damage fell part. The 10s Every applies WeakenT(0.8, 3)
            // with a growl line.
            New("Growl", "Enemy damage fell. Every 10s, a growl weakens the nearest.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .FoeDmg(0.95).Every(10, Do.WeakenT(0.8, 3), Do.Say("*growl*"));

            // FoeHp(0.95) is the defense fell part. The hit mark repeats Marker On Your Face's 0.2
            // chance and MarkT(0.2, 3).
            New("Tail Whip", "Enemy defense fell. Hits mark the target for extra damage.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .FoeHp(0.95).OnHit(0.2, Do.MarkT(0.2, 3)).Cd(2);

            // Leer's only modifier is FoeBlock(1.1), and Every(8, Do.Hex(0.8)) is its every 8s
            // stare.
            New("Leer", "Enemy block fell. Every 8s you stare: Hex the nearest.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .FoeBlock(1.1).Every(8, Do.Hex(0.8));

            // Small Dmg and Move raises of 1.06 each, plus a 25% Bleed on hit with Cd(1).
            New("Top Percentage Rattata", "Youngster insists it's the best. Hits bite (bleed). It IS the best.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.EvilPurple)
                .Dmg(1.06).Move(1.06).OnHit(0.25, Do.Bleed(5, 3)).Cd(1);

            // Move(1.20) is the faster movement and Wavy(15, 14) the swarming bullets. Note
            // matches the call on Ditto Face apart from its second string.
            New("Bug Catcher Dialogue", "Shorts are comfy and easy to wear. Move faster. Bullets swarm.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.PoisonGreen)
                .Move(1.20).Wavy(15, 14).Note("Yes", "Shorts", true);

            // Leech and Frost both fire from the same 4s Every.
            New("Zubat Cave", "Every 4s a zubat bites the nearest foe and drains a little.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(4, Do.Leech(4), Do.Frost(0.25, 12));

            // Push and Nova share 7 as their second argument and fire together every 5s.
            New("Repel", "Every 5s, nothing can stand close: repel blast.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Every(5, Do.Push(28, 7), Do.Nova(6, 7));

            // Every(25, ...) mirrors the 25s in the description. Stun's second argument is 99, far
            // above the 7 to 14 used by other Stun calls here.
            New("Not The Time To Use That", "Every 25s, an old professor scolds you. And the nearest enemy.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.TechWhite)
                .Every(25, Do.Stun(0.5, 99), Do.Say("There's a time and place for everything!")).Reload(0.85);

            // Four stat calls precede an OnLand that drops Meteor(20, 3).
            New("Onix Length", "Very long rock snake. Landings cause rockslides.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.5).Knock(1.6).Size(1.2).Move(0.9).OnLand(Do.Meteor(20, 3)).Cd(3);

            // The 0.25 threshold and BuffDmg(3, 6) are the below 25% HP and triple damage.
            // Boomerang(0.6) applies regardless of HP.
            New("Cubone's Mom", "Sad. Below 25% HP: triple damage, and bullets are boomerang bones.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.NatureBrown)
                .OnLow(0.25, Do.BuffDmg(3, 6), Do.Say("...")).Boomerang(0.6);

            // OneOf gets four Combo entries, one per evolution in the description. Each pairs a
            // 20-second effect with its name line, so both parts of a Combo go together.
            New("Eevee Picks One", "Each battle, a random evolution: fire, water, electric, or psychic.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.MagicPink)
                .OnStart(Do.OneOf(
                    Do.Combo(Do.Aura(15, 5, 20), Do.Say("flareon!")),
                    Do.Combo(Do.Mend(6, 20), Do.Say("vaporeon!")),
                    Do.Combo(Do.BuffRate(0.65, 20), Do.Say("jolteon!")),
                    Do.Combo(Do.BuffMove(1.6, 20), Do.Say("espeon!"))));

            // The 0.05 chance equals the 1 in 20 from the description, and it fires Fireworks and
            // Boom together.
            New("Shiny Hunting", "Sparkly bullets. 1 in 20 hits: fireworks and a jackpot blast.", rarity: CardInfo.Rarity.Uncommon,
                color: CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Tint(1f, 0.85f, 0.4f).OnHit(0.05, Do.Fireworks(8, 15), Do.Boom(40, 6)).Cd(1);

            // The 0.2 chance is the 20% super effective hits. Boom and the message are its two
            // actions.
            New("Super Effective", "Big damage. 20% of hits are super effective: double blast.", rarity: CardInfo.Rarity.Rare,
                color: CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.6).Reload(1.1).OnHit(0.2, Do.Boom(30, 4), Do.Say("It's super effective!")).Cd(3);

            // Dmg(0.7) and Hp(1.6) are the weak bullets and sturdy body. A 20% OnHurt heals 12,
            // with Cd(4).
            New("Not Very Effective", "Weak bullets. Sturdy body. Hits taken bounce off sometimes.", rarity: CardInfo.Rarity.Common,
                color: CardThemeColor.CardThemeColorType.ColdBlue)
                .Dmg(0.7).Hp(1.6).OnHurt(0.2, Do.Heal(12), Do.Say("It's not very effective...")).Cd(4);
        }
    }
}
