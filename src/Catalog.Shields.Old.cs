/*
 * Defines cards as fluent chains. Each New call gets a name, a description, a rarity and a theme
 * color, and the object it returns is tuned by stat calls such as Dmg, Move or Grav. Trigger calls
 * such as OnBlock, OnHurt, OnHit, Every or OnDeath attach actions built from Do. Every chain is a
 * bare statement whose final value is thrown away, so a card's effect can only come from side
 * effects of New or of the chained calls. Shields and Trolls run their statements top to bottom,
 * and both are private to Catalog.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal;

public static partial class Catalog
{
    /// <summary>
    /// Holds no locals or shared state; each statement is one New chain that ends at its semicolon.
    /// </summary>
    private static void Shields()
    {
        // BlockCd takes a factor. This card's 0.85 sits between Riot Shield's 0.65, which its text
        // calls big cooldown savings, and Double Block's 1.1, so factors under 1 are the cooldown
        // cuts.
        New("Trash Can Lid", "Works, technically. Blocks clang so loud the attacker is stunned.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.NatureBrown)
            .BlockCd(0.85)
            .OnBlock(0.5, Do.Freeze(0.3), Do.Say("*CLANG*"))
            .Cd(3);

        // YankT gets -45 here, where the text bashes the foe away. Get Over Here passes a positive
        // 60, where its text yanks the enemy in, so the sign sets the direction.
        New("Riot Shield", "Big cooldown savings. Block bashes the nearest foe away.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
            .BlockCd(0.65).Move(0.9)
            .OnBlock(Do.YankT(-45))
            .Cd(2);

        // The 0.4 is the lowest BlockCd factor on any card here, the text's 'cooldown is a
        // feeling'. Dmg(0.8) sits beside it, and Dmg factors under 1 lower damage, as Pacifist's
        // 0.3 'bullets tickle' shows.
        New("Spam Block", "Cooldown is a feeling. Each block sparks a small zap.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
            .BlockCd(0.4).Dmg(0.8)
            .OnBlock(Do.Zap(8, 1))
            .Cd(0.5);

        // BlockAdd(0.6) is the longer cooldown of the text. It is an amount added, not a BlockCd
        // factor.
        New("Patience", "Longer cooldown, double block. Second block calls a meteor.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .Blocks(1).BlockAdd(0.6)
            .OnBlock(0.5, Do.Meteor(40, 4))
            .Cd(2);

        // The card is Double Block with Blocks(1), and Triple Block uses Blocks(2). The argument
        // sits one below the count in the name, which reads as blocks added on top of a single
        // one.
        New("Double Block", "Why block once? Each block reflects a little lightning.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Blocks(1).BlockCd(1.1)
            .OnBlock(Do.Zap(12, 0))
            .Cd(0.3);

        // SawBlades' first number follows the blade count in the texts: 1 here for 'a saw blade',
        // 3 on Grave Dirt and Loot Box.
        New("Triple Block", "Why stop at two? Every block spawns a saw blade.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Blocks(2).BlockAdd(1)
            .OnBlock(Do.SawBlades(1, 15, 3))
            .Cd(0.3);

        // BlockCd goes above 1 here, to 1.25, the largest factor on any card. It lengthens the
        // block cooldown next to AutoBlock.
        New("Auto Parry", "You're not good. It's automatic. Parries burn the attacker.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
            .AutoBlock().BlockCd(1.25)
            .OnBlock(Do.Burn(10, 2))
            .Cd(1);

        // BlockHeal amounts run from 12 on Band-Aid Block, through 20 here, to 40 on Medic Block,
        // whose texts say small heal, heals and heals well.
        New("Healing Block", "Blocking heals and leaves a healing field behind.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.MagicPink)
            .BlockHeal(20)
            .OnBlock(Do.Mend(8, 3))
            .Cd(4);

        New("Band-Aid Block", "Small heal, small cooldown, small hug.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.MagicPink)
            .BlockHeal(12).BlockCd(0.92);

        New("Medic Block", "Blocks heal well and cleanse with a holy pulse.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .BlockHeal(40)
            .OnBlock(Do.Smite(0.05, 8))
            .Cd(3).Dmg(0.9);

        // Push and Stun share 9 as their second number, just as Slingshot Block's Pull and Push
        // share 12. Changing one without the other leaves the pair unmatched.
        New("Shockwave Block", "Block blasts a ring that shoves and stuns.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
            .OnBlock(Do.Push(30, 9), Do.Stun(0.2, 9))
            .Cd(1);

        New("Thunderclap", "Block calls a lightning bolt down on the nearest foe.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.Thunder(35), Do.Nova(15, 6))
            .Cd(2);

        // This Puddle takes four numbers and no shape. Martyr, Wet Floor Sign and Banana Peel pass
        // a fifth Shapes value, so the shape argument can be left off.
        New("Nuclear Block", "Block is a very large explosion with a mushroom cloud of poison.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnBlock(Do.Nova(60, 15), Do.Puddle(0.3, 10, 12, 4), Do.Shake(60))
            .BlockAdd(1.5);

        // Freeze takes one number and falls on the nearest foe, per the text. Frost takes a second
        // number, 9, for the rest.
        New("Frost Block", "Block freezes the nearest foe solid and chills the rest.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .OnBlock(Do.Freeze(0.8), Do.Frost(0.6, 9))
            .Cd(2);

        New("Stun Block", "Block stuns everyone nearby. Then a second shock.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.Stun(0.7, 8), Do.Zap(15, 3))
            .BlockAdd(0.5);

        // Silence is used here, and on Unskippable Ad, where the text says Hexes. Hex itself is a
        // separate one-number call on Bureaucracy and Sudden Silence.
        New("Silent Block", "Block silences and Hexes everyone nearby. Shhh.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnBlock(Do.Silence(1.2, 10))
            .Cd(3);

        // BlackHole's last number, 3, is the text's 3 seconds; Slot Machine passes 3 in the same
        // place.
        New("Black Hole Block", "Block opens a black hole on the nearest enemy for 3 seconds.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnBlock(Do.BlackHole(40, 8, 3))
            .Cd(4);

        // Maybe wraps one action with a chance. Its 0.5 is the text's 50%, so Pull comes with each
        // block and the fling is a coin toss. Static Field wraps Zap the same way.
        New("Slingshot Block", "Pull them in, then 50% chance to sling them into orbit.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.MagicPink)
            .OnBlock(Do.Pull(25, 12), Do.Maybe(0.5, Do.Push(55, 12)))
            .Cd(1);

        New("Trampoline Block", "Block tosses everyone nearby up, then drops meteors on them.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
            .OnBlock(Do.Toss(40, 10), Do.Meteor(25, 4))
            .Cd(3);

        // Mine is listed before Launch, matching the text, where the mine stays on the floor you
        // leave. Sidestep, Hold This and Bait And Switch also list the ground effect before the
        // move.
        New("Vault Block", "Block launches you up and leaves a mine on the floor.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.Mine(30, 4), Do.Launch(35))
            .Cd(3);

        // OnLand carries its own leading 0.3 and its own list, apart from OnBlock. The landing
        // shockwave therefore hangs on a separate trigger from the dash.
        New("Kickflip", "Block dash, speed boost, and a sick shockwave on landing.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.Dash(30), Do.BuffMove(1.3, 1))
            .OnLand(0.3, Do.Nova(10, 5))
            .Cd(2);

        New("Sidestep", "Block moves you a few feet away. The spot you left explodes.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .OnBlock(Do.Nova(15, 4), Do.Hop(5))
            .Cd(1);

        New("Phase Block", "Block blinks you forward. Your bullets phase through walls.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnBlock(Do.Blink(10))
            .Cd(2).Phase().Dmg(0.85);

        // Refill, like RearmBlock and Swap, is written with no argument list, unlike every other
        // Do call here.
        New("Reload Block", "Blocking reloads, and the fresh mag homes in.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.Refill)
            .BlockAdd(0.5).Homing(80);

        // RearmBlock is the same Do value that Second Chance Block passes to OnBlock; here it
        // rides on OnReload instead.
        New("Tactical Reload", "Reloading rearms your block and drops a little turret.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .OnReload(Do.RearmBlock, Do.Turret(6, 3))
            .Cd(3).Reload(1.15);

        // The leading 0.25 is the text's 25%. The same match holds for Reverse Card's 0.35, Sudden
        // Silence's 0.15 and Thoughts And Prayers' 0.20, so a leading number on a trigger call
        // reads as its chance.
        New("Second Chance Block", "25% chance a block refunds itself and rewinds you 1 second.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .OnBlock(0.25, Do.RearmBlock, Do.Rewind(1));

        New("Empowered Guard", "Blocking boosts damage and marks the nearest foe.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnBlock(Do.BuffDmg(1.5, 2), Do.MarkT(0.3, 3))
            .Cd(2);

        // BuffRate gets 0.65 where the text says it boosts fire rate. Free Trial and Grave Dirt
        // also pass values under 1, so a lower rate value means faster fire here.
        New("Quick Guard", "Blocking boosts your fire rate and bullets home in.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.BuffRate(0.65, 2))
            .Homing(70);

        // The second numbers, 1.5 and 2, read as seconds. Pickpocket's Steal(1.3, 3) is its text's
        // 'for 3s'.
        New("Fleet Guard", "Blocking gives a speed burst and steals some of theirs.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .OnBlock(Do.BuffMove(1.5, 1.5), Do.Steal(1.2, 2))
            .Cd(2);

        // BuffBullet's second number, 2.5, is the text's 2.5s.
        New("Big Bullet Guard", "Blocking enlarges your bullets for 2.5s. Hits explode.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnBlock(Do.BuffBullet(0.8, 2.5))
            .OnHit(0.2, Do.Boom(15, 3))
            .Cd(1.5);

        New("Moon Guard", "Blocking lowers your gravity and everyone near you floats up.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .OnBlock(Do.BuffGrav(0.4, 2.5), Do.Toss(25, 8))
            .Cd(2);

        New("Springy Guard", "Blocking supercharges your jump and gives an air jump.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.MagicPink)
            .OnBlock(Do.BuffJump(1.6, 2.5), Do.AirJump(1));

        // The text's 'shrugged off' is, in code, a Heal(15) on a 0.2 share of hits taken. The hit
        // itself is not blocked.
        New("Pain Tolerance", "More health. Each hit taken has a chance to be shrugged off.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Hp(1.25).BlockAdd(0.5)
            .OnHurt(0.2, Do.Heal(15)).Cd(2);

        // Grav above 1 is the text's heavy, as is Anvil Shoes' 1.8. Moon Shoes' 0.4 is its low
        // gravity.
        New("Armor Plating", "Solid and heavy. Landing clangs into a shockwave.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Hp(1.35).Grav(1.15).Move(0.92)
            .OnLand(Do.Push(18, 5))
            .Cd(2);

        New("Bubble Wrap", "Pop pop pop. Hits taken pop bubbles that push foes back.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.MagicPink)
            .Hp(1.15)
            .OnHurt(0.4, Do.Push(18, 6), Do.Say("*pop*"))
            .Cd(1.5);

        New("Mithril Vest", "Light, shiny, not cheap. Hits taken reflect a sliver of light.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .Hp(1.5).Move(1.1).BlockCd(0.9)
            .OnHurt(Do.Zap(12, 0))
            .Cd(1);

        New("Cardboard Armor", "Better than nothing. Barely. It says FRAGILE on it.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.NatureBrown)
            .Hp(1.1)
            .OnHurt(0.1, Do.Say("it says FRAGILE"))
            .Cd(6);

        // Every takes its period first. The 15 here is the text's every 15s, and later cards line
        // up the same way with 3, 2, 10, 9, 8, 12 and 7.
        New("Tin Foil Hat", "Every 15s the voices stop. All nearby enemies get silenced.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Hp(1.1).Every(15, Do.Silence(1.0, 10), Do.Say("they can't hear us now"));

        // OnLow's first number is the HP share from the text, 0.20 for below 20%. HealPct also
        // takes a share: 0.6 here, 0.25 on Health Potion and 1 for Phoenix Down's full heal.
        New("Life Insurance", "Below 20% HP, a big payout and a bodyguard turret.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .OnLow(0.20, Do.HealPct(0.6), Do.Turret(12, 6));

        New("Health Potion", "Below 50% HP, a modest gulp that bubbles into healing.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnLow(0.50, Do.HealPct(0.25), Do.Mend(10, 3));

        New("Regeneration Aura", "You always feel better. Allies of yourself: just you.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .Regen(6).Every(10, Do.Mend(6, 4));

        New("Troll Blood", "Regenerates like crazy, burns easily. Hits taken burn back.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .Regen(15).Hp(0.7)
            .OnHurt(0.3, Do.Burn(8, 2)).Cd(2);

        New("Leech Seed", "Hits plant a seed: the target bleeds and you heal.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .OnHit(0.3, Do.Bleed(5, 4), Do.Heal(5)).Cd(1.5).Life(0.15);

        // OnDeal gives a flat Heal(6) per hit. OnKill uses HealPct(0.3), a share of HP like the
        // other HealPct calls.
        New("Bloodthirst", "Every hit dealt heals you. Kills heal a lot.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnDeal(Do.Heal(6))
            .OnKill(Do.HealPct(0.3));

        New("Vengeful Spirit", "When you die, curse the nearest enemy and freeze the area.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnDeath(Do.Silence(2, 12), Do.Frost(0.8, 12), Do.WeakenT(0.6, 5));

        New("Martyr", "When you die, a huge explosion and a burning crater.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnDeath(Do.Nova(80, 11), Do.Puddle(0, 15, 6, 4, Shapes.Fire));

        // Respawns(1) is the text's respawn once, and OnRevive lists what comes with that return.
        // Grave Dirt pairs the two calls the same way.
        New("Phoenix Down", "Respawn once in a firestorm: full heal, nova and burning aura.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Respawns(1)
            .OnRevive(Do.HealPct(1), Do.Nova(50, 11), Do.Aura(20, 5, 4));

        New("Grave Dirt", "Revive once. Your return lets loose saw blades and speed.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.NatureBrown)
            .Respawns(1)
            .OnRevive(Do.BuffMove(1.5, 5), Do.BuffRate(0.7, 5), Do.SawBlades(3, 15, 5))
            .Dmg(0.75);

        New("Personal Space", "Every 3s, shove anyone too close. Then zap the nearest.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DefensiveBlue)
            .Every(3, Do.Push(25, 6), Do.Zap(8, 0));

        New("Static Field", "Every 2s a static pulse, and half the time lightning arcs to the nearest foe.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .Every(2, Do.Nova(8, 7), Do.Maybe(0.5, Do.Zap(10, 1)));
    }

    /// <summary>
    /// Follows the same pattern as Shields, with independent New chains and no locals. Several
    /// cards here build chance into a list with OneOf, Combo and SayAny.
    /// </summary>
    private static void Trolls()
    {
        // OneOf gets six entries: one HurtSelf and five copies of Zap(30, 2). Repeating the Zap is
        // how the list carries the text's 5 in 6 lightning against 1 in 6 self-damage, so the odds
        // change only by changing the number of copies.
        New("Russian Roulette", "Each reload spins the chamber: 1 in 6 you lose half your HP. 5 in 6, lightning.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(1.5)
            .OnReload(Do.OneOf(Do.HurtSelf(50), Do.Zap(30, 2), Do.Zap(30, 2), Do.Zap(30, 2), Do.Zap(30, 2), Do.Zap(30, 2)));

        // The leading 0.4 limits which hits reach the OneOf. The OneOf then holds Boom(40, 4) and
        // StunSelf(0.5) as the two sides of the gamble.
        New("Double Or Nothing", "Hits gamble: they detonate for double, or you stun yourself. Feeling lucky?", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnHit(0.4, Do.OneOf(Do.Boom(40, 4), Do.StunSelf(0.5))).Cd(2);

        // The five OneOf entries match the five outcomes in the text, in order, with HurtSelf(15)
        // as the punch in the face.
        New("Slot Machine", "Block pulls the lever: meteor, heal, black hole, laser, or a punch in the face.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnBlock(Do.OneOf(Do.Meteor(50, 5), Do.Heal(40), Do.BlackHole(30, 7, 3), Do.Laser(45), Do.HurtSelf(15)))
            .Cd(3);

        // Each side's message is combined with its own buff, so "heads" always comes with the
        // rampage.
        New("Coin Flip", "Each battle starts with heads: 8s rampage. Tails: 8s of mud legs.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnStart(Do.OneOf(Do.Combo(Do.BuffDmg(1.8, 8), Do.Say("heads")), Do.Combo(Do.BuffMove(0.6, 8), Do.Say("tails"))));

        // Nova(25, 4) and HurtSelf(10) are separate entries here, not joined by Combo as on Coin
        // Flip, so each one is its own outcome.
        New("Loot Box", "Every 10s a mystery crate: turret, saws, shield heal, or a live grenade.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
            .Every(10, Do.OneOf(Do.Turret(10, 5), Do.SawBlades(3, 12, 4), Do.Heal(30), Do.Nova(25, 4), Do.HurtSelf(10)));

        // Leech(8) is the text's 8 HP skim, and FoeDmg(0.9) is its 10% less enemy damage.
        New("Tax Collector", "Your hits skim 8 HP off the top. It's the law. Enemies deal 10% less.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .OnHit(0.5, Do.Leech(8)).Cd(1).FoeDmg(0.9);

        // ShrinkT gets 1.4, the 40% swell of the text. Stop Hitting Yourself passes 0.7 where its
        // text says shrunk, so values above 1 enlarge the target.
        New("Inflation", "Every 9s the nearest enemy swells up 40%. Bigger target, same wallet.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Every(9, Do.ShrinkT(1.4, 4), Do.Say("inflation"));

        New("Landlord", "Plant a mine every 8s. Rent is due on contact.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.NatureBrown)
            .Every(8, Do.Mine(35, 4)).FoeMove(0.95);

        New("Bureaucracy", "Hits file a form: target is Hexed for 1s. Please hold.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .OnHit(0.2, Do.Hex(1), Do.Say("please take a number")).Cd(3).FoeBlock(1.15);

        New("Wet Floor Sign", "Hits leave a slippery puddle under them. Caution advised.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .OnHit(0.25, Do.Puddle(0.4, 4, 3.5, 4, Shapes.Ice)).Cd(3).FoeJump(0.9);

        New("Unpaid Intern", "A small turret works for you every 12s. It will not be paid.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .Every(12, Do.Turret(8, 6), Do.Say("is this paid?")).FoeHp(0.95);

        New("Banana Peel", "Hits slip them skyward and drop them in a puddle. Classic.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnHit(0.3, Do.LaunchT(30), Do.Puddle(0.3, 0, 3, 3, Shapes.Holy))
            .Cd(2);

        New("Whoopee Cushion", "Each landing lets out a toxic cloud. Rude. Effective.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.NatureBrown)
            .OnLand(Do.Puddle(0.2, 8, 4, 2.5))
            .Cd(2);

        // OnShoot ties Launch(9) and the small puddle to each shot, per the text. Hot Potato hangs
        // HurtSelf(2) on the same trigger.
        New("Fart Propulsion", "Shooting jets you upward in a puff of gas. You get used to it.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .OnShoot(Do.Launch(9), Do.Puddle(0, 4, 2, 1))
            .Cd(0.4).Rate(0.9);

        New("Hold This", "Block swaps you with the nearest enemy and leaves them a live mine.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnBlock(Do.Mine(40, 4), Do.Swap)
            .Cd(4);

        New("Get Over Here", "Every 7s a chain yanks the nearest enemy in and bleeds them.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Every(7, Do.YankT(60), Do.Bleed(10, 3), Do.Say("GET OVER HERE"));

        New("Stop Hitting Yourself", "Get hit and your attacker gets shrunk and launched. Why are you hitting yourself?", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnHurt(Do.ShrinkT(0.7, 3), Do.LaunchT(30)).Cd(3);

        New("Reverse Card", "Get hit: 35% chance the attacker eats their own lightning.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
            .OnHurt(0.35, Do.Zap(35, 0), Do.Say("no u")).Cd(1.5);

        New("Oops All Recoil", "Firing rockets you backward. Bullets accelerate. Physics is optional.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Recoil(5).Accel(2, 2.5).Dmg(1.15);

        // Ammo(-2) is the text's small mag, a count taken away. Reload(0.5) is its instant reload,
        // so Reload values below 1 are the faster ones, and Participation Trophy's 0.95 is its
        // +5%.
        New("Butter Fingers", "Small mag, instant reload, and bullets stutter out of your hands.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Ammo(-2).Reload(0.5).Stutter(0.3, 0.15);

        New("Wrong Way", "Bullets fly out, then boomerang back. Wrong way. Right way?", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Boomerang(0.45).Dmg(1.25).Speed(1.2);

        New("Moon Shoes", "Low gravity. Each landing bounces nearby enemies up too.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.ColdBlue)
            .Grav(0.4).Jump(1.3)
            .OnLand(Do.Toss(20, 6))
            .Cd(2);

        New("Anvil Shoes", "Heavy gravity. Landings crater the floor and stun nearby foes.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.NatureBrown)
            .Grav(1.8)
            .OnLand(Do.Nova(22, 6), Do.Stun(0.4, 6))
            .Cd(1.5).Hp(1.2);

        // StunSelf(0.35) comes first in the list, matching the text's collapse before the heal and
        // the saws.
        New("Trust Fall", "Block: you collapse for 0.35s, then rise healing 50 with saws out.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.MagicPink)
            .OnBlock(Do.StunSelf(0.35), Do.Heal(50), Do.SawBlades(2, 12, 3))
            .Cd(4);

        New("Hot Potato", "Shooting burns your hands. Hits set them on fire. Pass it on.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(1.5)
            .OnShoot(Do.HurtSelf(2))
            .OnHit(0.4, Do.Burn(12, 3)).Cd(1);

        New("Friendly Fire Incident", "Block calls an airstrike on the enemy. And one on you. Oops.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnBlock(Do.Airstrike(3, 35), Do.Nova(15, 3), Do.HurtSelf(10))
            .Cd(5);

        New("Glass Cannon Lite", "Fragile, in a fun way. Hits shatter into shrapnel.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(1.45).Hp(0.6)
            .OnHit(0.25, Do.Boom(15, 3)).Cd(1);

        // Dmg(3) is the text's triple damage.
        New("Glass Cannon XL", "Triple damage. 30% HP. Kills shatter everything nearby. Do not sneeze.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(3).Hp(0.3)
            .OnKill(Do.Nova(80, 12));

        // HealFoes appears on no other card. It is the text's healing of everyone beyond yourself.
        New("Pacifist", "Bullets tickle. You are a tank that heals everyone a little. Peace.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .Dmg(0.3).Hp(2.5).Regen(8)
            .Every(6, Do.Mend(10, 3), Do.HealFoes(5, 10));

        New("Thoughts And Prayers", "Hit taken: 20% chance a holy light smites them. Thoughts were sent.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.MagicPink)
            .OnHurt(0.20, Do.Thunder(30), Do.Heal(10)).Cd(3).Regen(2);

        New("Participation Trophy", "+5% everything. Kills give you a small parade.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .Dmg(1.05).Hp(1.05).Move(1.05).Reload(0.95)
            .OnKill(Do.Confetti(14), Do.Say("everyone's a winner"));

        New("Terms And Conditions", "Big damage. Clause 7: every 15s you are bound by contract for 0.5s.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Dmg(1.4)
            .Every(15, Do.StunSelf(0.5), Do.Say("by continuing you agree"));

        // BuffDmg(2, 10) is the text's double damage for the first 10s. BuffRate shares the same
        // 10.
        New("Free Trial", "First 10s of each battle: double damage and homing. Then the bill.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnStart(Do.BuffDmg(2, 10), Do.BuffRate(0.6, 10), Do.Say("free trial started"))
            .Homing(80);

        // Two Every calls chain onto one card, each with its own period: 5 for HurtSelf(5) and 15
        // for Orbital.
        New("Subscription Fee", "Lose 5 HP every 5s. In return, a monthly orbital strike.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Dmg(1.3)
            .Every(5, Do.HurtSelf(5))
            .Every(15, Do.Orbital(70));

        New("Unskippable Ad", "Every 12s an ad plays and Hexes every enemy near you. Skip in 5.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Every(12, Do.Silence(1, 14), Do.Say("this bullet brought to you by bullets")).Dmg(1.15);

        New("Clippy", "It looks like you ran out. Want a turret? Empty mag spawns one.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Reload(0.8)
            .OnEmpty(Do.Turret(10, 5), Do.Say("It looks like you ran out."))
            .Cd(8);

        // Bullets(2) sits under the text's three bullets, and Spam Folder's Bullets(6) under
        // seven, so the argument counts bullets added to one.
        New("Reply All", "Three bullets. Every hit chains to everyone near the target.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Bullets(2).Spread(0.4).Dmg(0.65)
            .OnHit(0.3, Do.Zap(10, 3)).Cd(1);

        New("Spam Folder", "Seven tiny bullets, all wavy, all junk. One of them is a virus.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .Bullets(6).Dmg(0.3).Spread(0.3).Wavy(25, 14)
            .OnHit(0.1, Do.Poison(8, 4)).Cd(1);

        New("Mime", "Block silences every enemy nearby and traps the nearest in an invisible box.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.TechWhite)
            .OnBlock(Do.Silence(1.2, 10), Do.Freeze(0.8))
            .Cd(5);

        New("Sudden Silence", "Hits have a 15% chance to silence AND slow the target.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnHit(0.15, Do.Hex(1.2), Do.Chill(0.4)).Cd(3);

        New("Ankle Biter", "Tiny and furious. Hits bleed. Bites never stop.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .Size(0.75).Rate(0.75).Dmg(0.85)
            .OnHit(0.25, Do.Bleed(6, 3)).Cd(1);

        // BSize is negative, -0.1, for the tiny bullets. It is an amount taken off, unlike the
        // Size(0.75) factor on Ankle Biter.
        New("Mosquito", "Tiny homing bullets that drain blood. You will hear it at night.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.PoisonGreen)
            .BSize(-0.1).Rate(0.6).Dmg(0.55).Homing(220)
            .OnHit(0.3, Do.Leech(3)).Cd(0.5);

        New("Pickpocket", "Hits steal the target's speed for 3s. Wallet not included.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnHit(0.25, Do.Steal(1.3, 3)).Cd(3).FoeRate(1.1);

        New("Bait And Switch", "Block teleports you away and leaves a mine as a souvenir.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.EvilPurple)
            .OnBlock(Do.Mine(35, 4), Do.Hop(9))
            .Cd(3);

        New("Fake Death", "Respawn once. Your fake corpse explodes 1s later. Nobody buys it.", rarity: CardInfo.Rarity.Rare, color: CardThemeColor.CardThemeColorType.MagicPink)
            .Respawns(1)
            .OnDeath(Do.Meteor(60, 5))
            .Dmg(0.9);

        New("Rage Quit", "On death, a meteor shower and a message for the group chat.", rarity: CardInfo.Rarity.Uncommon, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnDeath(Do.Rain(6, 30), Do.Say("gg ez lag"));

        // Both triggers give BuffMove: a kill gives 1.4 for 4, and each hit gives 1.15 for 1.
        New("Sore Winner", "Kills spawn fireworks and a speed boost. Be humble. Or don't.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.FirepowerYellow)
            .OnKill(Do.Fireworks(6, 10), Do.BuffMove(1.4, 4))
            .OnHit(Do.BuffMove(1.15, 1))
            .Cd(1);

        New("Sore Loser", "Get hit and the screen shakes and the attacker gets marked.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.DestructiveRed)
            .OnHurt(Do.Shake(30), Do.MarkT(0.25, 4))
            .Cd(2).Hp(1.15);

        // SayAny takes several lines where Say takes one. Its three strings are the pool of
        // advice.
        New("Backseat Gamer", "Every 10s you shout advice. The nearest enemy slows down to listen.", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.TechWhite)
            .Every(10, Do.SlowT(0.6, 3), Do.SayAny("just dodge", "why didn't you block", "you're so bad"))
            .FoeJump(0.95);

        // Leech(1) is the 1 HP taken in the text, and Push(14, 8) is the shove.
        New("Annoying Little Brother", "Every 4s: a shove, a poke, and he takes 1 HP. Mom!", rarity: CardInfo.Rarity.Common, color: CardThemeColor.CardThemeColorType.MagicPink)
            .Every(4, Do.Push(14, 8), Do.Leech(1));
    }
}
