/*
 * Registers a set of cards with a corporate theme. Corporate builds each card by calling New with
 * a name, a description, a rarity and a theme color, then chains calls onto the returned value
 * that set stat factors and attach effects to On... and Every calls. Corporate has no access
 * modifier, so it is private to Catalog and must be called from another part of this partial
 * class. The file keeps no state of its own. Many description strings restate numbers passed in
 * the chain, so changing one side usually means editing the other.
 */
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Nothing here stores the value New returns, so whatever keeps each card has to happen
        /// inside New or the chained calls. The statements run in source order.
        /// </summary>
        static void Corporate()
        {
            // The text's +10% is the 1.1 passed to Dmg, Hp and Move. OnHit takes a leading 0.15
            // before its effect, the form used wherever a text quotes a chance. Cd sits directly
            // after an On... call, as each Cd in this method does.
            New("Synergy", "+10% everything. Hits chain to anyone nearby. Leverage the network.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.1).Hp(1.1).Move(1.1)
                .OnHit(0.15, Do.Zap(10f, 2)).Cd(2f);

            // A float literal (360f) is mixed with a double (1.1) here. Both forms appear
            // throughout the chain, for example Hp(1.25f) on Exposure Bucks beside Hp(1.1) here.
            New("Circle Back", "Bullets loop around and come back to the matter at hand.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Orbit(360f, 1.1).Dmg(1.05);

            // The text's 40% is the 0.4 given to MarkT. OnHit's leading 0.3 is a separate number.
            // The effects after the chance form one argument list, so MarkT and Say go to the same
            // OnHit.
            New("Per My Last Email", "Hits mark the target for 40% more damage. As previously discussed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.3,
                    Do.MarkT(0.4,4), Do.Say("as previously discussed")).Cd(6f)
                .Dmg(1.15);

            // Reload takes a bare number. OnReload takes effects, and it is the call that the
            // following Cd(3f) is written after.
            New("Quick Sync", "This meeting could have been a bullet. Reloads fire a laser.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Reload(0.85)
                .OnReload(Do.Laser(20f)).Cd(3f);

            // Every's first argument, 15f, is the text's "Every 15s", and both effects go into
            // that one call. Dmg(1.05) comes after Every's closing parenthesis, so it belongs to
            // the card rather than to the timer.
            New("Mandatory Fun", "Every 15s: fireworks that hurt. You will enjoy it.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(15f,
                    Do.Fireworks(8,12), Do.Say("FUN IS MANDATORY")).Dmg(1.05);

            // Shuffle is passed without parentheses, like Swap, Refill and RearmBlock elsewhere.
            // Every other effect in this method is built from arguments.
            New("Trust Exercise", "Block: everyone trades places, then everyone is stunned. Bonding.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(
                    Do.Shuffle, Do.Stun(0.4, 99)).Cd(6f);

            // One chain holds two On... calls, OnReload and OnKill, and each takes its own effect.
            // Neither is followed by a Cd.
            New("Pizza Over Raises", "Reloads heal you. Kills throw a pizza party healing field.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnReload(Do.Heal(7)).OnKill(Do.Mend(15,3));

            // The text's "bigger, tougher" corresponds to Size(1.2) and Hp(1.25f). The 8f period
            // matches the seconds that other texts quote for their Every calls, such as Mandatory
            // Fun's 15f and 15s.
            New("Exposure Bucks", "Paid in being seen. Bigger, tougher, and the nearest foe is marked.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Size(1.2).Hp(1.25f)
                .Every(8f, Do.MarkT(0.2,4));

            // The text's "25% for 3s" lines up with both effects: 0.75 is 25% under 1 and 1.25 is
            // 25% over it, and each is paired with 3. Keep the two factors mirrored if the
            // percentage changes.
            New("Hostile Takeover", "Hits steal 25% of their damage for 3s. It's just business.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnHit(0.3, Do.WeakenT(0.75,3), Do.BuffDmg(1.25,3)).Cd(3f)
                .FoeDmg(0.9);

            // OnDeath takes its effects with no leading chance number, as do the OnDeath calls on
            // Severance and Sprint Retrospective.
            New("Golden Parachute", "When you die, you get paid: an airstrike on the nearest foe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnDeath(Do.Airstrike(5,30), Do.Say("severance package deployed"));

            // Turret(8,5) and Say are both passed to the single 10f Every call. Hp(1.15) comes
            // before it on the card.
            New("Middle Management", "Does nothing. Every 10s a turret does your work for you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.15).Every(10f, Do.Turret(8,5), Do.Say("delegating"));

            New("Stolen Stapler", "Small, spiteful, quick. Hits sometimes staple them in place.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Rate(0.8).Dmg(0.9)
                .OnHit(0.15, Do.Freeze(0.3)).Cd(2f);

            // Foe-prefixed stat calls share the chain with the player's own calls. Here
            // FoeReload(1.2) comes before the OnHit, and Hex and Say are both given to
            // OnHit(0.15).
            New("Printer Jam", "Enemies reload slower. Hits sometimes jam them completely.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeReload(1.2)
                .OnHit(0.15, Do.Hex(0.8), Do.Say("PAPER JAM")).Cd(4f);

            // The sign of YankT is what separates the texts. This card shoves targets away with
            // -25, while Calendar Invite pulls them in with 55. FoeAmmo(-1) uses the same negative
            // whole-number form as Ammo(-1).
            New("PC Load Letter", "What does that mean. Enemy reload suffers. Hits shove them away.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeReload(1.1).FoeAmmo(-1)
                .OnHit(0.2, Do.YankT(-25)).Cd(2f);

            // OnLow's first argument is the HP fraction the text quotes: 0.3 for "Below 30% HP".
            // The effects are passed in the order Turret, Hop, Say, and the text describes the
            // turret as left behind after the teleport.
            New("Out Of Office", "Below 30% HP: teleport away and leave a turret to take messages.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnLow(0.3,
                    Do.Turret(10,6), Do.Hop(15), Do.Say("auto-reply: on vacation"));

            // Ammo(-1) goes with "Every shot's your last". OnHit uses a 0.4 chance and is followed
            // by Cd(1f).
            New("Two Weeks Notice", "Every shot's your last. Hits burn bridges (and people).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.4).Ammo(-1).Move(1.1)
                .OnHit(0.4, Do.Burn(8,3)).Cd(1f);

            // OneOf gets three effects in the order the text names them: rampage, slump, meteor.
            // The two BuffDmg options differ only in factor, 1.8 above 1 and 0.6 below. SayAny
            // gets its own three lines as a separate argument.
            New("Performance Review", "Every 20s you get rated: rampage, slump, or a bonus meteor.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(20f,
                    Do.OneOf(Do.BuffDmg(1.8,5), Do.BuffDmg(0.6,5), Do.Meteor(40,4)),
                    Do.SayAny("meets expectations", "needs improvement", "exceeds expectations"));

            // Regen(3) is a plain stat call. Mend(8,3) runs on the 10f Every period that the text
            // quotes.
            New("Improvement Plan", "Regen, plus a healing field every 10s. They're watching.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Regen(3).Every(10f, Do.Mend(8,3));

            // BlockCd(0.8) is a factor below 1 for the text's "lower block cooldown". OnBlock's
            // SawBlades is followed by Cd(4f).
            New("Cubicle Farm", "A small box. Lower block cooldown, and blocks raise saw walls.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .BlockCd(0.8).Move(0.9)
                .OnBlock(Do.SawBlades(2,10,2)).Cd(4f);

            // FoeSize and Size both take 1.15, which gives the text's "everyone is bigger" the
            // same factor on both sides.
            New("Open Floor Plan", "Nowhere to hide. Everyone is bigger and someone is always marked.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeSize(1.15).Size(1.15).Dmg(1.1)
                .Every(5f, Do.MarkT(0.15,5));

            New("Standing Desk", "Your legs hurt. Landings give bonus speed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Jump(1.25f)
                .OnLand(Do.BuffMove(1.25f,1.5f)).Cd(2f);

            // OnHurt uses the same chance-first form as OnHit, here 0.3 followed by Cd(2f).
            // Move(0.92) is the only factor below 1 on this card.
            New("Ergonomic Chair", "Costs a fortune. Lumbar support. Hits taken heal you a bit.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Hp(1.3).Move(0.92)
                .OnHurt(0.3, Do.Heal(10)).Cd(2f);

            // Cd(1f) sits between OnLand and OnKill, so it follows the OnLand call. OnKill here
            // has no Cd.
            New("Free Office Snacks", "Heal when you land. Kills spawn a snack-table healing field.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLand(Do.Heal(6)).Cd(1f).OnKill(Do.Mend(12,3));

            New("Casual Friday", "Comfortable pants, fast feet, and every 6s a little dance hop.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Move(1.2).Every(6f, Do.Hop(5), Do.Confetti(3));

            // Stun(0.4, 99) and StunSelf(0.2) are separate effects, and StunSelf supplies the
            // text's "including you". Both share the 10f period with Say.
            New("Monday", "Everyone is slower. Every 10s everyone naps, including you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeMove(0.85).Move(0.92)
                .Every(10f, Do.Stun(0.4, 99), Do.StunSelf(0.2), Do.Say("ugh, monday"));

            // OnLow(0.5, ...) is the text's "Below 50% HP". BuffMove's factor of 2f is its "double
            // speed".
            New("Friday At 4:59", "Below 50% HP: double speed and you blink toward the exit.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.5, Do.BuffMove(2f,4), Do.Blink(12));

            New("Reply All Apocalypse", "Hits flood the room: lightning chains to every enemy nearby.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.25, Do.Zap(12,5), Do.Say("please remove me from this thread")).Cd(4f);

            // Silence and Hex are both passed to one OnBlock, which is then followed by Cd(3f).
            New("Unsubscribe", "Block silences everyone close and Hexes the nearest.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(
                    Do.Silence(0.8,9), Do.Hex(1.5)).Cd(3f);

            // The positive 55 given to YankT goes with the text's pull-in, the opposite sign to PC
            // Load Letter's -25.
            New("Calendar Invite", "Every 10s, yank the nearest enemy in. Attendance is mandatory.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(10f, Do.YankT(55), Do.Stun(0.3,4));

            New("Meeting That Could Be Mail", "Every 12s everyone near you is stuck in a meeting (stunned).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12f,
                    Do.Stun(0.6,14), Do.Say("let's take this offline"));

            // This OnHit has no leading chance, which is true of only this card and Burn Rate, so
            // every qualifying hit is meant. Execute's 0.15 is the text's "below 15% HP".
            // BSize(0.5f) is positive for "huge", while Whitepaper and Excel Goblin use -0.1.
            New("Low-Hanging Fruit", "Huge, slow bullets. Hits execute anyone below 15% HP.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .BSize(0.5f).Speed(0.85)
                .OnHit(Do.Execute(0.15));

            // Accel(1.5f,2f) recurs with identical arguments on Whitepaper.
            New("Move The Needle", "Bullets accelerate and hit harder over distance. KPIs up.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Accel(1.5f,2f)
                .Falloff(1.3).Dmg(1.05);

            New("Boil The Ocean", "Every 6s, a huge faint burning aura. Everyone in it simmers.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(6f, Do.Aura(6,18,6));

            // Phase takes no arguments, unlike every other stat call here. The card pairs it with
            // Hp(0.85), a factor below 1.
            New("Think Outside The Box", "Bullets go through walls and swerve around obstacles.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Phase().Wavy(20,8)
                .Hp(0.85);

            // Mine is listed before Dash(-40), and the text drops the mine "where you were". The
            // negative Dash goes with "backward", as Corporate Retreat's Dash(-55) does.
            New("Pivot", "Block throws you backward and drops a mine where you were.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(
                    Do.Mine(30,4), Do.Dash(-40)).Cd(2f);

            New("Disruptor", "Enemies' aim spreads. Your bullets zigzag. Very innovative.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .FoeSpread(0.15)
                .Zigzag(0.15);

            // Dmg(1.12) is chained after the Every call's closing parenthesis, not passed into
            // Every. The same holds for Hp(1.2) on Keynote Speech.
            New("Thought Leader", "Every 25s, a hot take. Everyone near you is silenced by it.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(25f,
                    Do.Silence(1,12), Do.SayAny("what can ROUNDS teach us about B2B sales", "agree?", "I was rejected by 40 guns. Here's what I learned")).Dmg(1.12);

            // Hp(1.15) follows Cd(8f), which places it on the card and outside OnHurt's argument
            // list.
            New("LinkedIn Influencer", "Get hit and you post about it. The attacker is marked.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnHurt(0.3,
                    Do.MarkT(0.3,4), Do.Say("humbled to announce I was shot")).Cd(8f)
                .Hp(1.15);

            // Ammo(6) is positive here, against the -1 used elsewhere. OnEmpty's leading 0.3 is
            // the text's "30% chance".
            New("Unpaid Overtime", "Extra rounds. Empty mag: 30% chance of one more lap, unpaid.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Ammo(6).Reload(1.15)
                .OnEmpty(0.3, Do.Refill).Cd(4f);

            // Swap is passed without parentheses, and the 8f period matches the text's "every 8s".
            New("Hot Desking", "Every 8s you trade spots with the nearest enemy. Sorry.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(8f, Do.Swap, Do.Stun(0.2,4)).Hp(1.15);

            New("Tax Season", "Enemies lose HP. Every hit skims a little for you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeHp(0.9)
                .OnHit(0.4, Do.Leech(5)).Cd(1f);

            New("Audit", "Hits take a slice of max HP and mark them for a full review.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .PctDmg(0.08).Rate(1.15)
                .OnHit(0.3, Do.MarkT(0.3,3)).Cd(2f);

            // OnLow(0.3) matches "Below 30% HP", and Rewind(3) matches "rewinds 3s". Regen(9f) is
            // the largest Regen value in this method, against Regen(3) on Improvement Plan.
            New("Offshore Account", "Big regen, tax-free. Below 30% HP, your money rewinds 3s.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Regen(9f).Hp(0.75f)
                .OnLow(0.3, Do.Rewind(3));

            // Bullets(4) is paired with a reduced Dmg(0.45), the same 0.45 that Excel Goblin pairs
            // with Bullets(3).
            New("Pyramid Scheme", "Bullets split into a pyramid. Hits chain downline.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Bullets(4).Dmg(0.45).Spread(0.2)
                .OnHit(0.2, Do.Zap(8,2)).Cd(1f);

            New("Multilevel Marketing", "Bursts that spiral. Hun, are you ready to be your own boss?", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Bursts(2).Dmg(0.6)
                .Spiral(300, 2f);

            // The text's "double" and "half" are the factors 2 and 0.5, both lasting 3. SayAny's
            // two lines are listed in the same order as the options but are passed as a separate
            // argument.
            New("Crypto Bro", "Each reload: to the moon (double damage) or a rug pull (half).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnReload(Do.OneOf(Do.BuffDmg(2,3), Do.BuffDmg(0.5,3)),
                    Do.SayAny("to the moon", "rug pulled")).Dmg(1.15);

            New("Rug Pull", "Block yanks the floor out: everyone tossed up and silenced.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(
                    Do.Toss(45,10), Do.Silence(0.6,10), Do.Say("liquidity removed")).Cd(6f);

            New("Whitepaper", "Thin, accelerating bullets with big damage. Nobody read page two.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .BSize(-0.1)
                .Dmg(1.45).Reload(1.2).Accel(1.5f,2f);

            // OnStart appears only on this card. Its BuffDmg and BuffMove both take 10, matching
            // "First 10s".
            New("Venture Capital", "First 10s: huge damage and speed. Bullets home in. Then burnout.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnStart(Do.BuffDmg(2.5,10), Do.BuffMove(1.4,10))
                .Homing(60)
                .Hp(0.9);

            // HurtSelf(4,false) on a 4f period is "Lose 4 HP every 4s". Cd(1f) follows OnHit, and
            // Tint then comes after it on the card.
            New("Burn Rate", "Lose 4 HP every 4s. Your bullets set everything ablaze.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(4f, Do.HurtSelf(4,false)).Dmg(1.3)
                .OnHit(Do.Burn(10,3)).Cd(1f).Tint(1f,0.4f,0f);

            // Series A and Series F take the same four stat calls. Reload is below 1 on both,
            // while Dmg, Hp and Move are above 1.
            New("Series A Funding", "Everything's slightly better. Every 15s, a small turret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.08).Hp(1.08).Reload(0.92).Move(1.08)
                .Every(15f, Do.Turret(6,5));

            New("Series F Funding", "Everything is great. Nothing makes sense. Orbital strikes, somehow.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.3).Hp(1.3).Reload(0.8).Move(1.15)
                .Every(14f, Do.Orbital(60));

            // Freeze(0.4) and Bleed(6,3) are both given to one OnHit(0.25), the text's 25% chance.
            New("Layoffs", "Hits have a 25% chance to stun the target and bleed them dry.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.25, Do.Freeze(0.4), Do.Bleed(6,3)).Cd(3f);

            // Two Every calls on one chain each keep their own period and effect: Hop on 9f and
            // Shuffle on 18f, matching the text's 9s and 18s.
            New("Restructuring", "Every 9s you teleport. Every 18s everyone shuffles. New org chart.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(9f, Do.Hop(12))
                .Every(18f, Do.Shuffle)
                .Dmg(1.1);

            New("Severance", "Big damage. When you die, enemies get a payout (heal). Contract.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnDeath(Do.HealFoes(20,99))
                .Dmg(1.4);

            // OnHurt's 0.3 is the text's 30% chance, with Hex and Say passed together.
            New("HR Complaint", "Get hit: 30% chance the attacker is Hexed pending review.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnHurt(0.3,
                    Do.Hex(1.5), Do.Say("HR has been notified")).Cd(5f);

            // Mend and HealFoes both run on the same 10f Every call, which gives "Even them".
            New("Team Lunch", "Every 10s everyone heals. Even them. Teamwork.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(10f, Do.Mend(10,3), Do.HealFoes(8,99));

            New("Birthday Sheet Cake", "Every 20s, fireworks and cake. Nobody wants a corner piece.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(20f,
                    Do.Fireworks(5,8), Do.Heal(20));

            // Note appears only on this card, chained after OnKill.
            New("Employee Of The Month", "+15% damage, a framed photo, and kills grant a 5s bonus.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Dmg(1.15).OnKill(Do.BuffDmg(1.4,5))
                .Note("Yes", "Framed photo", true);

            // OnBlock takes a leading 0.3 here for "30% of the time". RearmBlock is passed without
            // parentheses, and no Cd follows.
            New("Parking Validation", "Blocks refund themselves 30% of the time. Ticket stamped.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(0.3, Do.RearmBlock, Do.Say("validated"));

            New("Lanyard", "It holds your ID. It also swings: blocks spin out a saw.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Dmg(1.1).OnBlock(Do.SawBlades(1,15,3)).Cd(4f);

            // Homing(40) is chained after OnLow closes, so it belongs to the card. HealPct(0.25)
            // belongs only to the OnLow(0.4) call.
            New("Motivational Poster", "HANG IN THERE. Below 40% HP, heal. Bullets home in a little.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnLow(0.4,
                    Do.HealPct(0.25), Do.Say("HANG IN THERE"))
                .Homing(40);

            New("Water Cooler Gossip", "Enemies jump lower. Every 15s a rumor shuffles everyone.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .FoeJump(0.9)
                .Every(15f, Do.Shuffle, Do.Say("did you hear about Dave?"));

            New("Dave From Accounting", "Nobody knows Dave's job. Dave is sturdy and audits the nearest foe.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.45).Dmg(0.9)
                .Every(10f, Do.MarkT(0.25,4));

            // Stun(0.5,8) and Hex(1) both go to OnBlock. Hp(1.1) follows Cd(4f) and so sits on the
            // card.
            New("Brenda From HR", "Brenda has seen things. Block: everyone nearby stunned, one Hexed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(
                    Do.Stun(0.5,8), Do.Hex(1)).Cd(4f)
                .Hp(1.1);

            New("Intern With A Gun", "Why did we hand this to the intern? Bullets zigzag in panic.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Rate(0.75f).Spread(0.2).Dmg(1.1)
                .Zigzag(0.1);

            // FoeMove is below 1 and FoeRate is above 1, and both mirror the 0.92 and 1.08 offsets
            // from 1.
            New("Coffee Machine Broken", "Enemies are slow and sleepy. Hits make them even sleepier.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeMove(0.92).FoeRate(1.08)
                .OnHit(0.3, Do.SlowT(0.7,2)).Cd(2f);

            New("Keynote Speech", "Every 30s: fireworks, applause, and the whole room is stunned.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(30f,
                    Do.Fireworks(6,10), Do.Stun(1, 99), Do.Say("thank you. no, thank YOU.")).Hp(1.2);

            // Stutter takes two arguments here, as on Legacy Code, but with smaller values
            // (0.25f,0.1 against 0.35,0.2).
            New("PowerPoint Transition", "Every 6s you star-wipe forward. Bullets fly in one by one.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(6f, Do.Blink(6)).Move(1.1)
                .Stutter(0.25f,0.1);

            New("Excel Goblin", "Tiny bullets. Every hit can throw a #REF! error: zap.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Bullets(3).Dmg(0.45).BSize(-0.1)
                .OnHit(0.15, Do.Zap(8,1)).Cd(1f);

            New("Merged Cell", "Fewer, much bigger bullets. Every hit explodes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Ammo(-1).BSize(1).Dmg(1.4)
                .Rockets(25,4);

            // OnLow(0.2) is "Below 20% HP", and HealPct(0.4) is "heal 40%". The three effects are
            // passed in the order the text lists them.
            New("Ctrl+Alt+Delete", "Below 20% HP: blast, heal 40%, teleport. Task ended.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLow(0.2,
                    Do.Nova(50,10), Do.HealPct(0.4), Do.Hop(12));

            // OnHurt has no leading chance here, unlike the other OnHurt calls in this method.
            New("Blame The Intern", "Get hit and lightning strikes the nearest enemy instead.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHurt(
                    Do.Thunder(20), Do.Push(20,6)).Cd(2f);

            New("Throw Under The Bus", "Block swaps you with the nearest foe. A meteor follows them.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnBlock(
                    Do.Swap, Do.Meteor(40,4)).Cd(4f)
                .Dmg(1.05);

            New("Scope Creep", "Every block grows your bullets and damage for 4s. And grows.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnBlock(Do.BuffBullet(1,4), Do.BuffDmg(1.2,4));

            // This is the only Every call here with a second number before the effects. Its 0.5 is
            // the text's "50% chance", and 10f is still the period.
            New("Technical Debt", "Huge damage now. Every 10s, 50% chance it comes due.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.7)
                .Every(10f, 0.5, Do.StunSelf(0.5), Do.Say("technical debt has come due"));

            New("Legacy Code", "Massive HP. Bullets stutter. Nobody dares touch it.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(2.2).Move(0.75f).Rate(1.2)
                .Stutter(0.35,0.2);

            // The 2 passed as the second argument to BuffMove and as the last argument to Aura is
            // the text's "2s sprint".
            New("Agile Sprint", "Every 10s, a 2s sprint wrapped in a burning aura.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(10f, Do.BuffMove(1.8,2), Do.Aura(10,3,2));

            New("Waterfall Method", "Falls fast. Lands hard. Every landing cascades outward.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Grav(1.5f)
                .OnLand(
                    Do.Nova(15,6), Do.Push(15,6)).Cd(1.5f);

            // StunSelf(0.3) is listed before Stun(0.6,10) within the same 12f call.
            New("Stand-Up Meeting", "Every 12s you stand still. So does everyone near you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(12f, Do.StunSelf(0.3), Do.Stun(0.6,10)).Dmg(1.3);

            New("Ticket Closed: Won't Fix", "Enemy bullets fly slower. Complaints bounce back as lightning.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .FoeBulletSpeed(0.85)
                .OnHurt(0.2, Do.Zap(10,0)).Cd(2f);

            // RandomBounces is a different call from the Bounces used on Ping Pong Table.
            New("It's A Feature", "Bullets spiral, bounce, and zigzag. Marketing approved.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .RandomBounces(3)
                .Spiral(250,1.5f).Zigzag(0.25f);

            // OnEmpty takes no chance number here, and Heal is listed before Refill. Reload(1.1)
            // follows Cd(6f) and belongs to the card.
            New("Hotfix In Prod", "Empty mag: instant heal and refill. No tests were run.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnEmpty(Do.Heal(25), Do.Refill).Cd(6f).Reload(1.1);

            // OnShoot(0.08) is the text's 8% and has no Cd after it. OnHit(0.2) is its 20% and is
            // the call that Cd(1f) follows.
            New("Works Fine In Staging", "Shots backfire 8% of the time. Hits explode 20% of the time.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnShoot(0.08, Do.HurtSelf(5,false)).OnHit(0.2, Do.Boom(18,3)).Cd(1f).Dmg(1.2);

            New("Sprint Retrospective", "On death, a meteor shower of action items falls on the map.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnDeath(Do.Rain(5,25), Do.SayAny("we should've communicated more", "action items to follow", "skill issue, per the data")).Dmg(1.1);

            // Blocks(2) and BlockAdd(0.8) are stat calls, and OnBlock's Zap is followed by Cd(1f).
            New("Blockchain Solution", "Blocks chain lightning between every enemy. Nobody asked.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Blocks(2).BlockAdd(0.8)
                .OnBlock(Do.Zap(14,4)).Cd(1f);

            // Homing(150) is the largest Homing value in this method, against 60, 40 and 50
            // elsewhere. OnShoot(0.05, Hop(4)) is followed by Cd(2f).
            New("AI-Powered", "Homing bullets. Sometimes it hallucinates and teleports you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Homing(150)
                .OnShoot(0.05, Do.Hop(4)).Cd(2f);

            New("Prompt Engineer", "Tell your bullets to be better. They home in, a little.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.07).Speed(1.07)
                .Homing(50);

            // The 8f period and Rewind(2) are the text's "every 8s" and "2 seconds back".
            New("Metaverse Headset", "Legless. Fast. Every 8s you glitch 2 seconds back in time.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Jump(0.6).Move(1.5f)
                .Every(8f, Do.Rewind(2));

            New("Thought-Out Roadmap", "+20% HP now. Q4 deliverable: an orbital strike every 20s.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .Hp(1.2)
                .Every(20f, Do.Orbital(60));

            // OneOf gets three outcomes, but SayAny gets only two lines. They are separate
            // arguments, so their lengths need not match.
            New("Quarterly Earnings", "Every 15s: a gift, a loss, or a rally. Line goes up. Or down.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Every(15f,
                    Do.OneOf(Do.Heal(40), Do.HurtSelf(15,false), Do.BuffDmg(1.6,5)),
                    Do.SayAny("beat expectations", "missed expectations"));

            // OnDeal appears only on this card. It pairs a flat Heal(5) with OnKill's
            // HealPct(0.6).
            New("Stock Buyback", "Hits buy back some HP. Kills buy back most of it.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnDeal(Do.Heal(5)).OnKill(Do.HealPct(0.6));

            New("Bankruptcy", "Below 25% HP: everyone is pushed away as a crater opens.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnLow(0.25,
                    Do.Push(50,20), Do.Nova(30,10), Do.Say("chapter 11, baby"));

            // OnLow(0.15) is "Below 15% HP", and HealPct(0.75) is the "huge heal".
            New("Bailout", "Below 15% HP: a huge heal and a turret. Taxpayer funded.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.15,
                    Do.HealPct(0.75), Do.Turret(10,5));

            // Size(1.7) is the largest Size in this method, against 1.2 and 1.15 elsewhere.
            // Hp(2.2) matches Legacy Code's value.
            New("Too Big To Fail", "You are gigantic. Every landing is a market crash.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Size(1.7).Hp(2.2).Move(0.8)
                .OnLand(
                    Do.Nova(25,8), Do.Shake(20)).Cd(2f);

            New("Corporate Retreat", "Below 40% HP, drop a healing field and dash backward fast.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .OnLow(0.4,
                    Do.Mend(12,3), Do.Dash(-55), Do.BuffMove(1.5f,3));

            New("Ping Pong Table", "We have fun here. Bullets bounce a lot and speed up.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Bounces(6).BounceSpeed(1.08).Dmg(0.85)
                .OnHit(0.1, Do.Say("*pok*")).Cd(4f);

            // Two On... calls each take their own Cd: 1f after OnLand and 3f after OnHit. Hp(1.15)
            // sits between them.
            New("Beanbag Conference Room", "Landings heal. Hits sink them into a slowing beanbag.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .OnLand(Do.Heal(8)).Cd(1f).Hp(1.15)
                .OnHit(0.2, Do.SlowT(0.6,2)).Cd(3f);

            // FoeHp(1.1) is above 1 here, while Tax Season uses 0.9 for "enemies lose HP". Nova
            // and Say are both passed to OnKill.
            New("CEO Mindset", "Up at 4 AM. Huge damage. Kills: you fire everyone (nova).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.8).FoeHp(1.1)
                .OnKill(
                    Do.Nova(50,12), Do.Say("you're fired"));
        }
    }
}
