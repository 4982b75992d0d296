/*
 * Raises card rarities from a score of what each card does. StatScore gives points for listed stat
 * names, some depending on the amount text. ActScore names the method behind an action delegate,
 * looks it up in ActWeights, and also searches the delegate's captured fields for nested actions,
 * keeping the highest weight found. Score sums the stats and the per-rule action totals, and Apply
 * maps that sum to a tier.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace AbsurdArsenal
{
    // Recomputes card rarities from what each card does: its stats and the actions its rules trigger.
    internal static class Rebalance
    {
        /// <summary>
        /// Closure fields can be private, so non-public instance fields are included.
        /// </summary>
        private const BindingFlags AllFields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Keys are method names as returned by FactoryName; unknown names score 0.
        /// </summary>
        private static readonly Dictionary<string, int> ActWeights = new Dictionary<string, int>
        {
            ["Orbital"] = 4, ["IonCannon"] = 4, ["SpiritBomb"] = 4, ["TimeStop"] = 7,
            ["BlackSun"] = 6, ["Lighthouse"] = 4, ["Supernova"] = 3, ["Rain"] = 2, ["Airstrike"] = 2,
            ["Meteor"] = 1, ["BlackHole"] = 2, ["Summon"] = 2, ["SummonDragon"] = 4, ["SummonClone"] = 3,
            ["Imps"] = 1, ["Laser"] = 1, ["Execute"] = 3, ["Tornado"] = 3, ["Volcano"] = 3,
            ["Tsunami"] = 2, ["Turret"] = 1, ["SawBlades"] = 1, ["Thunder"] = 1, ["Fireball"] = 1,
            ["ArcaneMissiles"] = 1, ["VoidOrb"] = 2, ["BallLightning"] = 1, ["Prism"] = 2,
            ["ScrambleFoes"] = 2, ["Comet"] = 2, ["Ambush"] = 1, ["Shuffle"] = 1, ["Tether"] = 1,
            ["Splinters"] = 1, ["Recall"] = 1,
        };

        private static readonly Dictionary<string, int> ImpactWeights = new Dictionary<string, int>
        {
            ["Explodes"] = 2, ["Mini-nuke"] = 6, ["Cluster bomb"] = 3, ["Sticky bomb"] = 2,
            ["Black hole"] = 3, ["Chain lightning"] = 2, ["Builds a turret"] = 3, ["Leaves a mine"] = 2,
            ["Holy lightning"] = 2, ["Napalm"] = 2, ["Toxic cloud"] = 1, ["Freezes"] = 2,
            ["Homing shards"] = 2,
        };

        // Name of the method behind an action, with the compiler's lambda brackets and a property
        // getter's "get_" prefix stripped.
        private static string FactoryName(Delegate d)
        {
            // A lambda generated inside a method named Meteor has a name such as "<Meteor>b__0_1",
            // which becomes "Meteor"; "get_Rain" becomes "Rain". The close > 1 check skips names
            // with nothing between the brackets.
            string n = d.Method.Name;
            if (n.StartsWith("<"))
            {
                int close = n.IndexOf('>');
                if (close > 1)
                {
                    n = n.Substring(1, close - 1);
                }
            }
            return n.StartsWith("get_") ? n.Substring(4) : n;
        }

        /// <summary>
        /// Nested actions are taken as a maximum, not a sum, so wrapping adds nothing: an
        /// unweighted wrapper capturing TimeStop and Meteor scores 7. The depth limit of 4 bounds
        /// the recursion.
        /// </summary>
        private static int ActScore(Delegate a, int depth)
        {
            if (a == null || depth > 4)
            {
                return 0;
            }
            int score = ActWeights.TryGetValue(FactoryName(a), out int w) ? w : 0;
            object target = a.Target;
            // A static method has no target object, so there are no captured fields to inspect.
            if (target == null)
            {
                return score;
            }
            foreach (FieldInfo f in target.GetType().GetFields(AllFields))
            {
                object v = f.GetValue(target);
                if (v is Act inner)
                {
                    score = Math.Max(score, ActScore(inner, depth + 1));
                }
                else if (v is Act[] list)
                {
                    foreach (Act item in list)
                    {
                        score = Math.Max(score, ActScore(item, depth + 1));
                    }
                }
            }
            return score;
        }

        private static int StatScore(CardInfoStat s)
        {
            switch (s.stat)
            {
                case "Homing bullets":
                    return 4;
                case "Through walls":
                case "Unblockable":
                case "Ricochets seek foes":
                    return 2;
                case "Satellite bullets":
                    return 3;
                case "Bullet trail":
                    return s.amount == "Imps" || s.amount == "Mines" ? 2 : 1;
                case "Mid-flight":
                    return s.amount.StartsWith("Fractal") ? 3 : 2;
                case "Bullet impact":
                    return ImpactWeights.TryGetValue(s.amount, out int w) ? w : 1;
                case "Respawns":
                    // "+2" scores 4; an amount that cannot be parsed scores 2.
                    return int.TryParse(s.amount.TrimStart('+'), out int n) ? n * 2 : 2;
            }
            return 0;
        }

        public static int Score(CardDef d)
        {
            int score = 0;
            foreach (CardInfoStat s in d.Stats)
            {
                score += StatScore(s);
            }
            foreach (Rule r in d.Rules)
            {
                int ruleScore = 0;
                foreach (Act a in r.Acts)
                {
                    ruleScore += ActScore(a, 0);
                }
                // Every rules with a value below 7 and at least 2 action points gain 1; an Every
                // rule at 5 with Airstrike scores 3.
                if (r.When == When.Every && r.Value < 7f && ruleScore >= 2)
                {
                    ruleScore += 1; // a frequent rhythmic barrage
                }
                score += ruleScore;
            }
            return score;
        }

        // A score of 11 or more makes a card Legendary, 4 or more Rare, and 2 or more lifts a Common
        // card to Uncommon. Legendary cards keep their tier.
        public static void Apply(List<CardDef> all)
        {
            foreach (CardDef d in all)
            {
                if (d.IsLegendary)
                {
                    continue; // author's pick, never downtiered
                }
                // Homing bullets (4) plus a Mini-nuke impact (6) scores 10, giving Rare, one short
                // of Legendary.
                int s = Score(d);
                if (s >= 11)
                {
                    d.Legendary();
                }
                else if (s >= 4)
                {
                    d.Rarity = CardInfo.Rarity.Rare;
                }
                else if (s >= 2 && d.Rarity == CardInfo.Rarity.Common)
                {
                    d.Rarity = CardInfo.Rarity.Uncommon;
                }
            }
        }
    }
}
