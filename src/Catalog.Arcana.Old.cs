/*
 * Registers card definitions in the shared All list. A static constructor calls each themed
 * registration method once, and each card here is created through New, which sets the card's index
 * from the list's current count and then appends it. Each card line calls New with a name,
 * description, rarity and theme color, then chains builder calls that attach stat values and
 * trigger-based actions. Because the index comes from insertion order, the call order in the
 * constructor and within each method sets every card's Index.
 */
using UnityEngine;
using static AbsurdArsenal.Shapes;

namespace AbsurdArsenal {
    public static partial class Catalog {
        /// <summary>
        /// C# runs a static constructor once, before the first access to any static member of
        /// Catalog, so every registration below has run before any code reads cards through this
        /// class. The call order is the registration order: Memes registers first and Legends last.
        /// Adding a new group anywhere but the end shifts the Index of every card registered after
        /// it.
        /// </summary>
        static Catalog() {
            Memes(); Trolls(); Guns(); Bodies(); Shields(); Chaos();
            Corporate(); Food(); Animals(); Gamers(); Minecraft(); Pokemon();
            // Worked example of the ordering: Bodies is fourth, so its first card's Index equals
            // the number of cards already in All, plus whatever Memes, Trolls and Guns added.
            // Arcana and Legends come last, so their indexes move whenever any earlier group gains
            // or loses a card.
            Household(); Cosmic(); Nonsense(); HeavyWeapons(); Arcana(); Legends();
        }

        /// <summary>
        /// All cards in this class are created and registered through this method. It returns the
        /// new record so that stat and trigger calls can be chained straight onto the New call.
        /// </summary>
        private static CardDef New(string name, string desc, CardInfo.Rarity rarity, CardThemeColor.CardThemeColorType theme) {
            // Index is read from All.Count before the add, so it equals the slot the card is about
            // to take. With 40 cards already stored, the new card gets Index 40 and Count becomes
            // 41. This match between Index and list position holds only while entries reach All
            // through New alone and are never removed or reordered.
            CardDef c = new CardDef { Index = All.Count, Name = name, Desc = desc, Rarity = rarity, Theme = theme };
            All.Add(c);
            return c;
        }

