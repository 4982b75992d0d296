using System;
using System.Linq;
using Example;

namespace AbsurdArsenal.Tests
{
    /// <summary>A fresh match, and catalogue cards whose rule acts are swapped for a counter.</summary>
    static class Rig
    {
        public static Match Fresh()
        {
            var m = Match.Start();
            m.NewPlayers();
            m.Run("pickstart");
            return m;
        }

        public static Player P(this Match m, int id) => m.Players[id];

        /// <summary>Player 0 picks a card, with fewest rules first, that keeps the player's clip and has a
        /// rule of this kind passing the filter; that rule's chance is made certain.</summary>
        public static Probe Pick(Match m, When when, Func<Rule, bool> filter = null)
        {
            Func<Rule, bool> fits = r => r.When == when && (filter == null || filter(r));
            var def = Catalog.All.Where(d => !d.Single && d.AmmoValue == 0 && d.Rules.Any(fits)).OrderBy(d => d.Rules.Count).First();
            var probe = new Probe(def.Rules.First(fits));
            m.Run("pick 0 " + def.Index);
            return probe;
        }
    }

    sealed class Probe : IDisposable
    {
        readonly Rule rule;
        public Rule Rule => rule;
        readonly Act[] acts;
        readonly float chance;
        public int Count;
        public Player Target;

        public Probe(Rule rule)
        {
            this.rule = rule;
            acts = rule.Acts;
            chance = rule.Chance;
            rule.Chance = 1f;
            rule.Acts = new Act[] { c => { Count++; Target = c.T; } };
        }

        public float Chance { set => rule.Chance = value; }

        public void Dispose()
        {
            rule.Acts = acts;
            rule.Chance = chance;
        }
    }
}
