/*
 * Registers shield, spectacle and splitter cards by running one fluent chain per card inside three
 * private static methods of the partial Catalog class. Each chain starts with New, which receives
 * the card name, its description text, a CardInfo.Rarity and a CardThemeColor theme. Every later
 * call in the same statement is made on the result of the call before it, so a modifier moved to
 * another statement lands on a different card. Trigger calls such as OnBlock, OnHurt, OnLow, Every
 * and OnStart receive action values built from Do. Stat calls such as Hp, Move, BlockCd and Split
 * take plain numbers or enum members. The methods contain no assignments, and their statements run
 * in source order.
 */
using UnityEngine;
using static AbsurdArsenal.Shapes;

namespace AbsurdArsenal {
    public static partial class Catalog {
        /// <summary>
        /// Blank lines split the body into runs: block-triggered cards first, then health and armor
        /// cards from Pain Tolerance on, then low-health, hit, death and revive cards, then two
        /// timed pulses at the end. Arguments often line up with numbers written in the
        /// descriptions, which is the quickest way to check a value before changing it.
        /// </summary>
        private static void Shields() {
            // OnBlock is called in two forms in this file: with actions only, or with a leading
            // number before the actions. Where a description states a chance, that number matches
            // it, as 0.25 does for Second Chance Block's 25%. Here one 0.5 is passed ahead of both
            // Freeze and Say.
            New("Trash Can Lid", "Works, technically. Blocks clang so loud the attacker is stunned.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .BlockCd(0.85).OnBlock(0.5, Do.Freeze(0.3), Do.Say("*CLANG*")).Cd(3);
            // YankT gets -45, the only negative argument in these methods, and the description
            // speaks of bashing the foe away rather than pulling it in.
            New("Riot Shield", "Big cooldown savings. Block bashes the nearest foe away.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockCd(0.65).Move(0.9).OnBlock(Do.YankT(-45)).Cd(2);
            // BlockCd values below 1 go with descriptions that promise cooldown savings, such as
            // 0.4 here and 0.65 on Riot Shield. Values above 1 appear on cards that gain something
            // else, such as 1.1 on Double Block and 1.25 on Auto Parry.
            New("Spam Block", "Cooldown is a feeling. Each block sparks a small zap.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockCd(0.4).Dmg(0.8).OnBlock(Do.Zap(8, 1)).Cd(0.5);
            // The longer cooldown this description names comes from BlockAdd rather than from a
            // BlockCd above 1. BlockAdd also appears on Triple Block, Nuclear Block, Stun Block,
            // Reload Block and Pain Tolerance.
            New("Patience", "Longer cooldown, double block. Second block calls a meteor.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Blocks(1).BlockAdd(0.6).OnBlock(0.5, Do.Meteor(40, 4)).Cd(2);
            // Blocks takes one less than the block count the name promises: 1 here for Double
            // Block and 2 for Triple Block.
            New("Double Block", "Why block once? Each block reflects a little lightning.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Blocks(1).BlockCd(1.1).OnBlock(Do.Zap(12, 0)).Cd(0.3);
            New("Triple Block", "Why stop at two? Every block spawns a saw blade.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Blocks(2).BlockAdd(1).OnBlock(Do.SawBlades(1, 15, 3)).Cd(0.3);
            // AutoBlock takes no arguments, and Auto Parry is the only card that calls it.
            New("Auto Parry", "You're not good. It's automatic. Parries burn the attacker.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .AutoBlock().BlockCd(1.25).OnBlock(Do.Burn(10, 2)).Cd(1);
            // BlockHeal amounts rise with rarity across this group: 12 on Band-Aid Block and 20
            // here (both Common), and 40 on Medic Block (Uncommon).
            New("Healing Block", "Blocking heals and leaves a healing field behind.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .BlockHeal(20).OnBlock(Do.Mend(8, 3)).Cd(4);
            New("Band-Aid Block", "Small heal, small cooldown, small hug.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .BlockHeal(12).BlockCd(0.92);
            // Dmg comes after Cd in this chain. Other chains in the file mix the order of stat and
            // trigger calls in the same way, as Phase Block and Big Bullet Guard do.
            New("Medic Block", "Blocks heal well and cleanse with a holy pulse.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .BlockHeal(40).OnBlock(Do.Smite(0.05, 8)).Cd(3).Dmg(0.9);
            New("Shockwave Block", "Block blasts a ring that shoves and stuns.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnBlock(Do.Push(30, 9), Do.Stun(0.2, 9)).Cd(1);
            New("Thunderclap", "Block calls a lightning bolt down on the nearest foe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Thunder(35), Do.Nova(15, 6)).Cd(2);
            // Nuclear Block has no Cd call. The same is true of Band-Aid Block, Stun Block, Reload
            // Block, Second Chance Block, Quick Guard and Springy Guard. Puddle takes four
            // arguments here, while Martyr passes a fifth.
            New("Nuclear Block", "Block is a very large explosion with a mushroom cloud of poison.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Nova(60, 15), Do.Puddle(0.3, 10, 12, 4), Do.Shake(60)).BlockAdd(1.5);
            New("Frost Block", "Block freezes the nearest foe solid and chills the rest.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(Do.Freeze(0.8), Do.Frost(0.6, 9)).Cd(2);
            New("Stun Block", "Block stuns everyone nearby. Then a second shock.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Stun(0.7, 8), Do.Zap(15, 3)).BlockAdd(0.5);
            New("Silent Block", "Block silences and Hexes everyone nearby. Shhh.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Silence(1.2, 10)).Cd(3);
            New("Black Hole Block", "Block opens a black hole on the nearest enemy for 3 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.BlackHole(40, 8, 3)).Cd(4);
            // Pull is passed directly, while Push is wrapped in Maybe(0.5, ...). This matches the
            // description's 50% on the sling alone. On Trash Can Lid, by contrast, the leading
            // number goes to OnBlock itself.
            New("Slingshot Block", "Pull them in, then 50% chance to sling them into orbit.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Pull(25, 12), Do.Maybe(0.5, Do.Push(55, 12))).Cd(1);
            New("Trampoline Block", "Block tosses everyone nearby up, then drops meteors on them.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Toss(40, 10), Do.Meteor(25, 4)).Cd(3);
            // Mine is listed before Launch, as Nova is before Hop on Sidestep. Both descriptions
            // place that effect on the spot the player leaves.
            New("Vault Block", "Block launches you up and leaves a mine on the floor.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Mine(30, 4), Do.Launch(35)).Cd(3);
            // OnLand takes a leading number here (0.3) and none on Armor Plating or Kaiju. These
            // are the same two forms OnBlock accepts.
            New("Kickflip", "Block dash, speed boost, and a sick shockwave on landing.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Dash(30), Do.BuffMove(1.3, 1)).OnLand(0.3, Do.Nova(10, 5)).Cd(2);
            New("Sidestep", "Block moves you a few feet away. The spot you left explodes.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.Nova(15, 4), Do.Hop(5)).Cd(1);
            New("Phase Block", "Block blinks you forward. Your bullets phase through walls.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Blink(10)).Cd(2).Phase().Dmg(0.85);
            // Refill is passed without parentheses, as are RearmBlock, ScrambleFoes and Shuffle.
            // Each is therefore a ready value or a method group, not a call made here with
            // arguments.
            New("Reload Block", "Blocking reloads, and the fresh mag homes in.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Refill).BlockAdd(0.5).Homing(80);
            // Tactical Reload hangs its effects on OnReload instead of OnBlock and hands it
            // Do.RearmBlock. Second Chance Block passes the same value to OnBlock behind a leading
            // 0.25.
            New("Tactical Reload", "Reloading rearms your block and drops a little turret.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnReload(Do.RearmBlock, Do.Turret(6, 3)).Cd(3).Reload(1.15);
            New("Second Chance Block", "25% chance a block refunds itself and rewinds you 1 second.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(0.25, Do.RearmBlock, Do.Rewind(1));
            New("Empowered Guard", "Blocking boosts damage and marks the nearest foe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.BuffDmg(1.5, 2), Do.MarkT(0.3, 3)).Cd(2);
            // BuffRate gets 0.65 on a card that promises a higher fire rate, and BuffGrav's 0.4
            // goes with lowered gravity. BuffMove, BuffJump and BuffDmg get values above 1 for
            // their boosts.
            New("Quick Guard", "Blocking boosts your fire rate and bullets home in.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.BuffRate(0.65, 2)).Homing(70);
            New("Fleet Guard", "Blocking gives a speed burst and steals some of theirs.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnBlock(Do.BuffMove(1.5, 1.5), Do.Steal(1.2, 2)).Cd(2);
            New("Big Bullet Guard", "Blocking enlarges your bullets for 2.5s. Hits explode.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.BuffBullet(0.8, 2.5)).OnHit(0.2, Do.Boom(15, 3)).Cd(1.5);
            New("Moon Guard", "Blocking lowers your gravity and everyone near you floats up.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(Do.BuffGrav(0.4, 2.5), Do.Toss(25, 8)).Cd(2);
            New("Springy Guard", "Blocking supercharges your jump and gives an air jump.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.BuffJump(1.6, 2.5), Do.AirJump(1));

            // From here Hp carries most of the health changes. Its values run from 1.1 to 1.5 in
            // this run, 0.7 on Troll Blood, whose description admits a drawback, and 2.5 on Kaiju.
            New("Pain Tolerance", "More health. Each hit taken has a chance to be shrugged off.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Hp(1.25).BlockAdd(0.5).OnHurt(0.2, Do.Heal(15)).Cd(2);
            New("Armor Plating", "Solid and heavy. Landing clangs into a shockwave.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.35).Grav(1.15).Move(0.92).OnLand(Do.Push(18, 5)).Cd(2);
            New("Bubble Wrap", "Pop pop pop. Hits taken pop bubbles that push foes back.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Hp(1.15).OnHurt(0.4, Do.Push(18, 6), Do.Say("*pop*")).Cd(1.5);
            New("Mithril Vest", "Light, shiny, not cheap. Hits taken reflect a sliver of light.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Hp(1.5).Move(1.1).BlockCd(0.9).OnHurt(Do.Zap(12, 0)).Cd(1);
            New("Cardboard Armor", "Better than nothing. Barely. It says FRAGILE on it.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.1).OnHurt(0.1, Do.Say("it says FRAGILE")).Cd(6);
            // Every's first argument matches the period the description gives, 15 for every 15s
            // here. A chain can hold more than one Every call with different periods, as on
            // Orbital Defense Grid (6 and 4) and Reality Scrambler (6 and 13).
            New("Tin Foil Hat", "Every 15s the voices stop. All nearby enemies get silenced.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.1).Every(15, Do.Silence(1, 10), Do.Say("they can't hear us now"));

            // OnLow's first argument matches the health fraction in the description: 0.2 for below
            // 20% here and 0.5 on Health Potion. HealPct also takes a fraction, 1 on Phoenix Down
            // for its full heal.
            New("Life Insurance", "Below 20% HP, a big payout and a bodyguard turret.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLow(0.2, Do.HealPct(0.6), Do.Turret(12, 6));
            New("Health Potion", "Below 50% HP, a modest gulp that bubbles into healing.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLow(0.5, Do.HealPct(0.25), Do.Mend(10, 3));
            New("Regeneration Aura", "You always feel better. Allies of yourself: just you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Regen(6).Every(10, Do.Mend(6, 4));
            New("Troll Blood", "Regenerates like crazy, burns easily. Hits taken burn back.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Regen(15).Hp(0.7).OnHurt(0.3, Do.Burn(8, 2)).Cd(2);
            New("Leech Seed", "Hits plant a seed: the target bleeds and you heal.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnHit(0.3, Do.Bleed(5, 4), Do.Heal(5)).Cd(1.5).Life(0.15);
            New("Bloodthirst", "Every hit dealt heals you. Kills heal a lot.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnDeal(Do.Heal(6)).OnKill(Do.HealPct(0.3));
            // The T-suffixed actions YankT, MarkT, WeakenT and FlipT each sit on cards whose
            // descriptions name a single target, either the nearest foe or the hit target.
            New("Vengeful Spirit", "When you die, curse the nearest enemy and freeze the area.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnDeath(Do.Silence(2, 12), Do.Frost(0.8, 12), Do.WeakenT(0.6, 5));
            New("Martyr", "When you die, a huge explosion and a burning crater.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnDeath(Do.Nova(80, 11), Do.Puddle(0, 15, 6, 4, Fire));
            // Respawns(1) matches the description's once, and OnRevive lists the actions tied to
            // that return.
            New("Phoenix Down", "Respawn once in a firestorm: full heal, nova and burning aura.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Respawns(1).OnRevive(Do.HealPct(1), Do.Nova(50, 11), Do.Aura(20, 5, 4));
            New("Grave Dirt", "Revive once. Your return lets loose saw blades and speed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Respawns(1).OnRevive(Do.BuffMove(1.5, 5), Do.BuffRate(0.7, 5), Do.SawBlades(3, 15, 5))
                .Dmg(0.75);

            // Personal Space passes both actions to Every directly. Static Field below wraps its
            // Zap in Maybe(0.5, ...) to match "half the time".
            New("Personal Space", "Every 3s, shove anyone too close. Then zap the nearest.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Every(3, Do.Push(25, 6), Do.Zap(8, 0));
            New("Static Field", "Every 2s a static pulse, and half the time lightning arcs to the nearest foe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(2, Do.Nova(8, 7), Do.Maybe(0.5, Do.Zap(10, 1)));
        }

        /// <summary>
        /// Holds the large-effect cards. Block-triggered ones come first, then timed and round-long
        /// ones after the first blank line, then the Legendary run after the second.
        /// </summary>
        private static void Spectacle() {
            // Lighthouse arguments line up with the descriptions as duration second and laser
            // count third. Here (40, 2.5, 4) is four lasers for 2.5 seconds. The Lighthouse passes
            // (40, 3, 1) for one laser over 3 seconds, and Eternal Lighthouse passes 999 as the
            // duration.
            New("Laser Pinwheel Block", "Block spins four lasers around you for 2.5 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Lighthouse(40, 2.5, 4)).Cd(6);
            New("Spirit Bomb Block", "Block gathers a giant orb overhead, then hurls it at the nearest enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.SpiritBomb(110)).Cd(8);
            New("Tsunami Block", "Block sends a wall of water rolling out where you aim.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnBlock(Do.Tsunami(55, 30)).Cd(5);
            New("Volcano Block", "Block raises a volcano at your feet that rains meteors for 4 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Volcano(8, 30, 4)).Cd(8);
            New("Tornado Block", "Block spawns a tornado that hunts enemies and flings them skyward.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(Do.Tornado(40, 4)).Cd(6);
            New("Supernova Block", "Block releases a shockwave that blasts out around you.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Supernova(45)).Cd(7);
            New("Prism Parry", "Block fires six rainbow lasers in a fan where you aim.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Prism(22)).Cd(3);
            New("Comet Guard", "Block calls a flaming comet in from the edge of the screen.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Comet(50)).Cd(4);
            New("Blood Link Block", "Block tethers the nearest enemy, draining and dragging them for 3s.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Tether(30, 3)).Cd(5);
            New("Gravity Parry", "Block flips the nearest enemy's gravity. They fall into the sky.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.FlipT(2)).Cd(4);
            New("Scatterbrain Block", "Block teleports every nearby enemy to a random spot.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.ScrambleFoes).Cd(8);
            // Dragon's Roar and Kaiju summon dragons only through OnStart, with no matching
            // OnRevive call.
            New("Dragon's Roar", "A dragon flies with you all round. Every block: a fire nova.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Nova(25, 7)).Cd(2).OnStart(Do.SummonDragon(10));
            New("Mirror Block", "Block summons a mirror clone of you for 8s. It shoots too.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.SummonClone(9, 8)).Cd(6);
            New("Disco Block", "Block throws a rainbow firework show. Every firework hurts.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Fireworks(10, 12), Do.Confetti(12)).Cd(3);
            New("Thunderdome Block", "Block calls three lightning strikes and a stun ring.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Thunder(30), Do.Stun(0.5, 9), Do.Zap(20, 3)).Cd(4);
            New("Frozen Moment", "Block freezes everyone near you and shatters the nearest into ice.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(Do.Stun(0.8, 10), Do.Freeze(1.2), Do.Splinters(8, 10)).Cd(5);

            New("The Lighthouse", "Every 8s, a laser sweeps around you for 3 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(8, Do.Lighthouse(40, 3, 1));
            New("Ion Cannon", "Every 14s, a screen-tall beam sweeps the entire map.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(14, Do.IonCannon(70));
            New("Tornado Alley", "Every 10s, a tornado spawns and hunts the nearest enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(10, Do.Tornado(35, 5));
            New("Comet Caller", "Every 9s, a flaming comet streaks in at the nearest enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(9, Do.Comet(55));
            // Dragon Tamer, Mirror Clone, Black Sun and Eternal Lighthouse each repeat the OnStart
            // call in OnRevive with identical arguments, so a change to one of the pair has to be
            // copied to the other.
            New("Dragon Tamer", "A dragon hovers over you all round, breathing cones of fire.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnStart(Do.SummonDragon(14)).OnRevive(Do.SummonDragon(14));
            // 999 is passed wherever a description promises the whole round: SummonClone's second
            // argument here, BlackSun's first and Lighthouse's second. Mirror Block passes 8 in
            // SummonClone's second slot for its 8s clone.
            New("Mirror Clone", "A shimmering clone of you floats beside you and shoots homing orbs.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnStart(Do.SummonClone(10, 999)).OnRevive(Do.SummonClone(10, 999));
            New("Soul Tether", "Hits have a 25% chance to tether the target, draining them for 3s.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.25, Do.Tether(30, 3)).Cd(5);
            New("Upside Down Bullets", "Hits have a 20% chance to flip the target's gravity.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHit(0.2, Do.FlipT(1.5)).Cd(4);
            New("Prism Cannon", "Every reload fires six rainbow lasers. Taste the rainbow.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnReload(Do.Prism(28)).Cd(2);
            // Split's second argument matches the shard count the descriptions give: 6 here for
            // the ring, 3 on Splitter Rounds and 8 on Starburst Shells. The fourth argument is a
            // ShardHit member.
            New("Rainbow Road", "Bullets leave fire trails, glow every color, and split into a ring.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .FireTrail(10).Split(SplitPattern.Ring, 6, 10, ShardHit.Pop, 0.35);

            // Time Stop belongs to the Legendary run as well, and its Cd(12) is the largest value
            // passed to Cd in the file.
            New("Time Stop", "Block stops time: every enemy near you is frozen for 2 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Legendary().OnBlock(Do.TimeStop(2)).Cd(12);
            // Every card in this group passes CardInfo.Rarity.Rare and then calls Legendary(). That
            // call is the only thing that sets them apart from the ordinary rares above.
            New("Black Sun", "A black sun hangs over you all round, dragging enemies in and burning them.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Legendary().OnStart(Do.BlackSun(999, 20)).OnRevive(Do.BlackSun(999, 20));
            // Kaiju passes two identical SummonDragon actions in one OnStart, matching the
            // description's two dragons. It is the only card that calls Size.
            New("Kaiju", "Huge. Two dragons. Every landing is an earthquake.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Legendary().Hp(2.5).Size(1.8).OnStart(Do.SummonDragon(12), Do.SummonDragon(12))
                .OnLand(Do.Nova(35, 10), Do.Stun(0.5, 10)).Cd(1.5);
            New("Orbital Defense Grid", "Every 6s an ion cannon sweeps the map. Every 4s, an orbital strike.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Legendary().Every(6, Do.IonCannon(55)).Every(4, Do.Orbital(45));
            New("Spirit Bomb Supreme", "Every 9s, gather the energy of everyone and throw a spirit bomb.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Legendary().Every(9, Do.SpiritBomb(130));
            // OneOf receives six actions, one for each item the description lists, in the same
            // order. Adding or removing one changes the set handed to OneOf and leaves the
            // description out of step.
            New("Apocalypse Engine", "Every 4s: ion cannon, tornado, volcano, tsunami, comet or spirit bomb.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Legendary().Every(4, Do.OneOf(Do.IonCannon(50), Do.Tornado(35, 4), Do.Volcano(6, 25, 3), Do.Tsunami(50, 25), Do.Comet(45), Do.SpiritBomb(90)));
            // Prism Lord is the only card using OnShoot. Prism takes 12 here, against 22 on the
            // block card Prism Parry and 28 on the reload card Prism Cannon.
            New("Prism Lord", "Every shot fires six rainbow lasers. Every single shot.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Legendary().OnShoot(Do.Prism(12)).Cd(0.5).Rate(1.2);
            New("Reality Scrambler", "Every 6s every nearby enemy is teleported somewhere. Then everyone shuffles.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Legendary().Every(6, Do.ScrambleFoes).Every(13, Do.Shuffle);
            New("Eternal Lighthouse", "Two lasers sweep around you for the entire round.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Legendary().OnStart(Do.Lighthouse(30, 999, 2)).OnRevive(Do.Lighthouse(30, 999, 2));
        }

        /// <summary>
        /// Every card here calls Split with five arguments: a SplitPattern, a shard count, a third
        /// number, a ShardHit member and a final fraction between 0.1 and 0.5. The rest of each
        /// chain lowers Dmg (0.6 to 0.9) or adds Rate, Bullets, Spread, BGrav or Homing.
        /// </summary>
        private static void Splitters() {
            New("Splitter Rounds", "A moment after firing, every bullet splits into three shards.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .Split(SplitPattern.Fan, 3, 12, ShardHit.Pop, 0.25).Dmg(0.9);
            New("Shotgun Surprise", "Looks like one bullet. Bursts into a six-shard shotgun blast mid-air.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Split(SplitPattern.Wide, 6, 12, ShardHit.Pop, 0.15).Dmg(0.8);
            New("Starburst Shells", "Bullets fly, then burst into an eight-shard ring in every direction.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Split(SplitPattern.Ring, 8, 12, ShardHit.Pop, 0.4);
            New("Hydra Bullets", "Cut one down, three grow back: bullets split into three homing shards.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Split(SplitPattern.Homing, 3, 14, ShardHit.Pop, 0.25).Dmg(0.85);
            New("Fractal Rounds", "Bullets split into three. When those hit, each splits into three more.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Split(SplitPattern.Fractal, 3, 12, ShardHit.Pop, 0.3);
            // Stream uses a count of 2, paired with the description's "both sides", and the lowest
            // final value, 0.1. Infinite Recursion's own Stream split repeats that value.
            New("Bullet Fountain", "Bullets spray shards out of both sides the whole way.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Split(SplitPattern.Stream, 2, 7, ShardHit.Pop, 0.1).Rate(1.15);
            New("Cluster Fan", "Bullets split into four shards that each explode on impact.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Split(SplitPattern.Fan, 4, 18, ShardHit.Explode, 0.25).Dmg(0.8);
            New("Thunder Split", "Bullets split into four shards that each chain lightning.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Split(SplitPattern.Wide, 4, 14, ShardHit.Shock, 0.2);
            New("Shatter Shot", "Bullets split into five ice shards that freeze whatever they touch.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Split(SplitPattern.Fan, 5, 9, ShardHit.Frost, 0.25);
            New("Dragon Split", "Bullets split into three fire shards that leave burning ground.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Split(SplitPattern.Fan, 3, 14, ShardHit.Fire, 0.25);
            New("Void Splinter", "Bullets burst into a ring of void shards that drag enemies in.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Split(SplitPattern.Ring, 6, 10, ShardHit.Void, 0.35);
            // Bullets(1) goes with two bullets per shot, the same one-extra pattern as Blocks on
            // Double Block. Spread(0.15) appears only on this card.
            New("Mitosis", "Two bullets per shot, each splitting into three homing shards.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Bullets(1).Spread(0.15).Split(SplitPattern.Homing, 3, 10, ShardHit.Pop, 0.25).Dmg(0.7);
            // BGrav(1.8) is the only bullet-gravity call and goes with bullets that arc up. This
            // card also has the largest ring count, 10, and the largest final Split value, 0.5.
            New("Firework Shells", "Bullets arc up and burst into a ring of exploding shards.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .BGrav(1.8).Split(SplitPattern.Ring, 10, 14, ShardHit.Explode, 0.5);
            // Two Split calls sit in one chain, Fractal then Stream, and how the second combines
            // with the first is decided inside Split. Homing(120) is the highest Homing value in
            // the file, against 80 on Reload Block and 70 on Quick Guard, and Dmg(0.6) is the
            // lowest Dmg value.
            New("Infinite Recursion", "Fractal, homing, exploding, sprays shards. Your PC is now a space heater.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Split(SplitPattern.Fractal, 3, 14, ShardHit.Explode, 0.3)
                .Split(SplitPattern.Stream, 2, 6, ShardHit.Pop, 0.1).Homing(120).Dmg(0.6);
        }
    }
}
