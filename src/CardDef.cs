/*
 * Builds card definitions through chained calls. Each stat method adds a change for the gun, the
 * player stats or the block to one combined Setup delegate, and adds a matching CardInfoStat row,
 * so a card's text and its effect come from the same call. Enemy effects collect in OnFoe,
 * triggered effects go into Rules, and bullet behaviours are kept as template factories that
 * Attach turns into spawn objects on the gun. Steps run in the order they were written, so a later
 * assignment to the same field wins. ApplyWild hashes the card's name to pick one extra effect
 * from a fixed pool and shows it as a single Wild row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AbsurdArsenal;

/// <summary>
/// Every public builder except Legendary returns this same instance, and Legendary returns it too,
/// so a card is written as one expression. Name should be set before Legendary, Look or ApplyWild
/// is reached, because each of them reads it.
/// </summary>
public sealed class CardDef
{
    public int Index;

    // Each card's palette comes from its name alone, so a custom card looks the way it did the first time.
    Fx.Style look;
    bool hasLook;

    internal Fx.Style Look
    {
        get
        {
            // The palette is computed on the first read and then cached, so a Name changed after
            // that keeps the old palette.
            if (!hasLook) { look = Fx.From(Name); hasLook = true; }
            return look;
        }
    }
    public readonly List<CardInfoStat> Stats = new();
    public string Name, Desc;
    public CardInfo.Rarity Rarity = CardInfo.Rarity.Common;
    public CardThemeColor.CardThemeColorType Theme;
    public bool Single = false;
    /// <summary>
    /// Setup starts as a no-op so that G, P and B can always wrap the previous delegate without
    /// checking for null.
    /// </summary>
    public Action<Gun, CharacterStatModifiers, Block> Setup = (_, _, _) => { };
    public readonly List<Rule> Rules = new();
    /// <summary>
    /// OnFoe stays null until the first Foe call. That is why Foe invokes the earlier chain with
    /// ?.Invoke.
    /// </summary>
    public Action<Player> OnFoe;
    public bool IsLegendary;

    // Stat multipliers remembered as declared, so a wild roll can build on them.
    internal double RateValue = 1, ReloadValue = 1;
    /// <summary>
    /// Bounces sets this flag so the Ricochet seek roll can tell whether it must add two reflects
    /// of its own.
    /// </summary>
    internal bool HasBounces;
    /// <summary>
    /// Ammo records the declared bonus here, and the wild magazine rolls add to it. With no Ammo
    /// call it stays 0, so Big mag gives +8.
    /// </summary>
    internal int AmmoValue;
    /// <summary>
    /// The list holds factories rather than objects. Each Attach step builds fresh instances from
    /// them whenever Setup runs.
    /// </summary>
    readonly List<Func<GameObject>> attachments = new();

    /// <summary>
    /// Packs a bomb kind and its two numbers into one template. The stat row shows the label, not
    /// the numbers.
    /// </summary>
    CardDef Payload(Bomb kind, double a, double b, string label) =>
        Attach(() => BulletBomb.Template(kind, (float)a, (float)b)).Stat(true, label, "Bullet impact");  // the two numbers every bomb shares

    // What the bullet does when it lands.
    public CardDef Rockets(double dmg = 30, double radius = 4) => Payload(Bomb.Explode, dmg, radius, "Explodes");
    public CardDef Napalm(double dps = 20, double radius = 3.5) => Payload(Bomb.Napalm, dps, radius, "Napalm");
    public CardDef Toxic(double dps = 14, double radius = 4) => Payload(Bomb.Toxic, dps, radius, "Toxic cloud");
    public CardDef Cryo(double stun = 0.6, double radius = 3.5) => Payload(Bomb.Cryo, stun, radius, "Freezes");
    public CardDef VoidRounds(double force = 40, double radius = 5) => Payload(Bomb.Void, force, radius, "Black hole");
    public CardDef Cluster(double dmg = 22, double radius = 3) => Payload(Bomb.Cluster, dmg, radius, "Cluster bomb");
    public CardDef MineLayer(double dmg = 35, double radius = 4) => Payload(Bomb.Mine, dmg, radius, "Leaves a mine");
    /// <summary>
    /// Here the second bomb number is a jump count rather than a radius; it reaches the template as
    /// a float.
    /// </summary>
    public CardDef Shock(double dmg = 18, int jumps = 3) => Payload(Bomb.Shock, dmg, jumps, "Chain lightning");
    public CardDef Sticky(double dmg = 45, double radius = 4.5) => Payload(Bomb.Sticky, dmg, radius, "Sticky bomb");
    public CardDef Nuke(double dmg = 110, double radius = 10) => Payload(Bomb.Nuke, dmg, radius, "Mini-nuke");
    public CardDef TurretRounds(double dmg = 8, double seconds = 3) => Payload(Bomb.Turret, dmg, seconds, "Builds a turret");
    public CardDef Smiting(double dmg = 30, double radius = 3) => Payload(Bomb.Holy, dmg, radius, "Holy lightning");

    /// <summary>
    /// Turns a multiplier into a signed percent of change, rounded to a whole number. For example,
    /// 1.25 gives "+25%", 0.8 gives "-20%" and 1 gives "+0%".
    /// </summary>
    static string Pct(double m) { var p = Math.Round((m - 1) * 100); return (p >= 0 ? "+" : "") + p.ToString(System.Globalization.CultureInfo.InvariantCulture) + "%"; }
    /// <summary>
    /// Writes a flat amount with its sign, rounded to two places. For example, 2 gives "+2", -0.5
    /// gives "-0.5" and 0.333 gives "+0.33".
    /// </summary>
    static string Num(double v) => (v >= 0 ? "+" : "") + Math.Round(v, 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
    CardDef Stat(bool good, string amount, string name)
    {
        // The first argument decides whether the row shows as an upside or a downside; the amount
        // text is stored exactly as it was formatted.
        Stats.Add(new CardInfoStat { positive = good, amount = amount, stat = name, simepleAmount = CardInfoStat.SimpleAmount.notAssigned });
        return this;
    }

    /// <summary>
    /// Wraps the current Setup so the earlier steps run first and f runs on the gun afterwards. G,
    /// P and B all extend the same chain, so their steps run in call order.
    /// </summary>
    CardDef G(Action<Gun> f) { var p = Setup; Setup = (g, s, b) => { p(g, s, b); f(g); }; return this; }
    CardDef P(Action<CharacterStatModifiers> f) { var p = Setup; Setup = (g, s, b) => { p(g, s, b); f(s); }; return this; }
    CardDef B(Action<Block> f) { var p = Setup; Setup = (g, s, b) => { p(g, s, b); f(b); }; return this; }
    /// <summary>
    /// Appends f after any earlier enemy effects, keeping them in the order they were declared.
    /// </summary>
    CardDef Foe(Action<Player> f) { var p = OnFoe; OnFoe = x => { p?.Invoke(x); f(x); }; return this; }
    public CardDef Dmg(double m) => G(g => g.damage = (float)m).Stat(m > 1, Pct(m), "Damage");
    /// <summary>
    /// The game value is a multiplier on the attack interval, so the row shows its inverse. For
    /// example, m = 0.8 is shown as Pct(1.25) = "+25%" attack speed, and it counts as good because
    /// m &lt; 1.
    /// </summary>
    public CardDef Rate(double m) { RateValue = m; return G(g => g.attackSpeed = (float)m).Stat(m < 1, Pct(1 / m), "Attack speed"); }
    public CardDef Reload(double m) { ReloadValue = m; return G(g => g.reloadTime = (float)m).Stat(m < 1, Pct(m), "Reload time"); }
    public CardDef ReloadAdd(double s) => G(g => g.reloadTimeAdd = (float)s).Stat(s < 0, Num(s) + "s", "Reload time");
    /// <summary>
    /// Assigns rather than adds. A second Ammo call replaces the gun value from the first, while
    /// both stat rows remain.
    /// </summary>
    public CardDef Ammo(int n) { AmmoValue = n; return G(g => g.ammo = n).Stat(n > 0, Num(n), "Ammo"); }
    public CardDef Bullets(int n) => G(g => g.numberOfProjectiles = n).Stat(n > 0, Num(n), "Bullets");
    /// <summary>
    /// Also fixes the gap between shots in a burst at 0.08, overwriting any earlier value.
    /// </summary>
    public CardDef Bursts(int n) => G(g => { g.bursts = n; g.timeBetweenBullets = 0.08f; }).Stat(n > 0, Num(n), "Bursts");
    public CardDef Bounces(int n) { HasBounces = true; return G(g => g.reflects = n).Stat(n > 0, Num(n), "Bounces"); }
    public CardDef SmartBounces(int n) => G(g => g.smartBounce = n).Stat(n > 0, Num(n), "Smart bounces");
    public CardDef RandomBounces(int n) => G(g => g.randomBounces = n).Stat(n > 0, Num(n), "Random bounces");
    public CardDef Speed(double m) => G(g => g.projectileSpeed = (float)m).Stat(m > 1, Pct(m), "Bullet speed");
    public CardDef BGrav(double m) => G(g => g.gravity = (float)m).Stat(m < 1, Pct(m), "Bullet gravity");
    public CardDef Spread(double a) => G(g => g.spread = (float)a).Stat(a < 0, Num(a), "Spread");
    public CardDef BSize(double a) => G(g => g.size = (float)a).Stat(a > 0, Num(a), "Bullet size");
    public CardDef Knock(double m) => G(g => g.knockback = (float)m).Stat(m > 1, Pct(m), "Knockback");
    public CardDef Recoil(double m) => G(g => g.recoilMuiltiplier = (float)m).Stat(m < 1, Pct(m), "Recoil");
    public CardDef BulletSlow(double a) => G(g => g.slow = (float)a).Stat(a > 0, Num(a), "Bullet slow");
    /// <summary>
    /// Takes a fraction, so 0.05 is shown as "+5%". The shown amount is never signed as negative.
    /// </summary>
    public CardDef PctDmg(double a) => G(g => g.percentageDamage = (float)a).Stat(a > 0, "+" + Math.Round(a * 100) + "%", "Max HP damage");
    public CardDef Drag(double a) => G(g => g.drag = (float)a).Stat(a < 0, Num(a), "Bullet drag");
    public CardDef BounceDmg(double m) => G(g => g.dmgMOnBounce = (float)m).Stat(m > 1, Pct(m), "Bounce damage");
    public CardDef BounceSpeed(double m) => G(g => g.speedMOnBounce = (float)m).Stat(m > 1, Pct(m), "Bounce speed");
    public CardDef Falloff(double m) => G(g => g.damageAfterDistanceMultiplier = (float)m).Stat(m > 1, Pct(m), "Distance damage");
    public CardDef Portals(int n) => G(g => g.bulletPortal = n).Stat(n > 0, Num(n), "Bullet portals");
    public CardDef Fuse(double s) => G(g => g.destroyBulletAfter = (float)s).Stat(false, Num(s) + "s", "Bullet lifetime");
    public CardDef Phase() => G(g => g.ignoreWalls = true).Stat(true, "Yes", "Through walls");
    public CardDef Unblockable() => G(g => g.unblockable = true).Stat(true, "Yes", "Unblockable");
    public CardDef NoAuto() => G(g => g.dontAllowAutoFire = true).Stat(false, "Yes", "Semi-auto only");
    /// <summary>
    /// Changes only the bullet colour and adds no stat row.
    /// </summary>
    public CardDef Tint(float red, float green, float blue) => G(g => g.projectileColor = new Color(red, green, blue, 1f));

    public CardDef Hp(double m) => P(s => s.health = (float)m).Stat(m > 1, Pct(m), "Health");
    public CardDef Move(double m) => P(s => s.movementSpeed = (float)m).Stat(m > 1, Pct(m), "Move speed");
    public CardDef Jump(double m) => P(s => s.jump = (float)m).Stat(m > 1, Pct(m), "Jump height");
    public CardDef Jumps(int n) => P(s => s.numberOfJumps = n).Stat(n > 0, Num(n), "Extra jumps");
    public CardDef Grav(double m) => P(s => s.gravity = (float)m).Stat(m < 1, Pct(m), "Gravity");
    public CardDef Size(double m) => P(s => s.sizeMultiplier = (float)m).Stat(m < 1, Pct(m), "Body size");
    public CardDef Regen(double v) => P(s => s.regen = (float)v).Stat(v > 0, Num(v) + "/s", "Regen");
    public CardDef Life(double a) => P(s => s.lifeSteal = (float)a).Stat(a > 0, "+" + Math.Round(a * 100) + "%", "Lifesteal");
    public CardDef Respawns(int n) => P(s => s.respawns = n).Stat(n > 0, Num(n), "Respawns");
    public CardDef Dot(double seconds) => P(s => s.secondsToTakeDamageOver = (float)seconds).Stat(seconds > 0, Num(seconds) + "s", "Damage spread over");
    public CardDef AutoReload() => P(s => s.automaticReload = true).Stat(true, "Yes", "Auto reload");

    public CardDef BlockCd(double m) => B(b => b.cdMultiplier = (float)m).Stat(m < 1, Pct(m), "Block cooldown");
    public CardDef BlockAdd(double s) => B(b => b.cdAdd = (float)s).Stat(s < 0, Num(s) + "s", "Block cooldown");
    public CardDef Blocks(int n) => B(b => b.additionalBlocks = n).Stat(n > 0, Num(n), "Extra blocks");
    public CardDef BlockHeal(double v) => B(b => b.healing = (float)v).Stat(v > 0, Num(v), "Heal on block");
    public CardDef AutoBlock() => B(b => b.autoBlock = true).Stat(true, "Yes", "Auto block");

    // One line per power, so "Stats" counts what a card really does.
    public CardDef FoeDmg(double m) => Foe(x => x.data.weaponHandler.gun.damage *= (float)m).Stat(m < 1, Pct(m), "Enemy damage");
    /// <summary>
    /// Enemy changes multiply the opponent's current value instead of assigning it, so repeated
    /// calls stack: 0.8 followed by 0.9 leaves 0.72. The attack speed row shows the inverse, like
    /// Rate does.
    /// </summary>
    public CardDef FoeRate(double m) => Foe(x => x.data.weaponHandler.gun.attackSpeed *= (float)m).Stat(m > 1, Pct(1 / m), "Enemy attack speed");
    public CardDef FoeHp(double m) => Foe(x => x.data.maxHealth *= (float)m).Stat(m < 1, Pct(m), "Enemy health");
    public CardDef FoeMove(double m) => Foe(x => x.data.stats.movementSpeed *= (float)m).Stat(m < 1, Pct(m), "Enemy move speed");
    public CardDef FoeJump(double m) => Foe(x => x.data.stats.jump *= (float)m).Stat(m < 1, Pct(m), "Enemy jump height");
    public CardDef FoeBlock(double m) => Foe(x => x.data.block.cdMultiplier *= (float)m).Stat(m > 1, Pct(m), "Enemy block cooldown");
    /// <summary>
    /// Adds a text-only row with no effect attached, for powers that are described but set up
    /// elsewhere.
    /// </summary>
    public CardDef Note(string amount, string name, bool good = true) => Stat(good, amount, name);

    public CardDef Unique() { Single = true; return this; }
    /// <summary>
    /// Value is the rule's extra number. It holds the health fraction for Low, the period in
    /// seconds for Every, and 0 for every other trigger.
    /// </summary>
    CardDef On(When w, double chance, double value, Act[] acts)
    { Rules.Add(new Rule { When = w, Chance = (float)chance, Value = (float)value, Acts = acts }); return this; }

    // Sits on the rule just written.
    public CardDef Cd(double seconds) { Rules[^1].Cooldown = (float)seconds; return this; }
    /// <summary>
    /// The overloads without a chance use a chance of 1.
    /// </summary>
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
    public CardDef OnEmpty(params Act[] a) => On(When.Empty, 1, 0, a);
    public CardDef OnEmpty(double chance, params Act[] a) => On(When.Empty, chance, 0, a);
    public CardDef OnLand(params Act[] a) => On(When.Land, 1, 0, a);
    public CardDef OnLand(double chance, params Act[] a) => On(When.Land, chance, 0, a);
    public CardDef OnDeath(params Act[] a) => On(When.Death, 1, 0, a);
    public CardDef OnRevive(params Act[] a) => On(When.Revive, 1, 0, a);
    public CardDef OnStart(params Act[] a) => On(When.Start, 1, 0, a);
    /// <summary>
    /// The health fraction is passed as the rule's Value and the chance stays at 1. For example,
    /// 0.25 means a quarter of max health.
    /// </summary>
    public CardDef OnLow(double healthFraction, params Act[] a) => On(When.Low, 1, healthFraction, a);
    /// <summary>
    /// The period in seconds goes into Value, and the chance is checked separately on each tick.
    /// </summary>
    public CardDef Every(double seconds, params Act[] a) => On(When.Every, 1, seconds, a);
    public CardDef Every(double seconds, double chance, params Act[] a) => On(When.Every, chance, seconds, a);

    /// <summary>
    /// Marks the card legendary and forces the Rare rarity. It also registers Name in
    /// Legends.Names, so Name must already be set.
    /// </summary>
    public CardDef Legendary()
    {
        IsLegendary = true;
        Rarity = CardInfo.Rarity.Rare;
        Legends.Names.Add(Name);
        // The LEGENDARY badge is skipped once the card already has eight rows, which is the same
        // cap ApplyWild uses.
        return Stats.Count >= 8 ? this : Stat(true, "LEGENDARY", "*");
    }

    /// <summary>
    /// Each call records the factory and adds one more Setup step.
    /// </summary>
    internal CardDef Attach(Func<GameObject> template)
    {
        attachments.Add(template);
        // Every one of these steps rebuilds the spawn array from the whole list as it stands when
        // Setup runs, so the last step leaves all attachments in place. In offline mode the array
        // is empty instead.
        return G(g => g.objectsToSpawn = BulletFx.Offline
            ? Array.Empty<ObjectsToSpawn>()
            : attachments.Select(t => new ObjectsToSpawn { AddToProjectile = t(), numberOfSpawns = 0 }).ToArray());
    }

    // One builder for every steering card: each is its pattern and two numbers.
    CardDef Fly(Flight kind, double a, double b) =>
        Attach(() => BulletFx.Template(kind, (float)a, (float)b));

    /// <summary>
    /// The steering cards share Fly; the second number is 0 wherever a pattern needs only one.
    /// </summary>
    public CardDef Homing(double turn = 200) => Fly(Flight.Homing, turn, 0).Stat(true, "Yes", "Homing bullets");
    public CardDef Wavy(double amplitude = 30, double frequency = 12) => Fly(Flight.Wave, amplitude, frequency).Stat(true, "Yes", "Wavy bullets");
    public CardDef Boomerang(double after = 0.55) => Fly(Flight.Boomerang, after, 0).Stat(true, "Yes", "Boomerang bullets");
    public CardDef Accel(double rate = 2.5, double cap = 3) => Fly(Flight.Accel, rate, cap).Stat(true, "Yes", "Accelerating bullets");
    public CardDef Spiral(double degrees = 540, double decay = 1.2) => Fly(Flight.Spiral, degrees, decay).Stat(true, "Yes", "Spiral bullets");
    public CardDef Zigzag(double every = 0.14) => Fly(Flight.Zigzag, every, 0).Stat(true, "Yes", "Zigzag bullets");
    public CardDef Stutter(double every = 0.35, double hold = 0.25) => Fly(Flight.Stutter, every, hold).Stat(true, "Yes", "Stop-go bullets");
    public CardDef Orbit(double degrees = 400, double until = 1.4) => Fly(Flight.Orbit, degrees, until).Stat(true, "Yes", "Orbiting bullets");

    public CardDef OnHit(params Act[] a) => On(When.Hit, 1, 0, a);
    public CardDef OnHit(double chance, params Act[] a) => On(When.Hit, chance, 0, a);
    public CardDef OnKill(params Act[] a) => On(When.Kill, 1, 0, a);

    /// <summary>
    /// Looks up the ammo component under the enemy's gun, which FoeReload and FoeAmmo change.
    /// </summary>
    static GunAmmo AmmoOf(Player p) => p.data.weaponHandler.gun.GetComponentInChildren<GunAmmo>();

    /// <summary>
    /// Scales the enemy's body size and then calls Body.Refresh so the new multiplier takes effect.
    /// </summary>
    public CardDef FoeSize(double m) => Foe(x => { x.data.stats.sizeMultiplier *= (float)m; Body.Refresh(x.data.stats); }).Stat(m > 1, Pct(m), "Enemy body size");
    public CardDef FoeGrav(double m) => Foe(x => x.GetComponent<Gravity>().gravityForce *= (float)m).Stat(m > 1, Pct(m), "Enemy gravity");
    /// <summary>
    /// Spread is added rather than multiplied, because it is a flat amount.
    /// </summary>
    public CardDef FoeSpread(double a) => Foe(x => x.data.weaponHandler.gun.spread += (float)a).Stat(a > 0, Num(a), "Enemy spread");
    public CardDef FoeReload(double m) => Foe(x => AmmoOf(x).reloadTimeMultiplier *= (float)m).Stat(m > 1, Pct(m), "Enemy reload time");
    /// <summary>
    /// Keeps the enemy's magazine at one shot or more. For example, maxAmmo 3 with n = -5 gives
    /// max(1, -2) = 1.
    /// </summary>
    public CardDef FoeAmmo(int n) => Foe(x => { var a = AmmoOf(x); a.maxAmmo = Mathf.Max(1, a.maxAmmo + n); }).Stat(n < 0, Num(n), "Enemy ammo");
    public CardDef FoeBulletSpeed(double m) => Foe(x => x.data.weaponHandler.gun.projectileSpeed *= (float)m).Stat(m < 1, Pct(m), "Enemy bullet speed");
    public CardDef FoeKnock(double m) => Foe(x => x.data.weaponHandler.gun.knockback *= (float)m).Stat(m < 1, Pct(m), "Enemy knockback");
    public CardDef FoeRecoil(double m) => Foe(x => x.data.weaponHandler.gun.bodyRecoil *= (float)m).Stat(m > 1, Pct(m), "Enemy recoil");
    public CardDef FoeTint(float r, float g, float b) => Foe(x => x.data.weaponHandler.gun.projectileColor = new Color(r, g, b, 1));

    // A bullet that bursts midair.
    public CardDef Split(SplitPattern p, int count, double dmg, ShardHit hit = ShardHit.Pop, double delay = 0.25)
    {
        // Stream gives "Sprays shards", Fractal with 4 gives "Fractal x4", and any other pattern
        // with 3 gives "Splits x3".
        var shape = p == SplitPattern.Stream ? "Sprays shards" : p == SplitPattern.Fractal ? "Fractal x" + count : "Splits x" + count;
        return Attach(() => BulletSplit.Template(p, hit, count, (float)dmg, (float)delay)).Stat(true, shape, "Mid-flight");
    }

    // The path a shot leaves, each kind its own number.
    CardDef TrailOf(Trail kind, double a, string label) =>
        Attach(() => BulletTrail.Template(kind, (float)a)).Stat(true, label, "Bullet trail");

    /// <summary>
    /// Uses the Seek pattern with the redirect count as its first number and no second number.
    /// </summary>
    public CardDef Seek(int redirects = 4) =>
        Attach(() => BulletFx.Template(Flight.Seek, redirects, 0)).Stat(true, "Yes", "Ricochets seek foes");
    public CardDef Satellite(double orbit = 1.2, double radius = 3) =>
        Attach(() => BulletFx.Template(Flight.Satellite, (float)orbit, (float)radius)).Stat(true, "Yes", "Satellite bullets");
    public CardDef Splinter(double dmg = 14, int shards = 3) => Payload(Bomb.Splinter, dmg, shards, "Homing shards");
    public CardDef FireTrail(double dps = 14) => TrailOf(Trail.Fire, dps, "Fire");
    public CardDef FrostTrail(double slow = 0.35) => TrailOf(Trail.Frost, slow, "Frost");
    public CardDef ToxicTrail(double dps = 10) => TrailOf(Trail.Toxic, dps, "Toxic");
    public CardDef StormRounds(double dmg = 10) => TrailOf(Trail.Storm, dmg, "Lightning");
    public CardDef MagnetRounds(double force = 30) => TrailOf(Trail.Magnet, force, "Magnet");

    public CardDef MineTrail(double dmg = 25) => TrailOf(Trail.Mines, dmg, "Mines");
    public CardDef ImpTrail(double dmg = 25) => TrailOf(Trail.Imps, dmg, "Imps");

    // One roll per card, picked by its name, so "Wild" sits on the total rather
    // than a row per effect. Common cards roll from a gentler list.
    static KeyValuePair<string, Action<CardDef>> W(string n, Action<CardDef> a) => new(n, a);
    /// <summary>
    /// Each entry pairs the label shown on the Wild row with the builder calls that grant the
    /// effect. Entries may read RateValue, ReloadValue, AmmoValue or HasBounces, so they build on
    /// whatever the card declared before the roll. Because Setup steps run in order, their later
    /// assignments replace the declared values.
    /// </summary>
    static readonly KeyValuePair<string, Action<CardDef>>[] WildPool =
    {
        W("Fire trail", d => d.FireTrail(10)),
        W("Frost trail", d => d.FrostTrail(0.25)),
        W("Toxic trail", d => d.ToxicTrail(7)),
        W("Storm bullets", d => d.StormRounds(7)),
        W("Magnet bullets", d => d.MagnetRounds(20)),
        W("Ricochet seek", d => { if (!d.HasBounces) d.G(g => g.reflects = 2); d.Seek(3); }),
        W("Satellites", d => d.Satellite(0.9, 3)),
        W("Shard impact", d => d.Splinter(9, 2)),
        W("Splits x3", d => d.Split(SplitPattern.Fan, 3, 8)),
        W("Starburst", d => d.Split(SplitPattern.Ring, 6, 6, ShardHit.Pop, 0.35)),

        W("Spark shots", d => d.OnShoot(0.12, Do.Fireworks(2, 5)).Cd(1)),
        W("Trigger happy", d => d.Rate(d.RateValue * 0.7)),
        W("Big mag", d => d.Ammo(d.AmmoValue + 8)),
        W("Drum mag", d => { d.Ammo(d.AmmoValue + 18); d.Reload(d.ReloadValue * 1.15); }),
        W("Bullet hose", d => { d.Rate(d.RateValue * 0.55); d.Ammo(d.AmmoValue + 10); }),
        W("Speed loader", d => d.Reload(d.ReloadValue * 0.55)),
        W("Overclocked", d => { d.Rate(d.RateValue * 0.75); d.Reload(d.ReloadValue * 0.75); }),
        W("Spin-up", d => d.OnShoot(Do.BuffRate(0.93, 1.5))),
        W("Wall tunneling", d => d.G(g => g.ignoreWalls = true)),
        W("Tiny rockets", d => d.Rockets(10, 2.5)),

        W("Frost impact", d => d.Cryo(0.25, 2.5)),
        W("Shock impact", d => d.Shock(9, 2)),
        W("Napalm impact", d => d.Napalm(8, 2.5)),
        W("Imp hits", d => d.OnHit(0.15, Do.Imps(1, 25)).Cd(2)),
        W("Thunder hits", d => d.OnHit(0.12, Do.Thunder(25)).Cd(2)),
        W("Black hole hits", d => d.OnHit(0.1, Do.BlackHole(25, 5, 1.5)).Cd(3)),
        W("Freezing hits", d => d.OnHit(0.12, Do.Freeze(0.4)).Cd(2.5)),
        W("Vampire hits", d => d.OnHit(0.2, Do.Leech(6)).Cd(1)),
        W("Chain hits", d => d.OnHit(0.15, Do.Zap(10, 2)).Cd(1.5)),
        W("Burning hits", d => d.OnHit(0.2, Do.Burn(7, 3)).Cd(1)),
        W("Poison hits", d => d.OnHit(0.2, Do.Poison(6, 3)).Cd(1)),
        W("Ambush hits", d => d.OnHit(0.08, Do.Ambush(20)).Cd(5)),

        W("Kill fireworks", d => d.OnKill(Do.Fireworks(6, 12), Do.Nova(20, 7))),
        W("Kill: hellhound", d => d.OnKill(Do.Summon(Pet.Hound, 7, 999))),
        W("Kill: imps", d => d.OnKill(Do.Imps(3, 25))),
        W("Block: imp", d => d.OnBlock(Do.Imps(1, 30)).Cd(3)),
        W("Block: fireball", d => d.OnBlock(Do.Fireball(30)).Cd(3)),
        W("Block: missiles", d => d.OnBlock(Do.ArcaneMissiles(2, 12)).Cd(3)),
        W("Block: ambush", d => d.OnBlock(Do.Ambush(25)).Cd(5)),
        W("Block: shards", d => d.OnBlock(Do.Splinters(4, 10)).Cd(3)),
        W("Meteor timer", d => d.Every(12, Do.Meteor(30, 4))),
        W("Lightning timer", d => d.Every(10, Do.Thunder(20))),
        W("Rain timer", d => d.Every(20, Do.Rain(4, 20))),
        W("Firework timer", d => d.Every(9, Do.Fireworks(4, 8))),
        W("Turret timer", d => d.Every(14, Do.Turret(6, 4))),
        W("Spell timer", d => d.Every(15, Do.OneOf(Do.Fireball(35), Do.IceLance(0.6), Do.BallLightning(20), Do.VoidOrb(30)))),
        W("Shockwave landing", d => d.OnLand(Do.Nova(12, 5)).Cd(1.5)),
        W("Revenge zap", d => d.OnHurt(Do.Zap(14, 0)).Cd(2)),
        W("Reload saws", d => d.OnReload(Do.SawBlades(2, 12, 3)).Cd(3)),
        W("Panic rewind", d => d.OnLow(0.25, Do.Recall(3, 30))),
        W("Start: sprite", d => d.OnStart(Do.Summon(Pet.Sprite, 7, 999))),
        W("Start: fairy", d => d.OnStart(Do.Summon(Pet.Fairy, 3, 999))),
        W("Start: pet rock", d => d.OnStart(Do.Summon(Pet.Orbiter, 8, 999))),
        W("Empty: airstrike", d => d.OnEmpty(Do.Airstrike(3, 20)).Cd(4)),
        W("Laser shots", d => d.OnShoot(0.06, Do.Laser(22)).Cd(1)),
        W("Swap block", d => d.OnBlock(0.3, Do.Swap, Do.Nova(20, 5)).Cd(3)),
    };

    // What a gentler pick leaves out.
    static readonly HashSet<string> Strong = new()
    {
        "Ricochet seek", "Satellites", "Splits x3", "Starburst", "Wall tunneling", "Tiny rockets", "Shock impact",
        "Napalm impact", "Imp hits", "Black hole hits", "Ambush hits", "Kill: hellhound", "Kill: imps",
        "Block: imp", "Block: fireball", "Block: missiles", "Block: ambush", "Block: shards", "Meteor timer",
        "Rain timer", "Turret timer", "Spell timer", "Start: sprite", "Start: pet rock", "Empty: airstrike",
        "Laser shots", "Panic rewind",
    };
    /// <summary>
    /// Static fields are initialised in the order they appear, so WildPool and Strong must stay
    /// above this line or the filter would read null.
    /// </summary>
    static readonly KeyValuePair<string, Action<CardDef>>[] MildPool =
        WildPool.Where(w => !Strong.Contains(w.Key)).ToArray();

    internal void ApplyWild()
    {
        // 2166136261 is the FNV-1a offset basis.
        uint h = 2166136261;   // FNV-1a: stable across runs, unlike string.GetHashCode
        // XOR each character into the hash, then multiply by the FNV prime. The unsigned
        // arithmetic wraps around silently on overflow.
        foreach (var ch in Name) { h ^= ch; h *= 16777619; }
        // Common cards draw from the mild pool, while Uncommon and Rare cards draw from the full
        // pool.
        var pool = Rarity == CardInfo.Rarity.Common ? MildPool : WildPool;
        // Taking the hash modulo the pool length always gives a valid index. The same name
        // therefore gets the same roll on every run, but adding or removing pool entries can
        // change it.
        var roll = pool[h % (uint)pool.Length];
        // Remember the row count before the roll so its rows can be found afterwards.
        int n = Stats.Count;
        roll.Value(this);
        // Any rows the roll's builder calls added are removed, and the changes themselves stay in
        // Setup, Rules or the attachments.
        if (Stats.Count > n) Stats.RemoveRange(n, Stats.Count - n);
        // The roll's single summary row is added only while the card has fewer than eight rows, so
        // a full card still gets the effect but no Wild line.
        if (Stats.Count < 8) Stat(true, roll.Key, "Wild");
    }
}
