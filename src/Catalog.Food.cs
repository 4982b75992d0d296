/*
 * Builds the food section of the partial Catalog class. Food() makes one New call per card with
 * its title, description, rarity and theme, then chains tuning setters and trigger calls onto the
 * result, and each trigger takes Do effect values. R and Theme shorten CardInfo.Rarity and
 * CardThemeColor.CardThemeColorType. Cards are made in the order the statements are written, and
 * nothing is kept here between them. Where a call takes a chance, the chance comes first. Cd
 * always sits directly after an event call such as OnHit, OnHurt, OnBlock, OnLand, OnShoot or
 * OnEmpty, never after Every, OnLow, OnKill, OnStart or OnDeath.
 */
using System;
using UnityEngine;
using R = CardInfo.Rarity;
using Theme = CardThemeColor.CardThemeColorType;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        /// <summary>
        /// Registers the food cards through the fluent New(...) builder, one chained statement per
        /// card; each chain returns the builder, so any further setters can be appended to it.
        /// </summary>
        private static void Food()
        {
            // Card title, description, rarity and theme are passed to New; the numbers in the
            // chain are what matter for gameplay, so keep the description in step with them when
            // tuning (here Every(12, ...) and HurtSelf(10) match "every 12s" and "take 10").
            New("Gas Station Sushi", "Big buff. Every 12s, phase two: you take 10 and spew poison.", R.Uncommon, Theme.PoisonGreen)
                .Dmg(1.5).Every(12, Do.HurtSelf(10), Do.Puddle(0.2, 8, 5, 3), Do.Say("the sushi has entered phase two"));

            // Do.SlowT, Do.Burn and similar effects are passed as values, so one effect definition
            // can be reused across cards without shared state living in this file.
            New("Forbidden Mayonnaise", "Don't ask. Massive lifesteal. Hits glaze them, slowing.", R.Rare, Theme.TechWhite)
                .Life(0.7).Move(0.9).OnHit(0.3, Do.SlowT(0.75, 2)).Cd(2);

            // The 20 in Every(20, ...) is the "every 20s" of the description, and the zap and the
            // chat line sit in the same Every list under that one interval.
            New("Unseasoned Chicken", "Bland and reliable. Every 20s, a sprinkle of salt (zap).", R.Common, Theme.TechWhite)
                .Hp(1.12).Every(20, Do.Zap(15, 0), Do.Say("*one grain of salt*"));

            // Rate(.95) goes with a slightly faster gun, by the convention the descriptions keep
            // throughout. Nine Coffees pairs Rate(.55) with "fire rate way up" and Soggy Cereal
            // pairs Rate(1.15) with "shoot slow", so a Rate under 1 reads as faster.
            New("Spicy Water", "It's seltzer. Bullets fizz and wobble. You feel alive.", R.Common, Theme.ColdBlue)
                .Move(1.08).Rate(.95).Wavy(10, 15);

            // OnHit is given no chance here, which matches "every hit". OnDeal(0.3, ...) carries
            // the "30% of the time", and the Cd(1) between them is placed right after the OnHit.
            New("Ghost Pepper", "Every hit sets them on fire. 30% of the time, you too.", R.Uncommon, Theme.DestructiveRed)
                .Dmg(1.4).OnHit(Do.Burn(10, 3)).Cd(1).OnDeal(0.3, Do.HurtSelf(4));

            // Every effect listed in one OnLow call belongs to the same trigger, so nova, aura and
            // speed burst share one threshold of 0.5.
            New("Carolina Reaper", "Below 50% HP you hit a 7: fire nova and a 5s burning aura.", R.Rare, Theme.DestructiveRed)
                .OnLow(0.5, Do.Nova(50, 12), Do.Aura(25, 6, 5), Do.BuffMove(1.5, 4));

            // Milk and Expired Milk use the same 0.4 threshold, so tuning one without the other
            // changes how the pair contrasts.
            New("Milk", "Below 40% HP, relief from everything. Calms the burn.", R.Common, Theme.TechWhite)
                .OnLow(0.4, Do.HealPct(.35), Do.Mend(6, 3));
            // The Nova, Puddle and HurtSelf(10) share one OnLow list, so the self-damage is part
            // of the same "everyone suffers" event as the cloud.
            New("Expired Milk", "Below 40% HP: you blow up in a toxic cloud. Everyone suffers.", R.Uncommon, Theme.PoisonGreen)
                .OnLow(0.4, Do.Nova(40, 10), Do.Puddle(.4, 10, 8, 4), Do.HurtSelf(10));

            // The card has two slowing paths. FoeMove(.95) is a plain setter with no chance
            // argument, while SlowT(0.7, 2) sits behind OnHit's 0.25 chance and the Cd(2) after
            // it.
            New("Pineapple Pizza", "Divisive. Hits disgust them so much they move slower.", R.Common, Theme.FirepowerYellow)
                .FoeMove(.95).OnHit(0.25, Do.SlowT(0.7, 2)).Cd(2);
            // Hp(1.5) and Move(.82) are the "full" and "slow" of the description. This Puddle
            // takes a fifth argument, Shapes.Holy, which several Puddle calls leave off.
            New("Deep Dish", "Full, slow, glad. Landings splash hot cheese around you.", R.Common, Theme.DestructiveRed)
                .Hp(1.5).Move(.82).OnLand(Do.Puddle(.3, 6, 4, 2, Shapes.Holy)).Cd(2);
            // Size(.85) and Move(1.15) are the "small" and "quick" of the description, paid for
            // with Hp(.9).
            New("Thin Crust", "Small, crispy, quick. Bullets are thin and fast.", R.Common, Theme.FirepowerYellow)
                .Size(.85).Move(1.15).Hp(.9).Accel(2, 2);
            // HealPct takes a fraction. Cold Pizza Breakfast pairs HealPct(1) with "full heal" and
            // Grandma's Cooking pairs HealPct(.6) with "heals 60%", so the .3 here is 30 percent.
            New("Stuffed Crust", "Secretly more health. Kills reveal the hidden cheese (heal).", R.Common, Theme.FirepowerYellow)
                .Hp(1.3).Size(1.1).OnKill(Do.HealPct(.3));
            // Regen(1) is chained after OnStart as its own setter, not as a third entry in the
            // OnStart list.
            New("Cold Pizza Breakfast", "Full heal at the start of every battle. Breakfast of champions.", R.Common, Theme.DestructiveRed)
                .OnStart(Do.HealPct(1), Do.Say("breakfast of champions")).Regen(1);
            // Regen(6) is the "big regen". This Puddle passes 0 as its second number and
            // Shapes.Toxic as its shape.
            New("Hot Dog Water", "Don't drink it. Big regen. Landings splash it on people.", R.Common, Theme.NatureBrown)
                .Regen(6).Jump(.8).OnLand(Do.Puddle(.3, 0, 4, 2, Shapes.Toxic)).Cd(2);
            // Five Hour Energy pairs the 5 in BuffMove(1.5, 5) with "five seconds", so the 2 in
            // BuffMove(1.5, 2) here is a two-second burst every 7 seconds.
            New("Taco Tuesday", "Every 7s a speed burst. Kills drop a salsa fire puddle.", R.Common, Theme.FirepowerYellow)
                .Every(7, Do.BuffMove(1.5, 2)).OnKill(Do.Puddle(0, 12, 4, 3, Shapes.Fire));
            // Dash(-14) uses a negative value, and the description ("launches you backward")
            // depends on that sign.
            New("Taco Bell Express", "Shooting launches you backward in a toxic cloud. Unstoppable.", R.Uncommon, Theme.EvilPurple)
                .OnShoot(Do.Dash(-14), Do.Puddle(0, 5, 2, 1.5)).Cd(0.6).Rate(.85);
            // Launch(11) is the upward boost on each shot, behind Cd(0.3). The separate Every(6,
            // ...) puddle is what "lingering consequences" refers to, and it passes no Shapes
            // value.
            New("Bean Burrito", "Every shot gives a gentle boost upward. Lingering consequences.", R.Common, Theme.NatureBrown)
                .OnShoot(Do.Launch(11)).Cd(0.3).Grav(.9).Every(6, Do.Puddle(.2, 4, 3, 3));

            // Regen(2) is the "slight regen". Heal(10) is a flat amount, unlike HealPct's
            // fraction.
            New("Beano", "Removes side effects. Slight regen. Hits taken cleanse with a heal.", R.Common, Theme.PoisonGreen)
                .Regen(2).OnHurt(0.2, Do.Heal(10)).Cd(3);
            // The HurtSelf(3) in the OnBlock list is the "bad idea" part. It shares the block
            // trigger and the Cd(2) with the Frost and Hex effects.
            New("Spoonful Of Cinnamon", "Bad idea. Blocks puff a blinding, choking cloud.", R.Common, Theme.NatureBrown)
                .OnBlock(Do.Frost(.5, 9), Do.Hex(1), Do.HurtSelf(3)).Cd(2);
            // "Lose HP" is the Every(5, Do.HurtSelf(6)) in the chain, a steady cost set against
            // Dmg(1.7).
            New("Laundry Pod", "Do not. Huge damage. Bullets are bubbly and wavy. Lose HP. Do not.",
                 R.Uncommon, Theme.MagicPink).Dmg(1.7).Every(5, Do.HurtSelf(6)).Wavy(20, 10);
            // This is the only card with two event calls ahead of a single Cd: OnHurt(0.1, ...)
            // and then OnHit(.2, ...). Cd(2) is written after the OnHit.
            New("Raw Cookie Dough", "You were warned. Worth it. Hits make them sticky and slow.",
                 R.Common, Theme.FirepowerYellow).Hp(1.2).OnHurt(0.1, Do.StunSelf(.3)).OnHit(.2, Do.Chill(.3)).Cd(2);
            // Hp(2) is the largest Hp factor in this file, set against Dmg(.75) and Move(.9).
            New("Fruitcake", "Indestructible. Nobody wants you here. Landings thud and stun.",
                 R.Uncommon, Theme.NatureBrown).Hp(2).Dmg(.75).Move(.9).OnLand(Do.Stun(.3, 5)).Cd(3);
            // BGrav(1.5) goes with "bullets droop", and Cheese Wheel uses BGrav(1.3) for its heavy
            // bullet.
            New("Soggy Cereal", "You waited too long. Heal slow, shoot slow, bullets droop.",
                 R.Common, Theme.ColdBlue).Regen(5).Rate(1.15).BGrav(1.5);
            // Note takes two strings. The first repeats across cards ("Why" here, on Bread Stapled
            // To A Tree and on Pop-Tart, Unfrosted; "Yes" on Candy Corn and Bread Of Destiny),
            // while the second differs each time.
            New("Cereal With Water", "We're out of milk. Deranged damage. Bullets zigzag in horror.",
                 R.Uncommon, Theme.ColdBlue).Dmg(1.3).Zigzag(.2).Note("Why", "Would you");
            // The 6 in SawBlades(6, 8, 2) is the "six saws" and "hexagon" of the description, so
            // changing it means changing both words.
            New("Crunch Wrap", "A hexagon of protection. Blocks fold six saws around you.",
                 R.Uncommon, Theme.FirepowerYellow).BlockCd(.85).OnBlock(Do.SawBlades(6, 8, 2)).Cd(5);
            New("Protein Bar", "Tastes like drywall. +HP. Hits knock them back harder.",
                 R.Common, Theme.NatureBrown).Hp(1.2).Knock(1.4);
            // Hp(1.35) is kept above Protein Bar's Hp(1.2), which the "+More HP" wording depends
            // on.
            New("Drywall", "Tastes like a protein bar. +More HP. You are basically a wall.",
                 R.Common, Theme.TechWhite).Hp(1.35).Move(.9).OnHurt(0.2, Do.Push(20, 5)).Cd(2);
            // Every(15, ...) is the "every 15s", and the Mend and the chat line share that
            // interval.
            New("Kale Smoothie", "Self-righteous regen. Every 15s you tell everyone about it.",
                 R.Common, Theme.PoisonGreen).Regen(4).Every(15, Do.Mend(6, 3), Do.Say("I'm on a cleanse"));
            // Rate(.9) is the "faster gun" under the Rate convention. Leech(3) is smaller than the
            // Leech(5) of Half A Sandwich and Eat The Rich, to fit "tiny".
            New("Wheatgrass Shot", "Quick and awful. Faster gun, and every hit is a tiny leech.",
                 R.Common, Theme.PoisonGreen).Regen(2).Rate(.9).OnHit(0.2, Do.Leech(3)).Cd(1);
            // "Five seconds ... every 15 seconds" is Every(15, ...) with a 5 as the second number
            // of both buffs. BuffRate(.75, ...) follows Rate's convention, so under 1 is faster.
            New("Five Hour Energy", "Five seconds of energy every 15 seconds. Bullets accelerate.",
                 R.Common, Theme.FirepowerYellow).Every(15, Do.BuffMove(1.5, 5), Do.BuffRate(.75, 5)).Accel(1.5, 2);
            // Spread(.2) goes with hands that vibrate, and Chef's Kiss passes a negative
            // Spread(-.05) for "accurate bullets", so the sign sets the direction.
            New("Nine Coffees", "Your hands are vibrating. Fire rate way up. Bullets jitter.",
                 R.Uncommon, Theme.NatureBrown).Rate(.55).Spread(.2).Hp(.9).Zigzag(.08);
            // FoeRate(1.12) uses the Rate convention for enemies: above 1 matches "enemies shoot
            // slower".
            New("Decaf Betrayal", "Enemies shoot slower and hits make them drowsy. Betrayal.",
                 R.Uncommon, Theme.NatureBrown).FoeRate(1.12).OnHit(0.2, Do.SlowT(.7, 2)).Cd(3);
            // Tint takes float literals with the f suffix, unlike the double literals in the other
            // calls, and Fried Everything and Food Poisoning write it the same way.
            New("Pumpkin Spice", "Orange, basic bullets. Hits give them seasonal burns.",
                 R.Common, Theme.FirepowerYellow).Tint(1f, .55f, .1f).Dmg(1.08).OnHit(.25, Do.Burn(6, 3)).Cd(1);
            // Heal(30) is a flat brunch heal, while Stuffed Crust and School Pizza heal on a kill
            // by HealPct fractions.
            New("Avocado Toast", "This is why you can't afford a house. +HP. Kills: brunch heal.",
                 R.Common, Theme.PoisonGreen).Hp(1.25).Move(.95).OnKill(Do.Heal(30));
            // Every(10, Do.Inflate(1.1, 9)) is the "every 10s Gerald grows you a little".
            New("Sourdough Starter", "Named Gerald. Every 10s Gerald grows you a little. Regen.",
                 R.Uncommon, Theme.NatureBrown).Regen(3).Hp(1.1).Every(10, Do.Inflate(1.1, 9)).Note("Gerald", "Name");
            // The description pairs ShrinkT(1.25, 3) with "bloat them more", so with this effect a
            // factor above 1 goes with a bigger target, in step with FoeSize(1.1).
            New("Gluten", "It's in everything. Enemies are bloated. Hits bloat them more.",
                 R.Common, Theme.FirepowerYellow).FoeSize(1.1).OnHit(.2, Do.ShrinkT(1.25, 3)).Cd(3);
            // Freeze(.5) is the "nail them in place briefly", while Warheads Challenge uses
            // Freeze(.3) for its shorter stun.
            New("Bread Stapled To A Tree", "Why. Nobody knows. Hits nail them in place briefly.",
                 R.Common, Theme.NatureBrown).Knock(1.5).OnHit(.15, Do.Freeze(.5)).Cd(3).Note("Why", "Is it there");
            New("Sandwich In The Toaster", "Don't. Block sets everything nearby on fire.",
                 R.Uncommon, Theme.DestructiveRed).OnBlock(Do.Nova(20, 7), Do.Aura(15, 7, 2)).Cd(3);
            // Zap's second number is 4 here, where the description arcs to everyone nearby, and 0
            // on Unseasoned Chicken's single grain of salt.
            New("Fork In The Toaster", "Every 10s you electrocute yourself and arc to everyone nearby.",
                 R.Uncommon, Theme.FirepowerYellow).Every(10, Do.Zap(30, 4), Do.HurtSelf(8), Do.Shake(40));
            // Drag(2.5) goes with "sticky bullets". Fried Everything and Butter Stick pass
            // negative Drag values for fast, slippery bullets, so the sign sets the direction.
            New("Gum Under The Desk", "Sticky bullets. Hits glue them in a gum puddle.",
                 R.Common, Theme.MagicPink).Drag(2.5).OnHit(.35, Do.Puddle(.6, 0, 2.5, 3, Shapes.Heal))
                 .Cd(2);
            // Respawns(1) and OnRevive work as a pair: the revive lines belong to this card's
            // extra life.
            New("Swallowed Gum", "Stays with you for seven years. +Respawn. -Damage.",
                 R.Rare, Theme.MagicPink).Respawns(1).Dmg(.75).OnRevive(Do.Say("it stayed for seven years"), Do.Heal(20));
            // Every(8, ...) receives a single OneOf holding six effects, the chat line among them,
            // so the "something happens" each interval is one of those six.
            New("Mystery Meat", "Every 8s, something happens. Don't ask. It was possum.",
                 R.Common, Theme.DestructiveRed)
                 .Every(8, Do.OneOf(Do.Heal(30), Do.HurtSelf(12), Do.BuffDmg(1.5, 3), Do.Poison(8, 3), Do.Meteor(30, 4), Do.Say("it was possum")));
            // The puddles described as slowing (this one and Sauce Packet's) pass 0 as their
            // second number. The ones described as burning (Taco Tuesday, Soup Is A Drink, Hot Dog
            // Is A Taco) pass 0 as their first.
            New("Cafeteria Pudding", "Soft. Slow. Blocks heal and leave a slowing pudding puddle.",
                 R.Common, Theme.NatureBrown).OnBlock(Do.Heal(10), Do.Puddle(.5, 0, 4, 3, Shapes.Holy))
                 .Cd(3);
            New("School Pizza", "Rectangular. Greatest food in history. Kills: second helping.",
                 R.Uncommon, Theme.FirepowerYellow).Hp(1.25).Dmg(1.15).Move(1.05).OnKill(Do.HealPct(.25));
            New("Chicken Nugget Dinosaur", "Rawr. Tiny, beloved, and every 8s it roars (stun).",
                 R.Common, Theme.FirepowerYellow).Size(.85).Dmg(1.12).Every(8, Do.Stun(.3, 6), Do.Say("RAWR"));
            // Bullets(3) and Dmg(.5) appear together on this card, next to Ammo(4) and Homing(90).
            New("Dino Nugget Bulk Pack", "So many nuggets. So many bullets. They swarm and home.",
                 R.Uncommon, Theme.FirepowerYellow).Bullets(3).Dmg(.5).Ammo(4).Homing(90);
            New("Sauce Packet", "Block squirts sauce everywhere: scatter and slowing puddle.",
                 R.Common, Theme.DestructiveRed).OnBlock(Do.Scatter(22, 9), Do.Puddle(.4, 0, 5, 2, Shapes.Blood))
                 .Cd(2);
            // The third Aura number matches the Every interval (6 and 6), as it does on Microwaved
            // Fish.
            New("Mustard Gas Station", "It's a gas station that sells mustard. A yellow aura of poison.",
                 R.Uncommon, Theme.PoisonGreen).Every(6, Do.Aura(8, 8, 6, Shapes.Holy));
            New("Half A Sandwich", "Someone ate half. Hits steal the other half back from them.",
                 R.Common, Theme.NatureBrown).Hp(1.1).OnHit(.2, Do.Leech(5)).Cd(1);
            // OnReload takes the effect alone here, and on Juice Box, for reloads that always act.
            // Leftovers adds a .35 chance first.
            New("Sad Desk Salad", "Eaten alone at 1 PM. Reloads heal. Nobody notices.",
                 R.Common, Theme.PoisonGreen).OnReload(Do.Heal(8)).Move(.97);
            // FoeDmg(.92) lowers enemy damage by a flat factor, and WeakenT(.8, 3) adds a further
            // weakening on 25 percent of hits.
            New("Ketchup On Steak", "The enemy's chef weeps. Hits weaken them with sorrow.",
                 R.Uncommon, Theme.DestructiveRed).FoeDmg(.92).OnHit(.25, Do.WeakenT(.8, 3)).Cd(3);
            New("Well-Done Steak", "Absolutely cooked. +Damage. Hits char them (burn).",
                 R.Common, Theme.DestructiveRed).Dmg(1.2).Hp(.92).OnHit(.3, Do.Burn(7, 3)).Cd(1);
            // "+10% to most things" is Dmg(1.1), Hp(1.1) and Reload(.9). For Reload the gain is
            // written as a factor under 1, as Juice Box's Reload(.88) also is.
            New("Medium Rare", "Perfection. +10% to most things. Hits bleed, just a little.",
                 R.Common, Theme.DestructiveRed).Dmg(1.1).Hp(1.1).Reload(.9).OnHit(.2, Do.Bleed(4, 3)).Cd(1);
            // Poison and Chill share the one .35 chance of this OnHit.
            New("Blue Cheese Bullets", "They smell. Hits poison and slow.", R.Common, Theme.ColdBlue)
                .OnHit(.35, Do.Poison(5, 3), Do.Chill(.25)).Cd(1.5).Dmg(1.05);
            New("String Cheese", "Peeling it is half the fun. Bullets bounce and wave.",
                 R.Common, Theme.FirepowerYellow).Bounces(2).Speed(1.1).Wavy(15, 10);
            // Rockets(25, 4) is the "explodes on contact", while BSize(1.5), Speed(.8) and
            // BGrav(1.3) make the bullet large, slow and heavy.
            New("Cheese Wheel", "Rolling damage. Huge, heavy bullet that explodes on contact.",
                 R.Uncommon, Theme.FirepowerYellow).BSize(1.5).Speed(.8).BGrav(1.3).Dmg(1.2).Rockets(25, 4);
            // Dmg(1.09) and Move(1.04) are the "slightly better than average" factors.
            New("Nacho Average Card", "Slightly better than average. Hits are cheesy (tiny burn).",
                 R.Common, Theme.FirepowerYellow).Dmg(1.09).Move(1.04).OnHit(.2, Do.Burn(4, 2)).Cd(1);
            // The 0.4 first argument is the "40% chance" of the description, and the heal and the
            // Thunder share it.
            New("Lettuce Pray", "Get hit: 40% chance a holy light heals you and smites them.",
                 R.Common, Theme.PoisonGreen).OnHurt(0.4, Do.Heal(15), Do.Thunder(12)).Cd(2);
            New("Olive Garden Breadsticks", "When you're here, you're family. Endless healing fields.",
                 R.Uncommon, Theme.NatureBrown).Every(5, Do.Mend(6, 4));
            // Stun, Nova and Push all take 12 as their second number here, as Pop Rocks And Soda's
            // Nova and Push do.
            New("Waffle House Shift", "On death, a brawl: everyone stunned and blown back.",
                 R.Uncommon, Theme.FirepowerYellow).OnDeath(Do.Stun(1, 12), Do.Nova(40, 12), Do.Push(40, 12));
            New("Waffle House Star", "Can't be stopped. Kills restore your shift energy (heal + speed).",
                 R.Rare, Theme.FirepowerYellow).Dmg(1.4).Hp(1.3).OnKill(Do.HealPct(.3), Do.BuffMove(1.4, 4));
            New("Mall Pretzel", "Salty and overpriced. Bullets twist into spirals.",
                 R.Common, Theme.NatureBrown).FoeJump(.9).Spiral(360, 2);
            // LaunchT(18) is the upward poke, and Butter Stick uses LaunchT(20) for its slip.
            New("Corn Dog", "Food on a stick. Stick damage. Hits poke them upward.",
                 R.Common, Theme.FirepowerYellow).Knock(1.4).Dmg(1.1).OnHit(0.2, Do.LaunchT(18)).Cd(1);
            // Drag(-.3) and Speed(1.25) together give the "fast" of the description.
            New("Fried Everything", "Bullets are golden, greasy, fast, and set things on fire.",
                 R.Uncommon, Theme.FirepowerYellow).Tint(.95f, .75f, .2f).Drag(-.3).Speed(1.25)
                 .OnHit(0.3, Do.Burn(7, 2)).Cd(1);
            // Every(6, Do.StunSelf(.2), ...) carries both numbers of the description, "every 6s"
            // and "0.2s stun".
            New("Deep Fried Butter", "Big damage. Every 6s your heart skips (0.2s stun).",
                 R.Uncommon, Theme.FirepowerYellow).Dmg(1.6).Every(6, Do.StunSelf(.2), Do.Say("*heart skips*"));
            // Move(1.3) is the largest Move factor in this file and matches "slippery movement".
            New("Butter Stick", "Eaten like a banana. Slippery movement. Enemies slip on hits.",
                 R.Common, Theme.FirepowerYellow).Move(1.3).Drag(-.2).OnHit(.2, Do.LaunchT(20)).Cd(2);
            // "Heal 20" is Heal(20), and OnEmpty with no chance fires on every empty mag, unlike
            // Bottomless Fries' OnEmpty(.5, ...).
            New("Soup Is A Drink", "Hot take. Empty mag: heal 20 and splash scalding soup.",
                 R.Common, Theme.DestructiveRed).OnEmpty(Do.Heal(20), Do.Puddle(0, 10, 4, 2, Shapes.Fire))
                 .Cd(3);
            New("Cereal Is Soup", "Hotter take. Blocks freeze everyone near you in disbelief.",
                 R.Uncommon, Theme.DestructiveRed).OnBlock(Do.Stun(.4, 7), Do.Say("cereal is soup")).Cd(3);
            // The Puddle comes before Hop(10) in the list, the same order as the description: the
            // old spot burns, then you teleport.
            New("Hot Dog Is A Taco", "Heresy. Every 10s you teleport. The old spot burns.",
                 R.Common, Theme.FirepowerYellow).Every(10, Do.Puddle(0, 10, 3, 3, Shapes.Fire), Do.Hop(10))
                 .Dmg(1.1);
            New("Pop-Tart, Unfrosted", "Why would they make this. Slight HP. That's it. Truly.",
                 R.Common, Theme.TechWhite).Hp(1.08).Note("Why", "Though");
            // OnHurt is given no chance, which matches "hit taken: the attacker catches fire".
            New("Molten Pop-Tart Center", "Touching it burns. Hit taken: the attacker catches fire.",
                 R.Uncommon, Theme.DestructiveRed).OnHurt(Do.Burn(10, 3), Do.Nova(10, 5)).Cd(1.5);
            // Every(4, ...) recasts an Aura whose third number, 4, equals the interval. Carolina
            // Reaper's "5s burning aura" reads that number as seconds, so setting it below the
            // interval would no longer match "permanent".
            New("Microwaved Fish", "Everyone in the building hates you. A permanent stink aura.",
                 R.Uncommon, Theme.ColdBlue).FoeMove(.92).Every(4, Do.Aura(4, 6, 4, Shapes.Toxic));
            New("Microwave Popcorn", "Every 5s pop pop pop: fireworks of tiny explosions.",
                 R.Common, Theme.FirepowerYellow).Every(5, Do.Fireworks(5, 6));
            // Stun(.5, 16) has the largest second number of any Stun here, which fits "big stun".
            New("Burnt Popcorn", "The fire alarm's going off. Big stun and everything burns.",
                 R.Uncommon, Theme.DestructiveRed)
                 .Every(14, Do.Stun(.5, 16), Do.Aura(10, 10, 2), Do.Say("BEEP BEEP BEEP"));
            // OneOf is passed as a single OnHit effect, so each hit that triggers picks exactly
            // one of poison or heal.
            New("Sour Patch Cards", "First they're sour (hits poison). Then they're sweet (hits heal you).",
                 R.Common, Theme.PoisonGreen).OnHit(.25, Do.OneOf(Do.Poison(6, 3), Do.Heal(8))).Cd(1);
            // The threshold and the heal are both .2, so the card heals back to about 40 percent.
            // That figure is derived from those two numbers, not stated in the description.
            New("Candy Corn", "Nobody likes it. Nobody can get rid of it. Respawn-ish HP.",
                 R.Common, Theme.FirepowerYellow).Hp(1.15).OnLow(0.2, Do.HealPct(.2), Do.Say("it's still here")).Note("Yes", "Unwanted");
            New("Warheads Challenge", "Your face does a thing. Hits make THEIR face do a thing (stun).",
                 R.Common, Theme.PoisonGreen).OnHit(.15, Do.Freeze(.3)).Cd(2).Dmg(1.15);
            // Nova(70, 12) has the largest first number of any Nova here, which fits "huge".
            New("Pop Rocks And Soda", "Urban legend. On death: a huge fizzy explosion and fireworks.",
                 R.Uncommon, Theme.MagicPink).OnDeath(Do.Nova(70, 12), Do.Push(40, 12), Do.Fireworks(6, 15));
            // Mend(8, 3) every 10s is the heal that "even them" refers to, on top of Regen(4).
            New("Cinnamon Roll Boy", "Too pure for this world. Heals everyone near you. Even them.",
                 R.Common, Theme.MagicPink).Regen(4).Dmg(.85).Hp(1.1).Every(10, Do.Mend(8, 3));
            New("Beef Jerky", "Tough. Chewy. Damage you take spreads out over time.",
                 R.Common, Theme.NatureBrown).Hp(1.25).Dot(1.5);
            // MarkT(.4, 5) is followed by Cd(5), the same 5 as the mark's second number.
            New("Beef Between Players", "Get hit and you mark the attacker. Now it's personal.",
                 R.Uncommon, Theme.DestructiveRed).OnHurt(Do.MarkT(.4, 5), Do.Say("oh it's beef now")).Cd(5);
            // Ammo(1) is the "+1 ammo". Regen(2) stands for "a heal", and Every(14, Do.Turret(6,
            // 5)) is the mini turret.
            New("Lunchable", "Assemble it yourself: a mini turret, a heal, and +1 ammo.",
                 R.Common, Theme.FirepowerYellow).Size(.9).Regen(2).Ammo(1).Every(14, Do.Turret(6, 5));
            // FoeReload(1.1) applies the Reload convention to enemies: above 1 makes their reload
            // slower.
            New("Capri Sun Straw Stab", "Failed four times. Hits pierce: they bleed.",
                 R.Common, Theme.FirepowerYellow).FoeReload(1.1).OnHit(.25, Do.Bleed(6, 3)).Cd(1);
            New("Juice Box", "A small refreshment. Reloads give a sugar rush.",
                 R.Common, Theme.MagicPink).Reload(.88).OnReload(Do.BuffMove(1.25, 2));
            New("Sippy Cup", "Spillproof block. Blocks heal 10.", R.Common, Theme.DefensiveBlue)
                .BlockCd(.88).BlockHeal(10);
            // BSize gets a negative value here (-.1), whereas Cheese Wheel passes 1.5, so the two
            // cards use different magnitudes for the same setter.
            New("Baby Food Diet", "Tiny body. Big health somehow. Bullets are tiny too.",
                 R.Uncommon, Theme.MagicPink).Size(.8).Hp(1.25).BSize(-.1).Rate(.85);
            // PctDmg(.04) is the "slice of their max HP", and OnKill(Do.HealPct(.4)) is the feast.
            New("Eat The Rich", "Hits leech, and chip a slice of their max HP. Kills: feast.",
                 R.Uncommon, Theme.DestructiveRed).OnHit(.4, Do.Leech(5)).Cd(1).PctDmg(.04).OnKill(Do.HealPct(.4));
            // Every(20, ...) puts Heal(15) and the chat line on the same 20-second check.
            New("Eat Your Vegetables", "Your mother is right. Regen. Every 20s she checks on you.",
                 R.Common, Theme.PoisonGreen).Regen(2.5).Hp(1.05).Every(20, Do.Heal(15), Do.Say("did you eat your vegetables"));
            // Do.Refill and Do.RearmBlock are passed without parentheses, unlike the other
            // effects, so they are used as is and not built with arguments.
            New("Bottomless Fries", "Ammo, ammo, ammo. Empty mag? Free refill.",
                 R.Common, Theme.FirepowerYellow).Ammo(8).Dmg(.9).OnEmpty(.5, Do.Refill).Cd(5);
            // This Every overload takes a second number (.3) before the effect, matching the
            // chance-first form that OnHit, OnHurt and OnReload use when given a probability.
            New("Ball Pit Nachos", "Nobody knows how long these have been here. Poison bullets.",
                 R.Common, Theme.FirepowerYellow).Every(12, .3, Do.HurtSelf(15)).Dmg(1.15).OnHit(.3, Do.Poison(6, 3)).Cd(1);
            // OnLow(0.4, ...) and HealPct(.6) are the "below 40%" and "heals 60%" of the
            // description.
            New("Grandma's Cooking", "Below 40% HP, she heals 60% and tells you you're thin.",
                 R.Uncommon, Theme.MagicPink).OnLow(0.4, Do.HealPct(.6), Do.Mend(8, 3), Do.Say("you look thin"));
            // SlowT(.6, 2) is the strongest slow factor in this file, which fits "stick them in
            // place".
            New("Grandma's Hard Candy", "Unknown age. Hits stick them in place (slow).",
                 R.Common, Theme.MagicPink).Hp(1.1).OnHit(.2, Do.SlowT(.6, 2)).Cd(2);
            // The 0.3 threshold is the "below 30% HP", and StunSelf(1.2) is the "1.2 seconds" of
            // sleep after the full HealPct(1).
            New("Thanksgiving Coma", "Below 30% HP: full heal. Then you fall asleep for 1.2 seconds.",
                 R.Uncommon, Theme.NatureBrown).OnLow(0.3, Do.HealPct(1), Do.StunSelf(1.2), Do.Say("zzz"));
            // The ".35" first argument is the "35% chance", and Heal(30) is the flat 30.
            New("Leftovers", "Reloads have a 35% chance to heal 30. Still good. Probably.",
                 R.Common, Theme.NatureBrown).OnReload(.35, Do.Heal(30));
            New("Food Poisoning", "Hits poison them and they slow down to find a bathroom.",
                 R.Uncommon, Theme.PoisonGreen).OnHit(.4, Do.Poison(8, 4), Do.SlowT(.8, 2)).Cd(1.5).Tint(.5f, .8f, .1f);
            // The ".5" first argument to OnLand is the "50% chance".
            New("Five Second Rule", "Landing has a 50% chance to rearm your block. Mostly clean.",
                 R.Uncommon, Theme.NatureBrown).OnLand(.5, Do.RearmBlock).Cd(2);
            // Thunder(70) is far above Lettuce Pray's Thunder(12), to fit "big damage".
            New("Bread Of Destiny", "It's prophesied. Big damage. Kills summon holy light.",
                 R.Rare, Theme.FirepowerYellow).Dmg(1.7).Hp(1.1).OnKill(Do.Thunder(70)).Note("Yes", "Prophesied");
            // OnStart receives two separate effects: a OneOf that picks one of four 12-second
            // buffs, and a SayAny that picks one chat line. The two are chosen separately, so the
            // chosen line does not follow the chosen buff.
            New("Soup Of The Day", "Every battle starts with a random 12s buff. Today it's clam.",
                 R.Common, Theme.DestructiveRed).OnStart(Do.OneOf(Do.BuffDmg(1.4, 12), Do.BuffMove(1.4, 12), Do.BuffRate(.7, 12), Do.BuffJump(1.5, 12)),
                                               Do.SayAny("today: clam", "today: tomato", "today: mystery"));
            // Spread(-.05) is the "accurate bullets". Confetti(8) and the chat line share the one
            // OnKill.
            New("Chef's Kiss", "Accurate bullets. Kills get a little kiss from the chef.",
                 R.Common, Theme.MagicPink).Dmg(1.15).Spread(-.05).OnKill(Do.Confetti(8), Do.Say("*chef's kiss*"));

        }
    }
}
