/*
 * Builds the meme-themed card set. Each statement in Memes calls New with a card name, its
 * description text, a rarity and a theme color. It then chains calls onto the result, some named
 * for events (OnHit, OnHurt, OnBlock, OnLow, Every) and some named for stats (Dmg, Move, Size).
 * The event calls receive one or more Do values as arguments, sometimes after a leading number.
 */
using UnboundLib.Cards;
using UnityEngine;

namespace AbsurdArsenal
{
    // The meme catalog.
    public static partial class Catalog
    {
        /// <summary>
        /// Memes is private and static, so only Catalog's other partial parts can call it. It
        /// returns nothing and does all its work through the New chains below. Many descriptions
        /// repeat numbers that also appear as arguments, but nothing links the two literals. A
        /// balance change has to edit both the text and the argument.
        /// </summary>
        private static void Memes()
        {
            // The 30% in the text matches the first argument of MarkT(0.3, 3). OnHit also gets 0.3
            // as its own leading argument, which the text does not mention.
            New("Skill Issue", "Your hits mark them. Marked foes take 30% more from you. Diagnosed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.3, Do.MarkT(0.3, 3)).Cd(2).Dmg(1.1);

            // OnLand gets a Do value with no leading number. OnHit, by contrast, always takes a
            // number first in this method.
            New("Touch Grass", "Every landing sprouts a healing field. Go outside. Win.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnLand(Do.Mend(8, 2)).Cd(3).Regen(1);

            // One trigger gets two Do values here, Zap(14, 1) and Say("RATIO"). The 25% in the
            // text is OnHit's leading 0.25.
            New("Ratio", "Every hit has a 25% chance to zap them twice and post about it.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHit(0.25, Do.Zap(14, 1), Do.Say("RATIO")).Cd(3);

            New("L + Bozo", "Kills summon a lightning strike on the next fool in line.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnKill(Do.Thunder(60), Do.Say("L + BOZO")).Dmg(1.15);

            // OnHurt is called here with no leading number. Blue Screen further down passes 0.3
            // first, so both forms compile.
            New("Cope", "Get hit, gain speed and a slow heal. Healthy coping.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .OnHurt(Do.BuffMove(1.35, 2), Do.Mend(6, 3)).Cd(4);

            New("Seethe", "Get hit and the attacker catches fire. You seethe outwardly.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(Do.Burn(10, 3), Do.BuffRate(0.8, 2)).Cd(2);

            // OnLow(0.4) matches the 40% in the text. The 5 seconds appear as the last argument of
            // both Aura(30, 5, 5) and BuffDmg(1.5, 5), so keep both equal to the text.
            New("Mald", "Below 40% HP you become a furnace: burning aura for 5 seconds.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLow(0.4, Do.Aura(30, 5, 5), Do.BuffDmg(1.5, 5));

            New("No Cap", "Bullets accelerate forever. That's not cap, that's physics.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Accel(2, 3).Ammo(2);

            // Every(7) is the 7s in the text. The three Do values are listed in the order Hop,
            // Bleed, Say.
            New("Sus", "Every 7s you vent to a random nearby spot and stab the closest crewmate.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(7, Do.Hop(10), Do.Bleed(8, 3), Do.Say("*vent noises*")).Move(1.1);

            New("Emergency Meeting", "Block drags everyone in and Hexes the nearest suspect.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Pull(30, 14), Do.Hex(1.5), Do.Say("EMERGENCY MEETING")).Cd(4);

            New("Big Chungus Energy", "Absolute unit. Landings cause small earthquakes.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.6).Size(1.4).Move(0.85).OnLand(Do.Nova(12, 5)).Cd(1.5);

            New("Smol Bean", "Tiny, quick, and every 6s shrinks the nearest enemy to match.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Size(0.7).Hp(0.8).Move(1.2).Every(6, Do.ShrinkT(0.7, 3));

            // In Airstrike(3, 22), the 3 is the "three" market corrections named in the text.
            New("Stonks", "Each reload rains dividends: three explosive market corrections.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnReload(Do.Airstrike(3, 22)).Cd(4);

            // Every(10) is the 10s in the text. HurtSelf gets 8 together with a false flag.
            New("Not Stonks", "Massive damage, but every 10s the market crashes on YOU.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.7).Every(10, Do.HurtSelf(8, false), Do.Say("not stonks"));

            New("Diamond Hands", "Blocking crystallizes the attacker in place for a second.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnBlock(Do.Freeze(1)).Cd(4).Hp(1.15);

            // Mine is listed before Dash, and the text says the mine is left where you stood. Keep
            // that argument order when editing.
            New("Paper Hands", "Get hit, panic-dash away and leave a mine where you stood.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHurt(Do.Mine(30, 4), Do.Dash(35)).Cd(3).Hp(0.9);

            // Meteor is listed before Launch, the same place-then-move ordering as Paper Hands.
            New("To The Moon", "Blocking launches you skyward and drops a meteor on the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(Do.Meteor(40, 4), Do.Launch(40)).Cd(3);

            New("Chad Stance", "Bullets home in. You don't aim. They come to you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Homing(140).Dmg(1.15).Hp(1.1);

            New("Virgin Walk", "Awkward zigzag bullets. Quick little legs.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Zigzag(0.15).Move(1.3).Dmg(0.9);

            New("Ohio Moment", "Bullets spiral out of control. Gravity takes a day off.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .Spiral(500, 1).BGrav(0.4).RandomBounces(2);

            New("Bussin", "Hits drain health straight into your mouth. No cap.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnHit(0.4, Do.Leech(6)).Life(0.15);

            New("Mid", "Exactly average. Bullets wobble with mediocrity.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Wavy(12, 10).Dmg(1.05).Hp(1.05).Move(1.05);

            New("Rizz", "Block pulls them in and steals their walking speed. W.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Pull(20, 10), Do.Steal(1.3, 3)).Cd(3);

            New("Sigma Grindset", "Reloading spawns a turret. It also grinds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnReload(Do.Turret(10, 6)).Cd(6).Reload(0.9);

            New("Gyatt", "So large it has its own gravity. Pulls enemies every 5s.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Size(1.25).Hp(1.3).Every(5, Do.Pull(18, 9));

            // OnHit(0.3) is the 30% chance in the text.
            New("Yeet", "Hits launch enemies into orbit. 30% chance. 100% yeet.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.3, Do.LaunchT(45), Do.Say("YEET")).Cd(1.5).Knock(1.5);

            // OnHit(0.2) is the 20% in the text. The Freeze duration of 0.6 is not stated in the
            // text.
            New("Bonk", "Hits have a 20% chance to bonk them stupid. Stun included.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnHit(0.2, Do.Freeze(0.6), Do.Say("*bonk*")).Cd(2);

            New("Go To Horny Jail", "Hits sentence them: launched up, then shrunk for 3 seconds.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnHit(0.25, Do.LaunchT(30), Do.ShrinkT(0.7, 3)).Cd(3);

            // The same 0.3 is used twice: OnLow(0.3) is the 30% HP threshold in the text, and
            // HealPct(0.3) is the 30% heal.
            New("This Is Fine", "Below 30% HP you heal 30% while standing in a fire you started.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLow(0.3, Do.HealPct(0.3), Do.Aura(16, 4, 4), Do.Say("this is fine"));

            // OnDeath appears only on this card in this method.
            New("Press F", "When you die, an orbital strike pays respects on the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnDeath(Do.Orbital(70), Do.Say("F"));

            // Doge Mode and Lag Spike both chain Every(n, Do.Rewind(2)). They differ in the
            // period, 9 here and 8 there, and in their other chained calls.
            New("Doge Mode", "Such speed. Very rewind. Every 9s, wow, you go back 2 seconds.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Move(1.2).Jump(1.2).Every(9, Do.Rewind(2));

            // Respawns(1) is the "once" in the text. OnRevive sits on the same chain, and Main
            // Character pairs the two in the same way.
            New("Harambe Tribute", "Respawn once. Your return shakes the jungle. Never forget.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Respawns(1).OnRevive(Do.Nova(60, 10), Do.Push(40, 10), Do.Say("NEVER FORGET"));

            // Do.Swap and Do.Shuffle are written without parentheses, unlike Do.Pull(25, 12), so
            // they are passed as members rather than called with arguments. All three go to
            // Do.OneOf together.
            New("Rickroll", "Block gives you up, lets you down, and pulls you all around.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.OneOf(Do.Swap, Do.Shuffle, Do.Pull(25, 12)), Do.Say("never gonna give you up")).Cd(4).Blocks(1);

            New("Bottom Text", "Top text: bullets. Bottom text: they explode on hit sometimes.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHit(0.2, Do.Boom(18, 3)).Cd(1.5).Dmg(1.1);

            // This card uses Accel(3, 3.5), while No Cap uses Accel(2, 3).
            New("Keyboard Warrior", "Snipes from afar with accelerating bullets. Cowardly. Effective.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Accel(3, 3.5).Falloff(1.4).Hp(0.85);

            New("Reply Guy", "Get hit and lightning auto-replies to whoever did it.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(Do.Zap(22, 0)).Cd(1.5);

            // OnStart appears only on this card in this method.
            New("Main Character", "Plot armor: 1 respawn. Your comeback episode has fireworks.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Respawns(1).Hp(1.2).OnRevive(Do.Fireworks(8, 15)).OnStart(Do.Say("the protagonist has entered"));

            // SayAny gets three strings, which is the "three lines" count in the description.
            // Adding or removing a string means updating the text.
            New("NPC Behaviour", "Sturdy, predictable, and every 8s says one of three lines.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.35).Move(0.9).Every(8, Do.SayAny("nice weather", "I used to be an adventurer", "have you heard of the high elves"));

            // Every(12) is the 12s in the text.
            New("Side Quest", "Every 12s a meteor falls on whoever's nearest. Not your problem.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(12, Do.Meteor(45, 4)).Regen(2);

            // Do.RearmBlock is written without parentheses, the same form Have You Tried Rebooting
            // uses with it and Do.Refill.
            New("Speedrun Any%", "Everything's faster. Kills refund your block for the skip.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Move(1.3).Rate(0.8).Reload(0.8).Hp(0.75).OnKill(Do.RearmBlock);

            New("Lag Spike", "Every 8s you rubberband back 2 seconds in time. Ping: yes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(8, Do.Rewind(2)).Move(1.15).Stutter(0.4, 0.15);

            // OnEmpty appears only on this card in this method. Ammo(-1) is the only negative
            // argument here, while No Cap passes Ammo(2), so Ammo accepts signed values.
            New("Have You Tried Rebooting", "Empty mag: full refill and your block resets. Classic IT.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnEmpty(Do.Refill, Do.RearmBlock).Cd(4).Ammo(-1);

            // OnLow(0.25) is the 25% in the text. Recall(3, 40) carries the 3 seconds and the 40
            // heal, in that order.
            New("Ctrl+Z", "Below 25% HP: rewind 3 seconds and heal 40. Undo, undo, undo.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnLow(0.25, Do.Recall(3, 40), Do.Say("ctrl+z"));

            // Phase() is the only chained call in this method that takes no arguments.
            New("404 Bullet Not Found", "Bullets phase through walls and home in. Found you.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Phase().Homing(120).Dmg(0.75);

            // The 30% and the 1 second in the text map to OnHurt's leading 0.3 and to Freeze(1).
            New("Blue Screen", "Get hit, 30% chance the attacker freezes for 1 second. Fatal error.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnHurt(0.3, Do.Freeze(1), Do.Say(":(")).Cd(3);

            New("Gaslight", "Hits slow them and Hex them. They never could shoot, actually.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHit(0.25, Do.Hex(1), Do.Chill(0.3)).Cd(2);

            // Every(10) is the 10s in the text. SawBlades gets three numbers: 3, 14 and 5.
            New("Gatekeep", "Every 10s a barrier of saws spins around you. Keep the gate.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(10, Do.SawBlades(3, 14, 5)).FoeBlock(1.15);

            New("Girlboss", "Kills grant a damage buff and a victory lap. Slay.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnKill(Do.BuffDmg(1.4, 6), Do.BuffMove(1.4, 6)).Dmg(1.15).BlockCd(0.9);

            New("Certified Classic", "Boomerang bullets. They always come back, like a good meme.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Boomerang(0.5).Dmg(1.15);

            // Jumps(1) is a different call from the Jump(1.2) in Doge Mode. The text's "extra
            // jump" matches this whole-number 1, so don't swap the two calls.
            New("It's Free Real Estate", "Extra jump. Every landing leaves a mine. Free lots.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Jumps(1).OnLand(Do.Mine(25, 3.5)).Cd(4);
        }
    }
}
