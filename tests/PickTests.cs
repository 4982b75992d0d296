/*
 * Checks how picking cards reaches the game: gun damage on both teams, spawn templates, the card
 * list, and the FxHost components that cards with rules add. It also checks that single cards
 * refuse a second copy and that removing a rule card takes away exactly one host.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace AbsurdArsenal.Tests
{
    public class PickTests
    {
        [Fact]
        public void PickedStatsReachThePlayerAndFoePenaltiesTheOtherTeam()
        {
            var m = Rig.Fresh();
            m.Run("pick 0 Easy Mode");
            m.Run("pick 0 Skill Issue");
            var mine = m.P(0).data.weaponHandler.gun;
            // After Easy Mode and Skill Issue, the picker's gun reads 1.1 damage and has two spawn
            // objects, while the other player's gun drops to 0.85.
            Assert.Equal(1.1f, mine.damage, 3);
            Assert.Equal(2, mine.objectsToSpawn.Length);
            Assert.Equal(0.85f, m.P(1).data.weaponHandler.gun.damage, 3);
            Assert.Equal(new[] { "Easy Mode", "Skill Issue" }, m.P(0).data.currentCards.Select(c => c.cardName));
            // Skill Issue has rules, so it adds a host; Easy Mode has none.
            Assert.Single(m.P(0).GetComponents<FxHost>());
        }

        [Fact]
        public void SingleCardsAllowNoSecondCopy()
        {
            var m = Rig.Fresh();
            m.Run("pick 1 Vorgath the Undying");
            // The second pick of a Single card must change nothing: one card, 500 max health, one
            // host.
            m.Run("pick 1 Vorgath the Undying");
            Assert.Single(m.P(1).data.currentCards);
            Assert.Equal(500f, m.P(1).data.maxHealth, 1);
            Assert.Single(m.P(1).GetComponents<FxHost>());
        }

        [Fact]
        public void RemovingARuleCardRemovesOneHost()
        {
            var m = Rig.Fresh();
            m.Run("pick 0 Skill Issue");
            m.Run("pick 0 Skill Issue");
            Assert.Equal(2, m.P(0).GetComponents<FxHost>().Length);
            // Two copies give two hosts. One remove must leave exactly one host and one card.
            m.Run("remove 0 Skill Issue");
            Assert.Single(m.P(0).GetComponents<FxHost>());
            Assert.Single(m.P(0).data.currentCards);
        }
    }
}
