// Stand-in for the game's player classes: Player, PlayerManager, CharacterData, HealthHandler,
// CharacterStatModifiers, Block, Gravity, StunHandler, SilenceHandler and GamefeelManager. Health,
// death with respawns, stuns, silences, slows, blocking and landing work and are logged; nothing
// is drawn and players only move when something pushes or places them.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Photon.Pun;
using UnityEngine;

public class Player : MonoBehaviour
{
    public CharacterData data;
    public int teamID;
    public int playerID;
    /// <summary>Velocity from shoves, which fades out.</summary>
    public Vector2 push;

    public override string ToString() => "player " + playerID;

    private void Update()
    {
        transform.position = (Vector2)transform.position + push * Time.deltaTime;
        push *= Mathf.Exp(-5f * Time.deltaTime);
        data.Tick();
    }
}

public class PlayerManager : MonoBehaviour
{
    public static PlayerManager instance;
    public List<Player> players = new List<Player>();

    /// <summary>The game's spawn: a player with every part the cards reach, holding a gun.</summary>
    public Player Spawn(int teamID, Vector2 at)
    {
        var go = new GameObject("Player" + players.Count);
        go.transform.position = at;
        var p = go.AddComponent<Player>();
        p.teamID = teamID;
        p.playerID = players.Count;
        var d = p.data = go.AddComponent<CharacterData>();
        d.player = p;
        d.view = go.AddComponent<PhotonView>();
        d.stats = go.AddComponent<CharacterStatModifiers>();
        d.healthHandler = go.AddComponent<HealthHandler>();
        d.block = go.AddComponent<Block>();
        d.stunHandler = go.AddComponent<StunHandler>();
        d.silenceHandler = go.AddComponent<SilenceHandler>();
        d.weaponHandler = go.AddComponent<WeaponHandler>();
        go.AddComponent<Gravity>();
        var gunObject = new GameObject("Gun");
        gunObject.transform.SetParent(go.transform, false);
        d.weaponHandler.gun = gunObject.AddComponent<Gun>();
        d.weaponHandler.gun.player = p;
        gunObject.AddComponent<GunAmmo>().gun = d.weaponHandler.gun;
        foreach (var c in go.GetComponents<GamePart>()) c.data = d;
        players.Add(p);
        return p;
    }
}

/// <summary>A part of a player that knows its CharacterData.</summary>
public abstract class GamePart : MonoBehaviour
{
    [NonSerialized] public CharacterData data;
    protected Player player => data.player;
}

public class CharacterData : MonoBehaviour
{
    public Player player;
    public PhotonView view;
    public CharacterStatModifiers stats;
    public HealthHandler healthHandler;
    public Block block;
    public StunHandler stunHandler;
    public SilenceHandler silenceHandler;
    public WeaponHandler weaponHandler;
    public List<CardInfo> currentCards = new List<CardInfo>();
    public float maxHealth = 100f;
    public float health = 100f;
    public bool dead;
    public bool isPlaying;
    public int jumps = 1;
    public int currentJumps = 1;
    public Vector3 aimDirection = Vector3.right;
    public Player lastSourceOfDamage;
    public Action<float, Vector3, Vector3, Transform> TouchGroundAction;
    internal float reviveAt = -1f;

    /// <summary>Landing after <paramref name="airTime"/> seconds in the air.</summary>
    public void TouchGround(float airTime)
    {
        currentJumps = jumps;
        Debug.Log($"{player} lands after {airTime:0.##}s in the air");
        TouchGroundAction?.Invoke(airTime, transform.position, Vector3.up, null);
    }

    internal void Tick()
    {
        if (dead && reviveAt >= 0f && Time.time >= reviveAt)
        {
            reviveAt = -1f;
            dead = false;
            health = maxHealth;
            Debug.Log($"{player} revives ({stats.remainingRespawns} respawns left)");
        }
        if (!dead && stats.regen > 0f) healthHandler.Heal(stats.regen * Time.deltaTime, quiet: true);
    }

    /// <summary>A new battle: full health, alive, playing, respawns restored.</summary>
    public void Revive()
    {
        dead = false;
        reviveAt = -1f;
        health = maxHealth;
        isPlaying = true;
        stats.remainingRespawns = stats.respawns;
    }
}

public class HealthHandler : GamePart
{
    public void Heal(float amount) => Heal(amount, false);

    internal void Heal(float amount, bool quiet)
    {
        if (data.dead || amount <= 0f) return;
        float before = data.health;
        data.health = Mathf.Min(data.maxHealth, data.health + amount);
        if (!quiet && data.health > before) Debug.Log($"{player} heals {data.health - before:0.#} ({data.health:0.#}/{data.maxHealth:0.#})");
    }

