/*
 * Checks bullet effects by firing guns in a fresh match, moving simulated time forward with Wait,
 * and then reading health, velocity or the number of Zone objects. Fire puts the chosen templates
 * on the gun, sets the aim, and catches the spawned bullet through ShootPojectileAction for one
 * Attack call. Zones counts live Zone objects across the whole engine, so tests take a count
 * before firing and compare against it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace AbsurdArsenal.Tests
{
    public class BulletTests
    {
        /// <summary>
        /// Counts over all of Engine.All, not one player's objects, so callers compare against a
        /// baseline taken before firing.
        /// </summary>
        static int Zones() => Engine.All.Count(o => o.GetComponent<Zone>() != null);

        /// <summary>Player 0's gun carries just these templates; it fires once along the aim.</summary>
        static GameObject Fire(Example.Match m, Vector2 aim, params GameObject[] templates)
        {
            var gun = m.P(0).data.weaponHandler.gun;
            // The spawn list is replaced, not appended to. With no templates the shot is a plain
            // bullet, and each call wipes the templates set by the previous shot.
            gun.objectsToSpawn = templates.Select(t => new ObjectsToSpawn { AddToProjectile = t }).ToArray();
            m.P(0).data.aimDirection = aim;
            GameObject bullet = null;
            // The handler is removed right after Attack, so only this shot's bullet is caught. If
            // Attack spawns nothing, Fire returns null.
            System.Action<GameObject> keep = b => bullet = b;
            gun.ShootPojectileAction += keep;
            gun.Attack();
            gun.ShootPojectileAction -= keep;
            return bullet;
        }

        [Fact]
        public void ABombCardsShotDetonatesWhereItHitsAndHurtsTheFoe()
        {
            var m = Rig.Fresh();
            var foe = m.P(1).data;
            // 1000 health keeps the foe alive, so the full damage shows up in health: 1000 - 93.5
            // - 30 x Power.
            foe.maxHealth = foe.health = 1000f;
            m.Run("pick 0 Pistol Shrimp");
            m.Run("shoot 0");
            m.Wait(1f);
            // The bullet's 55 x 1.7, then the 30 of the blast, doubled by Do's Power.
            Assert.True(foe.health <= 1000f - 55f * 1.7f - 30f * Do.Power, foe.health.ToString());
        }

        [Fact]
        public void AHomingBulletTurnsTowardTheFoe()
        {
            var m = Rig.Fresh();
            // The script puts index 1 at (0, 6), above a rightward shot. Homing must bend
            // velocity.y above 5, while the plain bullet's y stays at or below zero.
            m.Run("move 1 0 6");
            var straight = Fire(m, Vector2.right).GetComponent<MoveTransform>();
            var homing = Fire(m, Vector2.right, BulletFx.Template(Flight.Homing, 200f, 0f)).GetComponent<MoveTransform>();
            m.Wait(0.2f);
            Assert.True(straight.velocity.y <= 0f);
            Assert.True(homing.velocity.y > 5f, homing.velocity.ToString());
        }

        [Fact]
        public void ABoomerangComesBack()
        {
            var m = Rig.Fresh();
            // Fired leftward. At 0.2 s x is still negative, and by 0.8 s in total it must have
            // turned positive.
            var move = Fire(m, -Vector2.right, BulletFx.Template(Flight.Boomerang, 0.3f, 0f)).GetComponent<MoveTransform>();
            m.Wait(0.2f);
            Assert.True(move.velocity.x < 0f);
            m.Wait(0.6f);
            Assert.True(move.velocity.x > 0f, move.velocity.ToString());
        }

        [Fact]
        public void ASplitBulletBecomesItsShardsWhichHitWithTheirEffect()
        {
            var m = Rig.Fresh();
            var foe = m.P(1).data;
            foe.maxHealth = foe.health = 1000f;
            m.Run("move 1 4 0");
            int before = Zones();
            // A fan of 3 Pop shards must add exactly three Zone objects within 0.12 s.
            Fire(m, Vector2.right, BulletSplit.Template(SplitPattern.Fan, ShardHit.Pop, 3, 8f, 0.1f));
            m.Wait(0.12f);
            Assert.Equal(before + 3, Zones());
            m.Wait(1f);
            // The bullet's 55 and the middle shard's pop.
            Assert.Equal(1000f - 55f - 8f * Do.Power, foe.health, 1);
        }

        /// <summary>
        /// Each trail kind is paired with its cap: Mines 3, Imps 2.
        /// </summary>
        [Theory]
        [InlineData(Trail.Mines, 3)]
        [InlineData(Trail.Imps, 2)]
        public void ATrailDropsItsHazardsAlongThePathUpToItsCap(Trail kind, int cap)
        {
            var m = Rig.Fresh();
            int before = Zones();
            var bullet = Fire(m, -Vector2.right, BulletTrail.Template(kind, 25f));
            m.Wait(0.5f);
            // Between 1 and cap drops after 0.5 s shows they are spread along the path. After 3.1
            // s in total the count must equal the cap exactly.
            int early = Zones() - before;
            m.Wait(2.6f);
            Assert.InRange(early, 1, cap);
            Assert.Equal(cap, Zones() - before);
            // Unity's overloaded equality makes a destroyed object compare equal to null, so this
            // checks that the bullet is gone.
            Assert.True(bullet == null);
        }

        [Fact]
        public void ABulletDestroyedBeforeItsFirstFrameDetonatesNothing()
        {
            var m = Rig.Fresh();
            m.Run("move 1 -7 0");
            // The foe at (-7, 0) starts at 100 health and is never damaged by the first bomb.
            var bullet = Fire(m, Vector2.up, BulletBomb.Template(Bomb.Explode, 30f, 4f));
            Object.Destroy(bullet);
            // Flush runs before any Wait, so the destroy takes effect before the bullet has lived
            // a frame.
            Engine.Flush();
            m.Wait(0.5f);
            Assert.Equal(100f, m.P(1).data.health);
            // A bullet that lived 0.05 s and was then destroyed must deal the bomb's 30 x Power.
            var live = Fire(m, Vector2.up, BulletBomb.Template(Bomb.Explode, 30f, 4f));
            m.Wait(0.05f);
            Object.Destroy(live);
            m.Wait(0.1f);
            Assert.Equal(100f - 30f * Do.Power, m.P(1).data.health, 1);
        }
    }
}
