// Stand-in for the game's weapon classes: WeaponHandler, Gun, GunAmmo, ObjectsToSpawn and the
// bullet's parts (MoveTransform, SpawnedAttack, ProjectileHit). A shot spends ammo, reloads,
// and fires bullets that fly, carry every spawn template as a child, hit the first foe they reach
// and are destroyed on a hit or at the end of their life.
using System;
using System.Linq;
using UnityEngine;

public class WeaponHandler : MonoBehaviour
{
    public Gun gun;
}

public class ObjectsToSpawn
{
    public GameObject AddToProjectile;
    public int numberOfSpawns;
}

public class Gun : MonoBehaviour
{
    public const float BaseDamage = 55f, BaseSpeed = 40f, BaseLife = 3f;

    public Player player;
    // Multipliers (a card shows them as percentages).
    public float damage = 1f, attackSpeed = 1f, reloadTime = 1f, projectileSpeed = 1f, gravity = 1f, knockback = 1f,
        recoilMuiltiplier = 1f, dmgMOnBounce = 1f, speedMOnBounce = 1f, damageAfterDistanceMultiplier = 1f, bodyRecoil = 1f;
    // Amounts (a card shows them as +N).
    public float reloadTimeAdd, timeBetweenBullets, spread, size, slow, percentageDamage, drag, destroyBulletAfter;
    public int ammo, numberOfProjectiles, bursts, reflects, smartBounce, randomBounces, bulletPortal;
    public bool ignoreWalls, unblockable, dontAllowAutoFire;
    public Color projectileColor = Color.black;
    public ObjectsToSpawn[] objectsToSpawn = new ObjectsToSpawn[0];
    public Action<GameObject> ShootPojectileAction;

    /// <summary>One pull of the trigger along the player's aim.</summary>
    public bool Attack()
    {
        var data = player.data;
        var gunAmmo = GetComponentInChildren<GunAmmo>();
        if (data.dead || data.stunHandler.IsStunned || !gunAmmo.Spend()) return false;
        int count = Mathf.Max(1, numberOfProjectiles + 1) * Mathf.Max(1, bursts + 1);
        Debug.Log($"{player} fires {count} bullet{(count == 1 ? "" : "s")} ({gunAmmo.currentAmmo}/{gunAmmo.maxAmmo} left)");
        for (int i = 0; i < count; i++)
        {
            Vector2 aim = ((Vector2)data.aimDirection).normalized;
            float angle = (count > 1 ? (i - (count - 1) / 2f) * 4f : 0f) + UnityEngine.Random.Range(-1f, 1f) * spread * 30f;
            Vector2 dir = Quaternion.Euler(0f, 0f, angle) * aim;
            var bullet = Fire((Vector2)player.transform.position + aim, dir);
            ShootPojectileAction?.Invoke(bullet);
        }
        gunAmmo.AfterShot();
        return true;
    }

    private GameObject Fire(Vector2 at, Vector2 dir)
    {
        var bullet = new GameObject("Bullet");
        bullet.transform.position = at;
        bullet.AddComponent<MoveTransform>().velocity = dir * BaseSpeed * projectileSpeed;
        bullet.GetComponent<MoveTransform>().gravity = 5f * gravity;
        bullet.AddComponent<SpawnedAttack>().spawner = player;
        var hit = bullet.AddComponent<ProjectileHit>();
        hit.damage = BaseDamage * damage;
        hit.radius = 1.2f + 0.1f * size;
        hit.life = destroyBulletAfter > 0f ? destroyBulletAfter : BaseLife;
        hit.projectileColor = projectileColor;
        hit.knockback = knockback;
        foreach (var spawn in objectsToSpawn.Where(s => s != null && s.AddToProjectile != null))
            UnityEngine.Object.Instantiate(spawn.AddToProjectile, bullet.transform.position, bullet.transform.rotation, bullet.transform);
        return bullet;
    }
}

public class GunAmmo : MonoBehaviour
{
    public Gun gun;
    public int maxAmmo = 3;
    public int currentAmmo = 3;
    public float reloadTime = 2f;
    public float reloadTimeMultiplier = 1f;
    private float reloadDoneAt = -1f;

    public float ReloadSeconds => (reloadTime + gun.reloadTimeAdd) * gun.reloadTime * reloadTimeMultiplier;

    internal bool Spend()
    {
        if (currentAmmo <= 0) return false;
        currentAmmo--;
        return true;
    }

    internal void AfterShot()
    {
        if (currentAmmo > 0) return;
        var stats = gun.player.data.stats;
        Debug.Log($"{gun.player} is out of ammo, reloading for {ReloadSeconds:0.##}s");
        stats.OutOfAmmpAction?.Invoke(0);
        reloadDoneAt = Time.time + ReloadSeconds;
    }

    public void ReloadAmmo(bool playSound = true)
    {
        reloadDoneAt = -1f;
        currentAmmo = maxAmmo;
        Debug.Log($"{gun.player} reloads ({currentAmmo}/{maxAmmo})");
        gun.player.data.stats.OnReloadDoneAction?.Invoke(currentAmmo);
    }

    private void Update()
    {
        if (reloadDoneAt >= 0f && Time.time >= reloadDoneAt) ReloadAmmo();
    }
}

/// <summary>Moves the bullet along its velocity every frame, with a little gravity.</summary>
public class MoveTransform : MonoBehaviour
{
    public Vector3 velocity;
    public float gravity;

    private void Update()
    {
        velocity += Vector3.down * gravity * Time.deltaTime;
        transform.position += velocity * Time.deltaTime;
    }
}

public class SpawnedAttack : MonoBehaviour
{
    public Player spawner;
}

/// <summary>Hits the first foe the bullet reaches, then destroys the bullet; also ends its life.</summary>
public class ProjectileHit : MonoBehaviour
{
    public Color projectileColor;
    public float damage, radius, life, knockback;
    private float age;

    private void Update()
    {
        var owner = GetComponent<SpawnedAttack>().spawner;
        Vector2 at = transform.position;
        var foe = PlayerManager.instance.players.FirstOrDefault(p => p != null && owner != null && p.teamID != owner.teamID
            && !p.data.dead && Vector2.Distance(p.transform.position, at) <= radius * p.transform.localScale.x);
        age += Time.deltaTime;
        if (foe != null)
        {
            Vector2 dir = ((Vector2)GetComponent<MoveTransform>().velocity).normalized;
            foe.data.healthHandler.CallTakeDamage(dir * damage, at, gameObject, owner, true);
            foe.data.healthHandler.CallTakeForce(dir * damage * knockback * 2f);
            Destroy(gameObject);
        }
        else if (age >= life) Destroy(gameObject);
    }
}