    /// <summary>Damage along <paramref name="damage"/>; a hit that is not lethal leaves 1 health at least.</summary>
    public void CallTakeDamage(Vector2 damage, Vector2 position, GameObject damagingWeapon = null, Player damagingPlayer = null, bool lethal = true)
    {
        if (data.dead) return;
        float amount = damage.magnitude;
        bool self = damagingPlayer == player;
        data.lastSourceOfDamage = damagingPlayer;
        if (damagingPlayer != null) damagingPlayer.data.stats.DealtDamage(damage, self, player);
        data.health -= amount;
        if (!lethal) data.health = Mathf.Max(data.health, 1f);
        Debug.Log($"{player} takes {amount:0.#} damage{(damagingPlayer != null && !self ? " from " + damagingPlayer : self ? " from themselves" : "")} ({Mathf.Max(0f, data.health):0.#}/{data.maxHealth:0.#})");
        if (damagingPlayer != null && !self && damagingPlayer.data.stats.lifeSteal > 0f)
            damagingPlayer.data.healthHandler.Heal(amount * damagingPlayer.data.stats.lifeSteal);
        data.stats.WasDealtDamageAction?.Invoke(damage, self);
        if (data.health <= 0f && !data.dead) Die();
    }

    /// <summary>
    /// Only force divided by 20 goes into push here, and mode, forceIgnoreMass, ignoreBlock and
    /// setFlying are ignored; in the game, the force acts on the player's physics body and those
    /// flags change how it is applied.
    /// </summary>
    public void CallTakeForce(Vector2 force, ForceMode2D mode = ForceMode2D.Impulse, bool forceIgnoreMass = false, bool ignoreBlock = false, float setFlying = 0f)
    {
        player.push += force / 20f;
        if (force.magnitude >= 5f) Debug.Log($"{player} is pushed ({force.x / 100f:0.#}, {force.y / 100f:0.#})");
    }

    private void Die()
    {
        data.dead = true;
        data.health = 0f;
        if (data.stats.remainingRespawns > 0)
        {
            data.stats.remainingRespawns--;
            data.reviveAt = Time.time + 1f;
            Debug.Log($"{player} dies and will revive");
        }
        else Debug.Log($"{player} dies");
    }
}

public class CharacterStatModifiers : GamePart
{
    public float health = 1f, movementSpeed = 1f, jump = 1f, gravity = 1f, sizeMultiplier = 1f;
    public float regen, lifeSteal, secondsToTakeDamageOver, slow;
    public int numberOfJumps, respawns, remainingRespawns;
    public bool automaticReload;
    public Action<Vector2, bool> WasDealtDamageAction;
    public Action<Vector2, bool> DealtDamageAction;
    public Action<int> OnReloadDoneAction;
    public Action<int> OutOfAmmpAction;

    /// <summary>The attacker's side of a hit; the plug-in patches it by name.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DealtDamage(Vector2 damage, bool selfDamage, Player damagedPlayer)
    {
        DealtDamageAction?.Invoke(damage, selfDamage);
    }

    public void RPCA_AddSlow(float slowAmount, bool isFastSlow)
    {
        slow = Mathf.Clamp01(Mathf.Max(slow, slowAmount));
        Debug.Log($"{player} is slowed by {slow:0.##}");
    }

    private void Update()
    {
        if (data != null && slow > 0f) slow = Mathf.Max(0f, slow - Time.deltaTime);
    }

    private void ConfigureMassAndSize()
    {
        transform.localScale = Vector3.one * sizeMultiplier;
    }
}

public class Block : GamePart
{
    public float cooldown = 4f, cdMultiplier = 1f, cdAdd, healing, counter;
    public int additionalBlocks;
    public bool autoBlock;
    public Action<BlockTrigger.BlockTriggerType> BlockAction;

    public float Cooldown => (cooldown + cdAdd) * cdMultiplier;

    /// <summary>The player presses block: it works when the cooldown has run out.</summary>
    public bool TryBlock()
    {
        if (data.dead || Time.time < counter || data.stunHandler.IsStunned || data.silenceHandler.IsSilenced)
        {
            Debug.Log($"{player} cannot block yet");
            return false;
        }
        counter = Time.time + Cooldown;
        Debug.Log($"{player} blocks (cooldown {Cooldown:0.##}s)");
        if (healing > 0f) data.healthHandler.Heal(healing);
        BlockAction?.Invoke(BlockTrigger.BlockTriggerType.Default);
        return true;
    }

    public void ResetCD(bool soundPlay)
    {
        counter = 0f;
    }
}

public class BlockTrigger : MonoBehaviour
{
    public enum BlockTriggerType { Default }
}

public class Gravity : MonoBehaviour
{
    public float gravityForce = 1f;
}

public class StunHandler : GamePart
{
    public float stunnedUntil;
    public bool IsStunned => Time.time < stunnedUntil;

    public void AddStun(float seconds)
    {
        stunnedUntil = Mathf.Max(stunnedUntil, Time.time + seconds);
        Debug.Log($"{player} is stunned for {seconds:0.##}s");
    }
}

public class SilenceHandler : GamePart
{
    public float silencedUntil;
    public bool IsSilenced => Time.time < silencedUntil;

    public void RPCA_AddSilence(float seconds)
    {
        silencedUntil = Mathf.Max(silencedUntil, Time.time + seconds);
        Debug.Log($"{player} is silenced for {seconds:0.##}s");
    }
}

public static class GamefeelManager
{
    public static void GameFeel(Vector2 shake) { }
}
