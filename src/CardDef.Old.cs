/*
 * Builds one card's data by fluent chaining: every public method records an effect and, mostly, a
 * readout stat, then returns the same instance. Gun, player and block changes are folded into the
 * Setup delegate in call order, and enemy changes into OnFoe. Procs become Rule entries, and
 * bullet effects become template factories that are rebuilt each time Setup runs. Cd edits
 * whichever rule was added last, so it must come straight after the proc it belongs to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// One card, built from readable lines.
    /// </summary>
    public sealed class CardDef
    {
        public int Index;
        public string Name, Desc;
        public CardInfo.Rarity Rarity;
        public CardThemeColor.CardThemeColorType Theme;
        /// <summary>
        /// Set only by Unique(); nothing in this class reads it.
        /// </summary>
        public bool Single;              // "unique" card
        public readonly List<CardInfoStat> Stats = new List<CardInfoStat>();
        public readonly List<Rule> Rules = new List<Rule>();
        /// <summary>
        /// Starts as a no-op so that G, P and B can wrap it without a null check.
        /// </summary>
        public Action<Gun, CharacterStatModifiers, Block> Setup = (g, s, b) => { };
        /// <summary>
        /// Stays null until the first enemy line is added, so callers must allow for a card with no
        /// enemy effect.
        /// </summary>
        public Action<Player> OnFoe;     // applied to enemies
        /// <summary>
        /// Holds factories rather than built objects, so every Setup run can make fresh bullet
        /// templates from them.
        /// </summary>
        private readonly List<Func<GameObject>> attachments = new List<Func<GameObject>>();

        // Every gun line attaches this effect to the bullet.
        private CardDef Payload(Bomb kind, double a, double b, string label)
            => Attach(() => BulletBomb.Template(kind, (float)a, (float)b))
              .Stat(true, label, "Bullet impact");

        /// <summary>
        /// Each payload adds one attachment and one stat, whose amount text is the label (for
        /// example "Explodes") and whose name is "Bullet impact". The two numbers are cast to
        /// float, and what they mean depends on the Bomb kind.
        /// </summary>
        public CardDef Rockets(double dmg = 30, double radius = 4) => Payload(Bomb.Explode, dmg, radius, "Explodes");
        public CardDef Napalm(double dps = 20, double radius = 3.5) => Payload(Bomb.Napalm, dps, radius, "Napalm");
        public CardDef Toxic(double dps = 14, double radius = 4) => Payload(Bomb.Toxic, dps, radius, "Toxic cloud");
        public CardDef Cryo(double stun = 0.6, double radius = 3.5) => Payload(Bomb.Cryo, stun, radius, "Freezes");
        public CardDef VoidRounds(double force = 40, double radius = 5) => Payload(Bomb.Void, force, radius, "Black hole");
        public CardDef Cluster(double dmg = 22, double radius = 3) => Payload(Bomb.Cluster, dmg, radius, "Cluster bomb");
        public CardDef MineLayer(double dmg = 35, double radius = 4) => Payload(Bomb.Mine, dmg, radius, "Leaves a mine");
        /// <summary>
        /// The jump count goes through double and then float into the same slot that the radius
        /// uses for the other kinds.
        /// </summary>
        public CardDef Shock(double dmg = 18, int jumps = 3) => Payload(Bomb.Shock, dmg, jumps, "Chain lightning");
        public CardDef Sticky(double dmg = 45, double radius = 4.5) => Payload(Bomb.Sticky, dmg, radius, "Sticky bomb");
        public CardDef Nuke(double dmg = 110, double radius = 10) => Payload(Bomb.Nuke, dmg, radius, "Mini-nuke");
        /// <summary>
        /// The second value here is a duration in seconds, not a radius.
        /// </summary>
        public CardDef TurretRounds(double dmg = 8, double seconds = 3) => Payload(Bomb.Turret, dmg, seconds, "Builds a turret");
        public CardDef Smiting(double dmg = 30, double radius = 3) => Payload(Bomb.Holy, dmg, radius, "Holy lightning");

        /// <summary>
        /// Turns a multiplier into a signed percent change: 1.25 gives "+25%", 0.7 gives "-30%" and
        /// 1.0 gives "+0%". Math.Round uses banker's rounding, so 1.125 gives "+12%". The invariant
        /// culture keeps the output the same on every locale.
        /// </summary>
        private static string Pct(double m) { var p = Math.Round((m - 1.0) * 100); return (p >= 0 ? "+" : "") + p.ToString(CultureInfo.InvariantCulture) + "%"; }
        /// <summary>
        /// Rounds to two decimals and adds "+" for zero and above, so 0 gives "+0", 2 gives "+2"
        /// and -0.5 gives "-0.5".
        /// </summary>
        private static string Num(double v) => (v >= 0 ? "+" : "") + Math.Round(v, 2).ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// The good flag sets the stat's positive field; the amount text is stored exactly as it
        /// was formatted.
        /// </summary>
        private CardDef Stat(bool good, string amount, string name)
        { Stats.Add(new CardInfoStat { positive = good, amount = amount, stat = name, simepleAmount = CardInfoStat.SimpleAmount.notAssigned }); return this; }
        /// <summary>
        /// Captures the current Setup and replaces it with a delegate that runs the old one first
        /// and then f. Lines therefore apply in the order they were written. A later call to the
        /// same setter wins: Dmg(1.5).Dmg(2) leaves damage at 2 but shows two stats.
        /// </summary>
        private CardDef G(Action<Gun> f) { var p = Setup; Setup = (g, s, b) => { p(g, s, b); f(g); }; return this; }
        private CardDef P(Action<CharacterStatModifiers> f) { var p = Setup; Setup = (g, s, b) => { p(g, s, b); f(s); }; return this; }
        private CardDef B(Action<Block> f) { var p = Setup; Setup = (g, s, b) => { p(g, s, b); f(b); }; return this; }
        /// <summary>
        /// Chains in the same way as G; the ?. covers the first enemy line, when OnFoe is still
        /// null.
        /// </summary>
        private CardDef Foe(Action<Player> f) { var p = OnFoe; OnFoe = x => { p?.Invoke(x); f(x); }; return this; }

        // ---------------- gun ----------------
        public CardDef Dmg(double m) => G(g => g.damage = (float)m).Stat(m > 1, Pct(m), "Damage");
        /// <summary>
        /// A value below 1 counts as good, and the inverse is shown: m = 0.8 gives 1/0.8 = 1.25,
        /// which reads "+25%" attack speed.
        /// </summary>
        public CardDef Rate(double m) => G(g => g.attackSpeed = (float)m).Stat(m < 1, Pct(1 / m), "Attack speed");
        public CardDef Reload(double m) => G(g => g.reloadTime = (float)m).Stat(m < 1, Pct(m), "Reload time");
        /// <summary>
        /// Additive seconds, where a negative value is good: -0.5 reads "-0.5s".
        /// </summary>
        public CardDef ReloadAdd(double s) => G(g => g.reloadTimeAdd = (float)s).Stat(s < 0, Num(s) + "s", "Reload time");
        public CardDef Ammo(int n) => G(g => g.ammo = n).Stat(n > 0, Num(n), "Ammo");
        public CardDef Bullets(int n) => G(g => g.numberOfProjectiles = n).Stat(n > 0, Num(n), "Bullets");
        /// <summary>
        /// Also fixes timeBetweenBullets at 0.08, whatever n is.
        /// </summary>
        public CardDef Bursts(int n) => G(g => { g.bursts = n; g.timeBetweenBullets = 0.08f; }).Stat(n > 0, Num(n), "Bursts");
        public CardDef Bounces(int n) => G(g => g.reflects = n).Stat(n > 0, Num(n), "Bounces");
        public CardDef SmartBounces(int n) => G(g => g.smartBounce = n).Stat(n > 0, Num(n), "Smart bounces");
        public CardDef RandomBounces(int n) => G(g => g.randomBounces = n).Stat(n > 0, Num(n), "Random bounces");
        public CardDef Speed(double m) => G(g => g.projectileSpeed = (float)m).Stat(m > 1, Pct(m), "Bullet speed");
        public CardDef BGrav(double m) => G(g => g.gravity = (float)m).Stat(m < 1, Pct(m), "Bullet gravity");
        /// <summary>
        /// Additive rather than a multiplier, so a negative value is counted as the improvement.
        /// </summary>
        public CardDef Spread(double a) => G(g => g.spread = (float)a).Stat(a < 0, Num(a), "Spread");
        public CardDef BSize(double a) => G(g => g.size = (float)a).Stat(a > 0, Num(a), "Bullet size");
        public CardDef Knock(double m) => G(g => g.knockback = (float)m).Stat(m > 1, Pct(m), "Knockback");
        public CardDef Recoil(double m) => G(g => g.recoilMuiltiplier = (float)m).Stat(m < 1, Pct(m), "Recoil");
        public CardDef BulletSlow(double a) => G(g => g.slow = (float)a).Stat(a > 0, Num(a), "Bullet slow");
        /// <summary>
        /// Takes a fraction: 0.05 reads "+5%". The "+" is written whatever the sign of a.
        /// </summary>
        public CardDef PctDmg(double a) => G(g => g.percentageDamage = (float)a).Stat(a > 0, "+" + Math.Round(a * 100) + "%", "Max HP damage");
        public CardDef Drag(double a) => G(g => g.drag = (float)a).Stat(a < 0, Num(a), "Bullet drag");
        public CardDef BounceDmg(double m) => G(g => g.dmgMOnBounce = (float)m).Stat(m > 1, Pct(m), "Bounce damage");
        public CardDef BounceSpeed(double m) => G(g => g.speedMOnBounce = (float)m).Stat(m > 1, Pct(m), "Bounce speed");
        public CardDef Falloff(double m) => G(g => g.damageAfterDistanceMultiplier = (float)m).Stat(m > 1, Pct(m), "Distance damage");
        public CardDef Portals(int n) => G(g => g.bulletPortal = n).Stat(n > 0, Num(n), "Bullet portals");
        /// <summary>
        /// Always shown as not positive, whatever the value.
        /// </summary>
        public CardDef Fuse(double s) => G(g => g.destroyBulletAfter = (float)s).Stat(false, Num(s) + "s", "Bullet lifetime");
        public CardDef Phase() => G(g => g.ignoreWalls = true).Stat(true, "Yes", "Through walls");
        public CardDef Unblockable() => G(g => g.unblockable = true).Stat(true, "Yes", "Unblockable");
        /// <summary>
        /// Flagged as a drawback in the readout.
        /// </summary>
        public CardDef NoAuto() => G(g => g.dontAllowAutoFire = true).Stat(false, "Yes", "Semi-auto only");
        /// <summary>
        /// Changes only the colour and adds no stat line.
        /// </summary>
        public CardDef Tint(float red, float green, float blue) => G(g => g.projectileColor = new Color(red, green, blue));

        // Flight paths are attached to the bullet as extra components.
        public CardDef Homing(double turn = 200) => Fly(Flight.Homing, turn, 0).Stat(true, "Yes", "Homing bullets");
        /// <summary>
        /// Flight lines go through Fly into the same attachments list as the payloads, so they are
        /// rebuilt together with them.
        /// </summary>
        public CardDef Wavy(double amplitude = 30, double frequency = 12) => Fly(Flight.Wave, amplitude, frequency).Stat(true, "Yes", "Wavy bullets");
        public CardDef Boomerang(double after = 0.55) => Fly(Flight.Boomerang, after, 0).Stat(true, "Yes", "Boomerang bullets");
        /// <summary>
        /// Both numbers are passed to the template unchanged; the class does not check that cap is
        /// above 1.
        /// </summary>
        public CardDef Accel(double rate = 2.5, double cap = 3) => Fly(Flight.Accel, rate, cap).Stat(true, "Yes", "Accelerating bullets");
        public CardDef Spiral(double degrees = 540, double decay = 1.2) => Fly(Flight.Spiral, degrees, decay).Stat(true, "Yes", "Spiral bullets");
        public CardDef Zigzag(double every = 0.14) => Fly(Flight.Zigzag, every, 0).Stat(true, "Yes", "Zigzag bullets");
        public CardDef Stutter(double every = 0.35, double hold = 0.25) => Fly(Flight.Stutter, every, hold).Stat(true, "Yes", "Stop-go bullets");
        /// <summary>
        /// The angle and time are forwarded as they are; the class applies no limits.
        /// </summary>
        public CardDef Orbit(double degrees = 400, double until = 1.4) => Fly(Flight.Orbit, degrees, until).Stat(true, "Yes", "Orbiting bullets");

        // ---------------- player ----------------
        public CardDef Hp(double m) => P(s => s.health = (float)m).Stat(m > 1, Pct(m), "Health");
        /// <summary>
        /// Player lines assign CharacterStatModifiers fields and do not multiply them, just as gun
        /// lines do.
        /// </summary>
        public CardDef Move(double m) => P(s => s.movementSpeed = (float)m).Stat(m > 1, Pct(m), "Move speed");
        public CardDef Jump(double m) => P(s => s.jump = (float)m).Stat(m > 1, Pct(m), "Jump height");
        public CardDef Jumps(int n) => P(s => s.numberOfJumps = n).Stat(n > 0, Num(n), "Extra jumps");
        public CardDef Grav(double m) => P(s => s.gravity = (float)m).Stat(m < 1, Pct(m), "Gravity");
        /// <summary>
        /// A smaller body is counted as the improvement, so 0.8 shows a good "-20%".
        /// </summary>
        public CardDef Size(double m) => P(s => s.sizeMultiplier = (float)m).Stat(m < 1, Pct(m), "Body size");
        /// <summary>
        /// A flat amount per second: 2 reads "+2/s".
        /// </summary>
        public CardDef Regen(double v) => P(s => s.regen = (float)v).Stat(v > 0, Num(v) + "/s", "Regen");
        /// <summary>
        /// Takes a fraction like PctDmg: 0.25 reads "+25%".
        /// </summary>
        public CardDef Life(double a) => P(s => s.lifeSteal = (float)a).Stat(a > 0, "+" + Math.Round(a * 100) + "%", "Lifesteal");
        public CardDef Respawns(int n) => P(s => s.respawns = n).Stat(n > 0, Num(n), "Respawns");
        /// <summary>
        /// Seconds over which damage is spread, shown with an "s" suffix.
        /// </summary>
        public CardDef Dot(double seconds) => P(s => s.secondsToTakeDamageOver = (float)seconds).Stat(seconds > 0, Num(seconds) + "s", "Damage spread over");
        public CardDef AutoReload() => P(s => s.automaticReload = true).Stat(true, "Yes", "Auto reload");

        /// <summary>
        /// Multiplier below 1 is good; this shares the "Block cooldown" name with BlockAdd.
        /// </summary>
        public CardDef BlockCd(double m) => B(b => b.cdMultiplier = (float)m).Stat(m < 1, Pct(m), "Block cooldown");
        /// <summary>
        /// Additive seconds, shown under the same name as BlockCd, so a card can show two "Block
        /// cooldown" lines.
        /// </summary>
        public CardDef BlockAdd(double s) => B(b => b.cdAdd = (float)s).Stat(s < 0, Num(s) + "s", "Block cooldown");
        /// <summary>
        /// A count, where a positive value is good.
        /// </summary>
        public CardDef Blocks(int n) => B(b => b.additionalBlocks = n).Stat(n > 0, Num(n), "Extra blocks");
        public CardDef BlockHeal(double v) => B(b => b.healing = (float)v).Stat(v > 0, Num(v), "Heal on block");
        public CardDef AutoBlock() => B(b => b.autoBlock = true).Stat(true, "Yes", "Auto block");

        // ---------------- aimed at the enemy ----------------
        public CardDef FoeDmg(double m) => Foe(x => x.data.weaponHandler.gun.damage *= (float)m).Stat(m < 1, Pct(m), "Enemy damage");
        /// <summary>
        /// Unlike your own lines, enemy lines multiply the live value with *=, so each application
        /// compounds. A value above 1 counts as good and is shown inverted: m = 1.25 reads "-20%".
        /// </summary>
        public CardDef FoeRate(double m) => Foe(x => x.data.weaponHandler.gun.attackSpeed *= (float)m).Stat(m > 1, Pct(1 / m), "Enemy attack speed");
        /// <summary>
        /// Scales only maxHealth; current health is left unchanged.
        /// </summary>
        public CardDef FoeHp(double m) => Foe(x => x.data.maxHealth *= (float)m).Stat(m < 1, Pct(m), "Enemy health");
        public CardDef FoeMove(double m) => Foe(x => x.data.stats.movementSpeed *= (float)m).Stat(m < 1, Pct(m), "Enemy move speed");
        public CardDef FoeJump(double m) => Foe(x => x.data.stats.jump *= (float)m).Stat(m < 1, Pct(m), "Enemy jump height");
        /// <summary>
        /// A larger cooldown multiplier on the enemy is counted as good.
        /// </summary>
        public CardDef FoeBlock(double m) => Foe(x => x.data.block.cdMultiplier *= (float)m).Stat(m > 1, Pct(m), "Enemy block cooldown");

        // ---------------- readout only ----------------
        public CardDef Note(string amount, string name, bool good = true) => Stat(good, amount, name);
        /// <summary>
        /// Adds no stat line; it only sets the flag.
        /// </summary>
        public CardDef Unique() { Single = true; return this; }

        // ---------------- procs ----------------
        private CardDef On(When w, double chance, double value, Act[] acts)
        { Rules.Add(new Rule { When = w, Chance = (float)chance, Value = (float)value, Acts = acts }); return this; }

        /// <summary>
        /// Overloads without a chance fire every time (chance 1). Value stays 0 for every trigger
        /// except Low and Every.
        /// </summary>
        public CardDef OnEmpty(params Act[] a) => On(When.Empty, 1, 0, a);
        public CardDef OnEmpty(double chance, params Act[] a) => On(When.Empty, chance, 0, a);
        /// <summary>
        /// Edits Rules[Count - 1], so it must follow a proc line. With no rules yet, the index is
        /// -1 and List throws. Rule is a class, so the change lands on the stored entry.
        /// </summary>
        public CardDef Cd(double seconds) { Rules[Rules.Count - 1].Cooldown = (float)seconds; return this; }

        public CardDef OnShoot(params Act[] a) => On(When.Shoot, 1, 0, a);
        public CardDef OnShoot(double chance, params Act[] a) => On(When.Shoot, chance, 0, a);
        public CardDef OnBlock(params Act[] a) => On(When.Block, 1, 0, a);
        public CardDef OnBlock(double chance, params Act[] a) => On(When.Block, chance, 0, a);
        public CardDef OnHurt(params Act[] a) => On(When.Hurt, 1, 0, a);
        public CardDef OnHurt(double chance, params Act[] a) => On(When.Hurt, chance, 0, a);
        public CardDef OnDeal(params Act[] a) => On(When.Deal, 1, 0, a);
        public CardDef OnDeal(double chance, params Act[] a) => On(When.Deal, chance, 0, a);
        public CardDef OnReload(params Act[] a) => On(When.Reload, 1, 0, a);
        public CardDef OnReload(double chance, params Act[] a) => On(When.Reload, chance, 0, a);
        public CardDef OnLand(params Act[] a) => On(When.Land, 1, 0, a);
        public CardDef OnLand(double chance, params Act[] a) => On(When.Land, chance, 0, a);
        public CardDef OnDeath(params Act[] a) => On(When.Death, 1, 0, a);
        public CardDef OnRevive(params Act[] a) => On(When.Revive, 1, 0, a);
        public CardDef OnStart(params Act[] a) => On(When.Start, 1, 0, a);
        /// <summary>
        /// The fraction goes into Value, for example 0.25 for a quarter of health; the chance is
        /// fixed at 1.
        /// </summary>
        public CardDef OnLow(double healthFraction, params Act[] a) => On(When.Low, 1, healthFraction, a);
        /// <summary>
        /// The period in seconds goes into Value, so Every(2, …) gives Value = 2.
        /// </summary>
        public CardDef Every(double seconds, params Act[] a) => On(When.Every, 1, seconds, a);
        public CardDef Every(double seconds, double chance, params Act[] a) => On(When.Every, chance, seconds, a);

        // ---------------- things that need a bullet to be built ----------------
        // Gun line. Each time the gun is set up, every attachment builds a fresh
        // template; offline, nothing is attached.
        internal CardDef Attach(Func<GameObject> template)
        {
            // The list grows with each call, and each call also adds another G step.
            attachments.Add(template);
            // The check runs at setup time, not at build time, and offline play gets an empty
            // array. Each G step rebuilds the full array from the whole live list. With
            // Rockets().Homing(), Setup runs two steps that each build two templates: four builds,
            // and the last array of two wins. numberOfSpawns is 0 on every entry.
            return G(g => g.objectsToSpawn = BulletFx.Offline
                ? new ObjectsToSpawn[0]
                : System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(attachments, t => new ObjectsToSpawn
                      { AddToProjectile = t(), numberOfSpawns = 0 })));
        }
        /// <summary>
        /// Casts both numbers to float and defers building to BulletFx.Template until Setup runs.
        /// </summary>
        private CardDef Fly(Flight kind, double a, double b) => Attach(() => BulletFx.Template(kind, (float)a, (float)b));
        /// <summary>
        /// Hit procs share this section with the attachments and use the same Rule path as the
        /// other triggers.
        /// </summary>
        public CardDef OnHit(params Act[] a) => On(When.Hit, 1, 0, a);
        public CardDef OnHit(double chance, params Act[] a) => On(When.Hit, chance, 0, a);
        /// <summary>
        /// Has no chance overload, so kill procs always fire at chance 1.
        /// </summary>
        public CardDef OnKill(params Act[] a) => On(When.Kill, 1, 0, a);

        // ---------------- the rest of the defensive surface ----------------
        private static GunAmmo AmmoOf(Player p) => p.data.weaponHandler.gun.GetComponentInChildren<GunAmmo>();

        /// <summary>
        /// Multiplies the size first and then passes the changed stats to Body.Refresh, so the
        /// refresh sees the new value.
        /// </summary>
        public CardDef FoeSize(double m) => Foe(x => { x.data.stats.sizeMultiplier *= (float)m; Body.Refresh(x.data.stats); }).Stat(m > 1, Pct(m), "Enemy body size");
        /// <summary>
        /// Acts on the player's Gravity component instead of the stat modifiers; a larger force on
        /// the enemy is counted as good.
        /// </summary>
        public CardDef FoeGrav(double m) => Foe(x => x.GetComponent<Gravity>().gravityForce *= (float)m).Stat(m > 1, Pct(m), "Enemy gravity");
        public CardDef FoeSpread(double a) => Foe(x => x.data.weaponHandler.gun.spread += (float)a).Stat(a > 0, Num(a), "Enemy spread");
        /// <summary>
        /// Finds the ammo component among the gun's children, multiplies its reload multiplier and
        /// counts slower as good.
        /// </summary>
        public CardDef FoeReload(double m) => Foe(x => AmmoOf(x).reloadTimeMultiplier *= (float)m).Stat(m > 1, Pct(m), "Enemy reload time");
        /// <summary>
        /// Clamped to at least 1: maxAmmo 3 with n = -5 gives Max(1, -2) = 1.
        /// </summary>
        public CardDef FoeAmmo(int n) => Foe(x => { var a = AmmoOf(x); a.maxAmmo = Mathf.Max(1, a.maxAmmo + n); }).Stat(n < 0, Num(n), "Enemy ammo");
        public CardDef FoeBulletSpeed(double m) => Foe(x => x.data.weaponHandler.gun.projectileSpeed *= (float)m).Stat(m < 1, Pct(m), "Enemy bullet speed");
        public CardDef FoeKnock(double m) => Foe(x => x.data.weaponHandler.gun.knockback *= (float)m).Stat(m < 1, Pct(m), "Enemy knockback");
        /// <summary>
        /// Scales bodyRecoil, which is a different field from the recoilMuiltiplier that Recoil
        /// sets.
        /// </summary>
        public CardDef FoeRecoil(double m) => Foe(x => x.data.weaponHandler.gun.bodyRecoil *= (float)m).Stat(m > 1, Pct(m), "Enemy recoil");
        /// <summary>
        /// Assigns the colour, unlike the other enemy lines, and adds no stat.
        /// </summary>
        public CardDef FoeTint(float r, float g, float b) => Foe(x => x.data.weaponHandler.gun.projectileColor = new Color(r, g, b));
    }

    /// <summary>One proc: what it listens for, how often, and what happens.</summary>
    public sealed class Rule
    {
        /// <summary>
        /// Set by the On overload that was called and kept as given.
        /// </summary>
        public When When;
        /// <summary>
        /// On always overwrites this, so the default matters only for rules built elsewhere.
        /// </summary>
        public float Chance = 1f;
        public float Cooldown;   // seconds before it can fire again
        public float Value;      // trigger-specific: hp fraction for Low, period for Every
        /// <summary>
        /// The params array passed to the proc method is stored as the rule's action list.
        /// </summary>
        public Act[] Acts;
    }
}