        // ==================== ARCANA (pets, spells, rituals) ====================
        private static void Arcana() {
            // --- pets ---
            New("Summon: Spark Sprite", "A sprite orbits you all round, zapping the nearest enemy.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).OnStart(Do.Summon(Pet.Sprite, 12, 999)).OnRevive(Do.Summon(Pet.Sprite, 12, 999)).Note("1", "Minion", true);
            // Single-pet summons pass identical Do.Summon arguments to OnStart and OnRevive, here
            // Pet.Hound, 9 and 999. Any edit to one copy needs the same edit to the other, or the
            // two calls stop matching.
            New("Summon: Hellhound", "A hound of fire hunts down enemies and bites them, constantly.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).OnStart(Do.Summon(Pet.Hound, 9, 999)).OnRevive(Do.Summon(Pet.Hound, 9, 999)).Note("1", "Minion", true);
            // The 6 given to Every is the "Every 6s" in the description. Descriptions are plain
            // literals and are never built from the arguments, so changing a number means editing
            // the text as well. Imps pass 8 as the last Summon argument, where the lasting pets
            // pass 999.
            New("Summon: Boom Imps", "Every 6s an imp spawns, sprints at the nearest enemy, and explodes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).Every(6, Do.Summon(Pet.Imp, 45, 8)).Note("Many", "Minions", true);
            // The 6 passed to Summon is the same figure as "6 HP every second" in the text. Keep
            // the two in step by hand.
            New("Summon: Healing Fairy", "A fairy floats beside you, healing 6 HP every second.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnStart(Do.Summon(Pet.Fairy, 6, 999)).OnRevive(Do.Summon(Pet.Fairy, 6, 999)).Note("1", "Minion", true);
            New("Summon: Fire Elemental", "A slow walking bonfire chases enemies and burns everything near it.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).OnStart(Do.Summon(Pet.Elemental, 18, 999)).OnRevive(Do.Summon(Pet.Elemental, 18, 999)).Note("1", "Minion", true);
            New("Summon: Frost Wisp", "A wisp circles you and freezes the nearest enemy every 3 seconds.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue).OnStart(Do.Summon(Pet.Wisp, 0.6, 999)).OnRevive(Do.Summon(Pet.Wisp, 0.6, 999)).Note("1", "Minion", true);
            New("Summon: Attack Drone", "A drone hovers over you, firing homing rockets at the nearest enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).OnStart(Do.Summon(Pet.Drone, 16, 999)).OnRevive(Do.Summon(Pet.Drone, 16, 999)).Note("1", "Minion", true);
            // The three bats come from three separate Summon actions inside one OnStart call. The
            // "3" given to Note is a separate literal, so adding or removing a bat means changing
            // both.
            New("Summon: Bat Swarm", "Three vampire bats chase enemies, bite, and feed the health to you.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).OnStart(Do.Summon(Pet.Bat, 5, 999), Do.Summon(Pet.Bat, 5, 999), Do.Summon(Pet.Bat, 5, 999)).Note("3", "Minions", true);
            New("Summon: Poltergeist", "A ghost drifts at enemies, silencing and hurting whoever it touches.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).OnStart(Do.Summon(Pet.Ghost, 10, 999)).OnRevive(Do.Summon(Pet.Ghost, 10, 999)).Note("1", "Minion", true);
            New("Summon: Pet Rock", "A rock orbits you. It bonks and knocks back anything it hits. Good rock.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown).OnStart(Do.Summon(Pet.Orbiter, 14, 999)).OnRevive(Do.Summon(Pet.Orbiter, 14, 999)).Note("Yes", "Good rock", true);
            New("Summon: Guardian Angel", "An angel hovers above you, healing you and smiting the nearest enemy.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).OnStart(Do.Summon(Pet.Angel, 30, 999)).OnRevive(Do.Summon(Pet.Angel, 30, 999)).Note("1", "Minion", true);
            // The goose reuses Pet.Hound, and its goose identity comes from Do.Say text. The honk
            // is said once through OnStart and again through Every(15, ...), so the two "HONK"
            // strings are independent.
            New("Summon: Goose Familiar", "A goose. It hunts. It honks. Peace was never an option.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).OnStart(Do.Summon(Pet.Hound, 7, 999), Do.Say("HONK")).Every(15, Do.Say("HONK")).Note("1", "Goose", true);
            New("Summon: Twin Drones", "Two attack drones hover over you, both firing homing rockets.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue).OnStart(Do.Summon(Pet.Drone, 11, 999), Do.Summon(Pet.Drone, 11, 999)).Note("2", "Minions", true);
            // --- ritual pets ---
            New("Summon: Skeleton Crew", "Each kill raises a skeleton hound from the body to keep hunting.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).OnKill(Do.Summon(Pet.Hound, 8, 999)).OnStart(Do.Summon(Pet.Hound, 6, 999)).Note("1+", "Minions", true);
            // Each kill lists two imp summons and each block lists one. The chain ends with Cd(2)
            // and has no Note call, unlike most summons above.
            New("Summon: Imp Factory", "Kills and blocks spawn exploding imps. The factory never closes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).OnKill(Do.Summon(Pet.Imp, 40, 8), Do.Summon(Pet.Imp, 40, 8)).OnBlock(Do.Summon(Pet.Imp, 35, 8)).Cd(2);
            // Three Orbiter summons share one OnStart call, which matches "Three pet rocks" in the
            // text. The chain ends with Move(0.95) instead of a Note call.
            New("Summon: Ring Of Rocks", "Three pet rocks orbit you. A wall of bonk.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown).OnStart(Do.Summon(Pet.Orbiter, 12, 999), Do.Summon(Pet.Orbiter, 12, 999), Do.Summon(Pet.Orbiter, 12, 999)).Move(0.95);

            // --- spells ---
            New("Spell: Fireball", "Block hurls a fireball where you aim. It explodes and leaves fire.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).OnBlock(Do.Fireball(55)).Cd(1.5);
            New("Spell: Ice Lance", "Block fires a fast lance of ice. Everything near the impact freezes.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue).OnBlock(Do.IceLance(1)).Cd(1.5);
            // In ArcaneMissiles(3, 22), the 3 is the "three homing missiles" in the description.
            New("Spell: Arcane Missiles", "Block launches three homing missiles that never miss. Allegedly.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(Do.ArcaneMissiles(3, 22)).Cd(1.5);
            New("Spell: Void Orb", "Block launches a slow orb that sucks enemies in, then implodes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.VoidOrb(45)).Cd(3);
            New("Spell: Ball Lightning", "Block releases a crackling orb that zaps everything it passes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).OnBlock(Do.BallLightning(30)).Cd(2.5);
            // One OnBlock call can take several actions; here it takes Hex, WeakenT and Say. The
            // 0.5 in WeakenT(0.5, 3) matches "damage halved" in the text.
            New("Spell: Unarm Thee", "Block disarms the nearest enemy: silenced and their damage halved.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.Hex(2), Do.WeakenT(0.5, 3), Do.Say("unarmed!")).Cd(4);
            New("Spell: Floaty Floaty", "Block levitates the nearest enemy high into the air. Swish and flick.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnBlock(Do.LaunchT(70), Do.SlowT(0.6, 2)).Cd(3);
            // The stone effect is built from Do.Freeze(1.5), the same 1.5 seconds the description
            // states, plus a Say line.
            New("Spell: Petrify", "Block turns the nearest enemy to stone for 1.5 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).OnBlock(Do.Freeze(1.5), Do.Say("petrified")).Cd(5);
            // ShrinkT, SlowT and WeakenT all take 4 as their second argument. Changing how long
            // the frog form lasts therefore means editing all three calls.
            New("Spell: Polymorph", "Block turns the nearest enemy into a frog: tiny, slow, and weak.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.PoisonGreen).OnBlock(Do.ShrinkT(0.4, 4), Do.SlowT(0.5, 4), Do.WeakenT(0.5, 4), Do.Say("ribbit")).Cd(6);
            // Nova is listed ahead of Blink, which is what the description's "Leaves a spark
            // behind" describes. Keep this order when editing, and do the same for Blink Step and
            // Dash Cooldown in Bodies.
            New("Spell: Blink", "Block teleports you 15 units where you aim. Leaves a spark behind.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.Nova(15, 4), Do.Blink(15)).Cd(1);
            // The two arguments in Recall(3, 30) match the "3 seconds" and "heals 30" in the text.
            New("Spell: Time Warp", "Block rewinds you 3 seconds and heals 30. Never happened.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.ColdBlue).OnBlock(Do.Recall(3, 30)).Cd(4);
            New("Spell: Starfall", "Block calls stars down across the map and an orbital strike.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).OnBlock(Do.Rain(6, 30, Shapes.Holy), Do.Orbital(60)).Cd(6);
            // Banish passes a negative value to YankT, and so does Gym Bro (-30). Both
            // descriptions speak of sending the target away.
            New("Spell: Banish", "Block hurls the nearest enemy across the map and Hexes them.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.YankT(-90), Do.Hex(1.5), Do.Say("begone")).Cd(4);
            New("Spell: Blood Pact", "Block drains 40 HP from the nearest enemy into you.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DestructiveRed).OnBlock(Do.Leech(40)).Cd(4);
            // Execute takes its HP threshold as a fraction: 0.35 is the "35%" in the text. OnLow
            // and HealPct in Bodies follow the same 0-to-1 convention.
            New("Spell: Instant Regret", "Block executes the nearest enemy if they're below 35% HP.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.Execute(0.35)).Cd(5);
            New("Spell: Arcane Dome", "Block raises a dome: heals you, shoves enemies, spins saws.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.DefensiveBlue).OnBlock(Do.Mend(15, 3), Do.Push(40, 9), Do.SawBlades(4, 15, 3)).Cd(5);
            New("Spell: Chain Lightning", "Block arcs lightning through up to six enemies.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).OnBlock(Do.Zap(40, 5)).Cd(2);
        }

        // ==================== BODIES (movement, health, physique) ====================
        private static void Bodies() {
            // Body cards mix stat calls such as Jump, Move, Hp and Dmg with trigger calls. Stat
            // values above 1 go with descriptions of "more" and values below 1 with "less":
            // Move(1.3) is Cardio's "Move faster" and Move(0.7) is Couch Potato's slowness.
            New("Leg Day", "Finally. Landings send a shockwave up through your calves.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Jump(1.35).Move(1.1).OnLand(Do.Push(18, 6)).Cd(1.5);
            New("Skipped Leg Day", "Huge arms, noodle legs. Every hit punches them into the air.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Dmg(1.3).Jump(0.75).OnHit(0.3, Do.LaunchT(25)).Cd(1.5);
            // The last Puddle argument is a Shapes member here. Lead Pants, Slime Body and Skunk
            // pass null in that position, so the parameter takes null.
            New("Cardio", "Move faster. Every 6s you leave a trail of burning footprints.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen).Move(1.3).Every(6, Do.Puddle(0, 10, 3, 3, Shapes.Fire));
            New("Couch Potato", "Comfortable and immovable. Every 8s, regenerate on the couch.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Hp(1.8).Move(0.7).Every(8, Do.Mend(8, 3));
            New("Protein Shake", "Gains. Landings shake the ground. Mild regret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).Hp(1.25).Dmg(1.1).OnLand(Do.Nova(10, 4)).Cd(2);
            New("Vitamins", "Balanced breakfast. Hits taken trigger a small heal field.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen).Regen(3).Hp(1.1).OnHurt(0.3, Do.Mend(10, 2)).Cd(4);
            New("Energy Drink", "Fast now. Kills give a 4s sugar rush. Crash not included.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Move(1.25).Rate(0.85).Hp(0.85).OnKill(Do.BuffRate(0.6, 4), Do.BuffMove(1.4, 4));
            // OnLow takes its threshold fraction first: 0.5 is the "Below 50% HP" in the text, and
            // HealPct(0.4) is the "40% HP back".
            New("Five More Minutes", "Below 50% HP: nap for 0.4s, wake up with 40% HP back.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue).OnLow(0.5, Do.StunSelf(0.4), Do.HealPct(0.4), Do.Say("zzz"));
            New("Coffee Break", "Reloads heal you and give you the jitters (+speed).", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).OnReload(Do.Heal(10), Do.BuffMove(1.25, 2));
            New("Second Breakfast", "An extra helping of HP. Hits drain a snack from them.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Hp(1.3).OnHit(0.2, Do.Leech(5)).Cd(1);
            New("Third Breakfast", "You are a problem. Landing makes the ground ripple.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown).Hp(1.6).Size(1.15).Regen(2).OnLand(Do.Nova(15, 5)).Cd(2);
            New("Fourth Breakfast", "No longer fits through doors. Landings are earthquakes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.NatureBrown).Hp(2.4).Size(1.5).Move(0.75).Regen(5).OnLand(Do.Nova(30, 8), Do.Stun(0.5, 8)).Cd(2);
            New("Double Jump", "Classic. Air jumps release a small shockwave below you.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Jumps(1).OnLand(0.5, Do.Push(14, 5)).Cd(1);
            New("Triple Jump", "Olympics are calling. Every landing gives a quick speed burst.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.ColdBlue).Jumps(2).OnLand(Do.BuffMove(1.3, 1.2)).Cd(1);
            // The leading 0.15 in OnLand goes with the word "sometimes" in the description. Double
            // Jump and Lead Pants use the same two-argument form of OnLand, while Leg Day uses the
            // form without the number.
            New("Infinite Jump Glitch", "Not infinite. Patched to 5. Landings rewind you 1s sometimes.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.TechWhite).Jumps(5).Grav(0.9).OnLand(0.15, Do.Rewind(1)).Cd(3);
            New("Bunny Hop", "Each landing is a speed boost and a tiny hop of damage.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.MagicPink).OnLand(Do.BuffMove(1.3, 1), Do.Nova(8, 3)).Cd(1).Jump(1.1);
            New("Kangaroo", "Boing. Hits punch them away like a marsupial boxer.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown).Jump(1.5).Knock(1.8).OnHit(0.3, Do.LaunchT(30)).Cd(1.5);
            New("Flea", "Tiny. Huge jump. Hits make them itchy (bleeding).", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen).Size(0.65).Jump(1.8).Hp(0.75).OnHit(0.3, Do.Bleed(6, 3)).Cd(1);
            New("Feather Falling", "Fall slow. Bullets float down gently and wave as they go.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Grav(0.6).BGrav(0.5).Wavy(15, 6);
            New("Lead Pants", "You stay down on purpose. Landings drop toxic lead.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Grav(1.5).Hp(1.25).OnLand(Do.Puddle(0.3, 6, 3.5, 3, null)).Cd(2);
            // Every takes a list of actions, here both the Upsidedown call and a Say line. The 8
            // matches "Every 8s" in the text.
            New("Helium Lungs", "Light and squeaky. Every 8s you float up and everything goes upside down.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).Grav(0.35).Size(0.9).Move(1.1).Every(8, Do.Upsidedown(1.2), Do.Say("*squeak*"));
            New("Jetpack Lite", "Block blasts you upward and burns whatever's below.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).OnBlock(Do.Launch(55), Do.Puddle(0, 12, 3.5, 2, Shapes.Fire)).Cd(2).Grav(0.85);
            // SawBlades is listed before Dash, matching "leaves saws behind you". BlockCd is a
            // separate stat call from the Cd that follows OnBlock.
            New("Dash Cooldown", "Block dashes you forward and leaves saws behind you.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).OnBlock(Do.SawBlades(2, 12, 2), Do.Dash(45)).Cd(2).BlockCd(0.9);
            // Stun comes before Blink so the listed order agrees with "stuns anything you leave
            // behind".
            New("Blink Step", "Block teleports you forward and stuns anything you leave behind.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).OnBlock(Do.Stun(0.5, 6), Do.Blink(14)).Cd(1.5);
            // The 0.4 in OnLow matches "Below 40% HP". The Move(1.1) after it sits outside OnLow's
            // parentheses, so it is a separate stat call and not one of the low-HP actions.
            New("Ninja Vanish", "Below 40% HP: smoke bomb, vanish, regroup, and plant a mine.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.EvilPurple).OnLow(0.4, Do.Mine(40, 4), Do.Hop(14), Do.BuffMove(1.4, 3)).Move(1.1);
            New("Sprint Button", "You found it. Every 8s you sprint for 3 seconds at double speed.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Move(1.3).Every(8, Do.BuffMove(1.6, 3));
            New("Tank Controls", "Slow turns, heavy armor, and a cannon every reload.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown).Move(0.75).Hp(1.6).Dmg(1.2).OnReload(Do.Meteor(35, 4)).Cd(4);
            New("Roomba", "Bumps around forever with saw blades. It cleans up.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.TechWhite).Move(1.15).Regen(2).Every(10, Do.SawBlades(2, 10, 6)).Dmg(0.9);
            New("Slime Body", "Hits taken heal you and splash slime on the attacker.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen).OnHurt(Do.Heal(8), Do.Puddle(0.5, 0, 3, 2, null)).Cd(2).Hp(0.95);
            New("Turtle Shell", "Slow and hard to crack. Block spins you into a saw.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.PoisonGreen).Hp(1.4).Move(0.8).BlockCd(0.85).OnBlock(Do.SawBlades(3, 10, 2)).Cd(4);
            New("Porcupine", "Get hit and quills fly out, bleeding everyone close.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown).OnHurt(Do.Nova(15, 7), Do.Bleed(6, 3)).Cd(1.5);
            New("Skunk", "Get hit and you release a toxic, slowing stink cloud.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen).OnHurt(Do.Puddle(0.5, 6, 6, 3, null), Do.Say("pee-yew")).Cd(3);
            New("Chameleon", "Every 5s you blink somewhere and your bullets go invisible-ish.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen).Every(5, Do.Hop(6)).Move(1.15).BSize(-0.1).Phase();
            New("Hermit Crab", "Moves rarely. Block pulls you into your shell: stun aura.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.NatureBrown).Hp(1.5).BlockCd(0.8).Move(0.8).OnBlock(Do.Stun(0.6, 5)).Cd(3);
            New("Gym Bro", "Do you even lift? Shots push you back and hits shove them harder.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Dmg(1.3).Recoil(2.5).OnHit(0.3, Do.YankT(-30)).Cd(1.5);
            New("Wiry Nerd", "Quick and clever: every 12s you deploy a little turret.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.TechWhite).Reload(0.75).Move(1.1).Hp(0.85).Every(12, Do.Turret(8, 5));
            // Both Inflate and Heal are listed on the same OnKill, so every kill triggers both of
            // them together.
            New("Bulk Season", "Big now. Kills make you even bigger for a bit.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.DestructiveRed).Hp(1.4).Size(1.2).OnKill(Do.Inflate(1.3, 6), Do.Heal(30));
            New("Cut Season", "Shredded and hungry. Hits shrink them to your size.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.FirepowerYellow).Hp(0.8).Move(1.25).Jump(1.15).OnHit(0.2, Do.ShrinkT(0.75, 3)).Cd(3);
            New("Bones Hurt", "Your bones ache. Their bones ache. Hits bleed a little.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.EvilPurple).Regen(2.5).OnHit(0.25, Do.Bleed(5, 3)).Cd(1);
            New("Medicine Cabinet", "Reload: heal. Block: healing field. Well stocked.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.MagicPink).OnReload(Do.Heal(8)).OnBlock(Do.Mend(12, 3)).Cd(3);
            New("Blood Bank", "Lifesteal with a fee. Kills make a big withdrawal.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).Life(0.5).Hp(0.85).OnKill(Do.HealPct(0.4));
            // 0.35 appears twice, once as the OnLow threshold and once as the HealPct amount; the
            // second is the "heal 35%" in the text.
            New("Second Wind", "Low HP: heal 35%, speed up, and a gust blows enemies away.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.PoisonGreen).OnLow(0.35, Do.HealPct(0.35), Do.BuffMove(1.3, 4), Do.Push(40, 10));
            New("Adrenaline", "Getting hit speeds you up and bullets home in briefly.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).OnHurt(Do.BuffMove(1.2, 2), Do.BuffRate(0.85, 2)).Homing(60);
            New("Slow Burn", "Damage you take spreads over time. Attackers catch your fire.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.DestructiveRed).Dot(2).Hp(1.1).OnHurt(0.3, Do.Burn(8, 3)).Cd(2);
            New("Delayed Reaction", "Pain arrives much later. Every 15s, rewind 3 seconds.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).Dot(5).Regen(4).Every(15, Do.Rewind(3));
            // Respawns(1) is the single respawn the description promises. Orbital(60) is the only
            // action listed under OnRevive.
            New("Second Chance", "Respawn once. You come back with an orbital strike on the nearest foe.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.MagicPink).Respawns(1).Dmg(0.85).OnRevive(Do.Orbital(60));
            // Respawns(2) matches "Two respawns", and Heal(6) matches "landings heal 6".
            New("Cat Lives", "Two respawns. Always land on your feet: landings heal 6.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.FirepowerYellow).Respawns(2).Hp(0.6).OnLand(Do.Heal(6)).Cd(1);
            New("Stuntman", "Falling is your job. Landings heal and explode for style.", CardInfo.Rarity.Uncommon, CardThemeColor.CardThemeColorType.FirepowerYellow).OnLand(Do.Heal(12), Do.Nova(12, 4)).Cd(2).Grav(1.15);
            New("Flat Earth", "Falling off is impossible, you insist. Every 10s gravity agrees.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.NatureBrown).Jump(1.2).Hp(1.1).Every(10, Do.BuffGrav(0.2, 3), Do.Say("the earth is flat"));
            // Grav(1.3) above 1 goes with "Gravity is real and hates you", in contrast to Feather
            // Falling's Grav(0.6).
            New("Round Earth", "Gravity is real and hates you. Bullets orbit like moons.", CardInfo.Rarity.Common, CardThemeColor.CardThemeColorType.ColdBlue).Jump(1.4).Grav(1.3).Orbit(300, 1.2);
        }

        // ==================== LEGENDS (boss-tier, flashy, unique) ====================
        private static void Legends() {
            // The only card here marked with Unique(). Its chain is split over several lines, with
            // one trigger group per line. HealPct(1) is a full 100% by the same fraction
            // convention used in Bodies. Cd appears twice, once directly after the OnHit line and
            // once after the OnLow line, so moving either trigger line should carry its Cd along
            // with it.
            New("Vorgath the Undying", "Death is a suggestion. Vorgath declined. Every bullet hunts. Every hit feeds him.", CardInfo.Rarity.Rare, CardThemeColor.CardThemeColorType.EvilPurple).Unique()
                .Hp(5).Dmg(3).Rate(0.6).Respawns(5).Regen(25).Life(1.5).BlockCd(0.5).Homing(260).Tint(0.55f, 0f, 1f)
                .OnStart(Do.Say("VORGATH RISES"), Do.Shake(60), Do.SawBlades(4, 40, 15))
                .OnHit(Do.Leech(15), Do.Wither(20, 3)).Cd(0.3)
                .OnKill(Do.Thunder(150), Do.Say("ANOTHER SOUL"))
                .Every(10, Do.Orbital(150))
                .OnLow(0.35, Do.HealPct(1), Do.Nova(120, 14), Do.BlackHole(60, 12, 4), Do.Shake(40)).Cd(5)
                .OnRevive(Do.HealPct(1), Do.Nova(200, 18), Do.Stun(1.5, 18), Do.Rain(8, 60, Shapes.Void), Do.Say("YOU CANNOT KILL WHAT REFUSES"))
                .OnDeath(Do.Nova(150, 14));
        }
    }
}
