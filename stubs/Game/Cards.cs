// Stand-in for the game's card classes: CardInfo, CardInfoStat, CardThemeColor, ApplyCardStats
// (a pick applies the card's numbers to the player) and CardChoice (draws a registered card).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnboundLib.Cards;
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity { Common, Uncommon, Rare }

    public string cardName;
    public string cardDestription;
    public CardInfoStat[] cardStats = new CardInfoStat[0];
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public bool allowMultiple = true;
}

public class CardInfoStat
{
    public enum SimpleAmount { notAssigned }

    public bool positive;
    public string amount;
    public string stat;
    public SimpleAmount simepleAmount;

    public override string ToString() => amount + " " + stat;
}

public class CardThemeColor
{
    public enum CardThemeColorType { DestructiveRed, FirepowerYellow, DefensiveBlue, TechWhite, EvilPurple, PoisonGreen, NatureBrown, ColdBlue, MagicPink }
}

/// <summary>Applies a picked card: multipliers multiply, amounts add, flags and colour carry over,
/// spawn lists are appended; then the card's own OnAddCard runs.</summary>
public class ApplyCardStats : MonoBehaviour
{
    static readonly HashSet<string> Multipliers = new HashSet<string>
    {
        "damage", "attackSpeed", "reloadTime", "projectileSpeed", "gravity", "knockback", "recoilMuiltiplier", "dmgMOnBounce",
        "speedMOnBounce", "damageAfterDistanceMultiplier", "bodyRecoil", "health", "movementSpeed", "jump", "sizeMultiplier",
        "cdMultiplier",
    };
    static readonly HashSet<string> Kept = new HashSet<string> { "timeBetweenBullets", "cooldown", "counter", "slow", "remainingRespawns" };

    public bool Pick(Player player)
    {
        var info = GetComponent<CardInfo>();
        var data = player.data;
        if (!info.allowMultiple && data.currentCards.Any(c => c.cardName == info.cardName))
        {
            Debug.Log($"{player} already has {info.cardName}, which allows one copy");
            return false;
        }
        var gun = data.weaponHandler.gun;
        var ammo = gun.GetComponentInChildren<GunAmmo>();
        var cardGun = GetComponent<Gun>();
        float health = data.stats.health;
        Merge(cardGun, gun);
        Merge(GetComponent<CharacterStatModifiers>(), data.stats);
        Merge(GetComponent<Block>(), data.block);
        if (cardGun.timeBetweenBullets > 0f) gun.timeBetweenBullets = cardGun.timeBetweenBullets;
        if (cardGun.projectileColor.a > 0f) gun.projectileColor = cardGun.projectileColor;
        gun.objectsToSpawn = gun.objectsToSpawn.Concat(cardGun.objectsToSpawn).ToArray();
        ammo.maxAmmo += cardGun.ammo;
        ammo.currentAmmo = ammo.maxAmmo;
        float scale = data.stats.health / health;
        data.maxHealth *= scale;
        data.health *= scale;
        data.jumps += GetComponent<CharacterStatModifiers>().numberOfJumps;
        data.stats.remainingRespawns += GetComponent<CharacterStatModifiers>().respawns;
        typeof(CharacterStatModifiers).GetMethod("ConfigureMassAndSize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(data.stats, null);
        data.currentCards.Add(info);
        Debug.Log($"{player} picks {info.cardName}");
        GetComponent<CustomCard>()?.OnAddCard(player, gun, ammo, data, data.healthHandler, player.GetComponent<Gravity>(), data.block, data.stats);
        return true;
    }

    static void Merge(Component card, Component into)
    {
        foreach (var f in card.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            if (Kept.Contains(f.Name)) continue;
            object a = f.GetValue(into), b = f.GetValue(card);
            if (a is float x) f.SetValue(into, Multipliers.Contains(f.Name) ? x * (float)b : x + (float)b);
            else if (a is int n) f.SetValue(into, n + (int)b);
            else if (a is bool on) f.SetValue(into, on || (bool)b);
        }
    }
}

public class CardChoice : MonoBehaviour
{
    public static CardChoice instance;
    public List<CardInfo> cards = new List<CardInfo>();

    /// <summary>The game's draw for a pick screen.</summary>
    public GameObject Draw() => GetRanomCard();

    [MethodImpl(MethodImplOptions.NoInlining)]
    private GameObject GetRanomCard()
    {
        return cards.Count == 0 ? null : cards[UnityEngine.Random.Range(0, cards.Count)].gameObject;
    }
}
