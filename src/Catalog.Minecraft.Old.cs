/*
 * Builds the Minecraft-themed set of cards for the partial Catalog class. The one private method
 * makes each card in a single statement. New takes a name, a description, a rarity and a theme
 * color. The object it returns is then set up by a fluent chain of stat calls and trigger calls.
 * Triggers such as OnBlock, Every, OnLand or OnHit take one or more effects built by Do. Nothing
 * is kept in a local or returned, so any lasting effect of a statement has to come from New or the
 * chained calls. Descriptions are plain strings, so numbers quoted in them match the arguments
 * only by hand.
 */
using System;
using UnityEngine;
using Photon.Pun;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;
using BepInEx;

namespace AbsurdArsenal
{
    public static partial class Catalog
    {
        #region Minecraft

        /// <summary>
        /// Every statement here discards the final value of its chain, and the section headers only
        /// group the statements by theme.
        /// </summary>
        private static void Minecraft()
        {
            // --- Creepers ---
            New("Creeper Hug", "On death, ssssss... a 1-second fuse, then a massive explosion.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnDeath(Do.Meteor(90, 12), Do.Say("ssssss"), Do.Shake(50));
            // Every takes an interval first and then any number of effects, and 10 here is the
            // "Every 10s" of the description. Dmg is chained onto what Every returns, so stat
            // calls and trigger calls mix on one chain.
            New("Aw Man", "Every 10s: so we back in the mine. Plant a creeper mine.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(10, Do.Mine(35, 5), Do.Say("aw man")).Dmg(1.1);
            // One OnBlock call runs three effects, listed in argument order. In this method every
            // Cd comes directly after an OnHit, OnHurt, OnBlock or OnLand call, and never directly
            // after Every.
            New("Very Nice House You Had", "Block: a creeper detonates your house. Everyone nearby. You too.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnBlock(Do.Nova(55, 10), Do.HurtSelf(12, false), Do.Say("that's a very nice house")).Cd(3);

            // --- Armor ---
            New("Full Diamond Armor", "Nobody can stop you. Hits taken have a chance to deflect.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Hp(1.8).Move(0.92).BlockCd(0.9).OnHurt(0.25, Do.Zap(15, 0)).Cd(2);
            // OnHurt takes a leading fraction and then effects, the same shape as OnHit(0.25, ...)
            // and OnReload(0.3, ...). Stat calls come before the trigger here, but on other cards
            // they come after it.
            New("Full Netherite", "40 hours of mining. Fireproof: hits taken ignite the attacker.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Hp(2.1).Dmg(1.2).Move(0.88).OnHurt(0.3, Do.Burn(10, 3)).Cd(2);
            // OnKill takes effects with no leading number, and the "10 HP" in the description
            // repeats the Heal argument.
            New("Leather Tunic", "Better than nothing. Dyed pink. Kills give you a 10 HP patch.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.1).OnKill(Do.Heal(10));

            // --- Golden apples ---
            New("Golden Apple", "Below 50% HP, eat it: absorption heal and a speed boost.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.5, Do.HealPct(0.5), Do.Mend(8, 4), Do.BuffMove(1.3, 3));
            // The description gives the first OnLow argument as a percentage: 0.3 here is "Below
            // 30% HP", and 0.5 on Golden Apple is "Below 50%". HealPct(1) is the "full heal", on
            // the same fraction scale as HealPct(0.5).
            New("Enchanted Golden Apple", "Below 30% HP: full heal, strength, speed, and regeneration.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnLow(0.3, Do.HealPct(1), Do.BuffDmg(1.5, 6), Do.BuffMove(1.4, 6), Do.Mend(12, 6));
            // Both revive cards in this method pair Respawns(1) with OnRevive in the same chain,
            // and OnRevive never appears without it.
            New("Totem Of Undying", "Survive death once in a burst of green: full heal, knockback, fireworks.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .Respawns(1).OnRevive(Do.HealPct(1), Do.Push(50, 12), Do.Fireworks(8, 10));

            // --- Blink ---
            New("Ender Pearl", "Block throws a pearl: blink forward 16 and take 5. Worth it.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Blink(16), Do.HurtSelf(5, false)).Cd(1.5);
            // Do.Swap and Do.Shuffle are passed without an argument list, as Do.Refill and
            // Do.RearmBlock are further down. They are members handed over as they are, not
            // effects built from arguments. Cd(5) follows OnHit here, not Every.
            New("Don't Look At Him", "Every 12s you teleport behind the nearest enemy. Hits teleport them.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(12, Do.Swap, Do.Say("*enderman noises*")).OnHit(0.1, Do.Shuffle).Cd(5);

            // --- Water ---
            New("Water Bucket Clutch", "Landings heal 18 and splash a slowing puddle. You meant to do that.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnLand(Do.Heal(18), Do.Puddle(0.4, 0, 4, 2, Shapes.Ice)).Cd(2).Grav(1.15);

            // --- Bed explosion ---
            New("Bed In The Nether", "Block: you may not rest now. Massive explosion. Intentional game design.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Nova(45, 11), Do.Aura(15, 6, 2, null), Do.Say("you may not rest now")).Cd(6);

            // --- TNT ---
            New("TNT Minecart", "Every 8s a minecart rolls in and explodes on the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(8, Do.Meteor(35, 6), Do.Shake(30));

            // --- Tools ---
            New("Punching Trees", "Bare hands. Slow, satisfying. Hits knock blocks loose (launch).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Rate(1.25).Knock(1.6).Dmg(1.2).OnHit(0.25, Do.LaunchT(20)).Cd(1);
            // Ammo also takes negative values: -1 here, 20 on Creative Mode.
            New("Wooden Pickaxe", "First tool. Breaks immediately. Hits mine a little HP.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Dmg(1.08).Ammo(-1).OnHit(0.25, Do.Leech(4)).Cd(1);
            // This card has stats only, with no trigger chained, so no Cd follows.
            New("Stone Tier", "A respectable upgrade. Hits chip like cobblestone.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.15).Hp(1.05).Knock(1.2);
            // Turret takes two numbers. The same Turret(8, ...) shape returns on Cobblestone
            // Fortress and Redstone Contraption with other second values, and Respawn Point Set
            // passes 10 and 6.
            New("Iron Tier", "We're getting somewhere. Kills drop an iron turret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .Dmg(1.2).Hp(1.1).OnKill(Do.Turret(8, 5));
            // Tint takes float literals with the f suffix, unlike the double factors in the rest
            // of the chain. All three values lie between 0 and 1, as they do on Wither Effect.
            New("Diamond Sword", "Sharpness V. Sweeping edge: hits cleave everyone near the target.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Dmg(1.6).Knock(1.3).Tint(0.3f, 0.9f, 1f).OnHit(0.4, Do.Boom(18, 4)).Cd(1);

            // --- Ore ---
            New("Diamonds!", "Every 25s you found diamonds. You tell everyone. Big heal.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(25, Do.Say("DIAMONDS!"), Do.Heal(25), Do.Confetti(6)).Dmg(1.12);
            // Phase takes no argument. The "Every 15s" of the description repeats the Every
            // interval, while the text does not mention the Move and Dmg factors below 1.
            New("Mining At Y-Level -59", "Bullets dig through walls. Every 15s, find diamonds (heal).", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown)
                .Phase().Move(0.9).Dmg(0.9).Every(15, Do.Heal(20));

            // --- Falling blocks ---
            New("Gravel Falling", "Landings drop gravel on the nearest enemy. Small meteor.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite)
                .OnLand(Do.Meteor(15, 3)).Cd(2).Grav(1.2);

            // --- Dirt house ---
            New("Dirt House", "Starter home. Ugly, safe. Block spawns dirt walls (saws).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.2).BlockCd(0.92).OnBlock(Do.SawBlades(2, 8, 2)).Cd(4);
            // Every is the only trigger on this card, so no Cd is chained after it.
            New("Cobblestone Fortress", "Gray, square, hard to crack. A turret on the battlements.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.5).Move(0.82).BlockCd(0.85).Every(14, Do.Turret(8, 7));

            // --- Villager ---
            New("Hrmm", "Hrmm. Hrm hrmm. Every 18s a villager trades: random buff.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Every(18, Do.OneOf(Do.BuffDmg(1.4, 5), Do.BuffMove(1.4, 5), Do.Heal(25)), Do.SayAny("hrmm", "hrm hrm", "HRMM")).Hp(1.15);
            // The "30% chance" of the description is the leading 0.3. Rotten Flesh shows the other
            // OnReload form, which takes effects only.
            New("Emerald Trade", "Each reload, 30% chance of a good deal: heal and damage boost.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnReload(0.3, Do.Heal(20), Do.BuffDmg(1.3, 3));
            // Size appears only on this card in this method. Cd(3) sits between OnBlock and Move,
            // so a stat call can follow a Cd on the chain.
            New("Iron Golem", "Big friend. Block throws the nearest enemy into the sky.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Hp(1.8).Size(1.3).OnBlock(Do.Toss(50, 8), Do.LaunchT(55)).Cd(3).Move(0.85);

            // --- Skeleton ---
            New("Skeleton Aim", "Perfectly accurate, somehow. Bullets curve to hit. Rattle.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .Spread(-0.3).Homing(90).Hp(0.9);

            // --- Undead ---
            New("Phantom Insomnia", "Haven't slept in days. Every 11s, phantoms dive on the nearest foe.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .Move(1.3).Rate(0.85).Every(11, Do.Airstrike(2, 25), Do.Maybe(0.5, Do.StunSelf(0.4)));
            // This OnHit call has no leading fraction. It is the effects-only form that OnKill and
            // Rotten Flesh's OnReload also use.
            New("Wither Effect", "Bullets wither: dark damage over time and a slice of max HP.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .PctDmg(0.05).Tint(0.1f, 0.1f, 0.1f).OnHit(Do.Wither(8, 4)).Cd(1);
            // One Every call runs three effects in the order laser, nova, shake, which is the
            // order the description names them.
            New("Warden Sonic Boom", "Every 9s, a sonic laser that ignores walls. Then a shockwave.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(9, Do.Laser(45), Do.Nova(20, 10), Do.Shake(55));
            // Silence and Hex take different argument counts, and both run from the same OnHurt
            // trigger with its leading 0.3.
            New("Sculk Shrieker", "Get hit and the shrieker screams: area silence and darkness.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue)
                .OnHurt(0.3, Do.Silence(0.8, 12), Do.Hex(1.5)).Cd(4);

            // --- Beacon and potions ---
            New("Beacon", "Passive speed, strength, and a beam of light every 12s.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue)
                .Move(1.15).Dmg(1.2).Regen(4).Every(12, Do.Orbital(50));
            // BuffMove(1.6, 4) and BuffRate(0.8, 4) share the second value 4, the "four seconds"
            // of the description, so in both calls that value is the duration.
            New("Potion Of Swiftness", "Every 12s, four seconds of speed and swift bullets.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(12, Do.BuffMove(1.6, 4), Do.BuffRate(0.8, 4));
            // Every and OnLand are separate triggers on one chain, and only OnLand is followed by
            // Cd.
            New("Potion Of Leaping", "Every 12s, four seconds of jump. Landings shake the ground.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .Every(12, Do.BuffJump(1.8, 4)).OnLand(Do.Push(15, 5)).Cd(2);
            // This Puddle call passes four arguments, while most Puddle calls here add a fifth
            // Shapes value. So the shape parameter is either optional or covered by an overload.
            New("Splash Potion Of Harming", "Block throws harm: everyone nearby hurt and poisoned.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .OnBlock(Do.Nova(25, 9), Do.Puddle(0.2, 8, 8, 3)).Cd(2);

            // --- Bow and crossbow ---
            New("Bow With Power V", "Fully charged. Arrows accelerate and pin the target in place.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Dmg(1.6).Rate(1.35).Accel(2, 2).OnHit(0.3, Do.Freeze(0.4)).Cd(2);
            // Wavy takes two numbers. Spread is positive here, while Skeleton Aim passes a
            // negative Spread.
            New("Multishot Crossbow", "Three bolts per pull. Each one wiggles slightly.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .Bullets(2).Spread(0.15).Dmg(0.75).Wavy(8, 12);

            // --- Trident and shield ---
            New("Trident Riptide", "Block launches you where you aim with a lightning strike.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .OnBlock(Do.Dash(60), Do.Nova(15, 6), Do.Thunder(25)).Cd(2);
            // Zap(10, 0) here and Zap(15, 0) on Full Diamond Armor both pass 0 as the second
            // value.
            New("Shield Slowdown", "Holding up a shield. Blocks reflect lightning at the attacker.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DefensiveBlue)
                .BlockCd(0.75).Move(0.9).OnBlock(Do.Zap(10, 0)).Cd(1);

            // --- Elytra ---
            New("Elytra", "Low gravity, high speed. Block: firework boost forward.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple)
                .Grav(0.35).Move(1.3).Hp(0.9).OnBlock(Do.Dash(45), Do.Confetti(4)).Cd(2);
            // Launch takes a single number, here and on Slime Block. LaunchT, used on Punching
            // Trees and Iron Golem, is a separate call that also takes one number.
            New("Firework Rocket", "Block rockets you up and the launch blast hurts everyone near.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink)
                .OnBlock(Do.Launch(55), Do.Fireworks(6, 12)).Cd(3);

            // --- Blocks that bounce or stick ---
            New("Slime Block", "Landings bounce you back up and fling nearby enemies too.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnLand(Do.Launch(35), Do.Toss(25, 5)).Cd(1);
            // Speed is chained after Cd, another stat call placed after the trigger group.
            // Shapes.Holy is the fifth argument of Puddle here.
            New("Honey Block", "Sticky. Hits glue them in a honey puddle. Bees approve.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow)
                .OnHit(0.3, Do.Puddle(0.6, 0, 3, 3, Shapes.Holy)).Cd(2).Speed(0.85);
            // One block runs both Freeze and Frost, and the first argument of Freeze is 0.8 here
            // against 0.4 on Bow With Power V.
            New("Cobweb Trap", "Block traps the nearest enemy in a web: frozen and slowed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite)
                .OnBlock(Do.Freeze(0.8), Do.Frost(1, 8)).Cd(3);
            // FoeMove is the only stat call in this method named for enemies. Shapes.Void follows
            // four numbers, like the other five-argument Puddle calls.
            New("Soul Sand", "Enemies move slower. Every 10s soul sand opens under the nearest.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown)
                .FoeMove(0.9).Every(10, Do.Puddle(0.6, 4, 4, 4, Shapes.Void));
            // At 4 it is the shortest Every interval in this method. The Puddle values 0.3, 0, 3,
            // 3 with Shapes.Ice also appear, with the first value changed, on Water Bucket Clutch.
            New("Packed Ice Road", "You're fast and can't quite stop. Leave ice everywhere.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Move(1.45).Jump(0.92).Every(4, Do.Puddle(0.3, 0, 3, 3, Shapes.Ice));
            // YankT takes one number, as LaunchT does.
            New("Two Blocks Deep", "Hole in the ground. Regen. Enemies fall in (yanked down).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown)
                .Hp(1.2).Jump(0.8).Regen(2).Every(9, Do.YankT(30));

            // --- Fire and stuff ---
            New("Lava Bucket", "Block pours lava on everyone near. 30% chance you're in it.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnBlock(Do.Puddle(0, 20, 6, 3, Shapes.Fire), Do.Maybe(0.3, Do.HurtSelf(15, false))).Cd(3);
            // The second argument of HurtSelf is false in each of its four calls in this method.
            New("Fall Damage", "Landings hurt you 5. But your bullets hit like an anvil.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Dmg(1.5).OnLand(Do.HurtSelf(5, false)).Cd(1);
            // The leading 0.3 is the "30% chance" in the text. Burn(10, 4) here and Burn(10, 3) on
            // Full Netherite differ only in the second value.
            New("Flint And Steel", "Hits have a 30% chance to set the target on fire.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed)
                .OnHit(0.3, Do.Burn(10, 4)).Cd(1);
            // The "hunger (slow)" of the text is BuffMove with a factor below 1, which is 0.8
            // here. Every other BuffMove in this method passes 1.3 to 1.6.
            New("Rotten Flesh", "Reloads heal 18, but you get hunger (slow) for a bit.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen)
                .OnReload(Do.Heal(18), Do.BuffMove(0.8, 1.5));

            // --- Cake and mechanics ---
            New("Cake On A Pressure Plate", "Every 15s, cake. Everyone's a little healed. The cake is also a mine.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink)
                .Every(15, Do.Heal(20), Do.HealFoes(10, 12), Do.Mine(30, 4));
            // HealPct(0.4) on kill uses the same fraction scale as HealPct(0.5) on Golden Apple,
            // so it is a partial heal, not a full one.
            New("Hunger Bar Empty", "You can't sprint. But you hit like a truck. Kills: steak (heal).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Move(0.75).Dmg(1.7).OnKill(Do.HealPct(0.4));
            // OneOf gets six options here, three in Hrmm and two in Wandering Trader. This list
            // mixes effects built from arguments, such as Push(30, 10), with uncalled members,
            // such as Do.Refill and Do.RearmBlock.
            New("Redstone Contraption", "Every 7s, something fires. Nobody understands how it works.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed)
                .Every(7, Do.OneOf(Do.Push(30, 10), Do.Pull(30, 10), Do.Refill, Do.RearmBlock, Do.Laser(30), Do.Turret(8, 4)));

            // --- Big ones ---
            New("Herobrine", "Removed in a previous update. Every 30s he appears. Lightning, fear.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Every(30, Do.Thunder(60), Do.Stun(0.6, 99), Do.Say("herobrine removed")).Dmg(1.25);
            // The interval 6 repeats the description, and the effects are listed pull, nova,
            // bleed, the order the text tells them.
            New("Night Mobs", "Every 6s things gather: you pull everyone in, then they bleed.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple)
                .Every(6, Do.Pull(20, 15), Do.Nova(8, 15), Do.Bleed(5, 3));

            // --- Respawn ---
            New("Respawn Point Set", "One respawn. You come back at your bed with full HP and a turret.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink)
                .Respawns(1).OnRevive(Do.Say("respawn point set"), Do.HealPct(1), Do.Turret(10, 6));

            // --- Trader ---
            New("Wandering Trader", "Every 20s he appears, teleports you, and sells you a random buff.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue)
                .Every(20, Do.Hop(9), Do.OneOf(Do.BuffDmg(1.4, 5), Do.BuffMove(1.4, 5)), Do.SayAny("buy a fern", "llama sold separately")).Hp(1.15);

            // --- Creative ---
            New("Creative Mode", "Infinite everything. Well: 4 jumps, 20 ammo, low gravity, flight.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite)
                .Jumps(4).Ammo(20).Grav(0.6).Hp(0.85);
        }

        #endregion
    }
}
