/*
 * Adapts the mod framework's card hooks to catalogue entries. Each subclass supplies a Slot, and
 * every getter reads the definition at that index of Catalog.All. Adding the card applies the
 * definition's foe effect, attaches an FxHost when the card has rules, and celebrates. Removing it
 * destroys one matching host.
 */
using System.Linq;
using UnboundLib.Cards;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// One card in the pack. Each subclass returns its slot and everything — name, art,
    /// stats, what it does — is read from the catalogue.
    /// </summary>
    public abstract class PackCard : CustomCard
    {
        protected abstract int Slot { get; }
        private CardDef Def => Catalog.All[Slot];

        protected override string GetTitle() => Def.Name;
        protected override string GetDescription() => Def.Desc;
        protected override CardInfoStat[] GetStats() => Def.Stats.ToArray();
        protected override CardInfo.Rarity GetRarity() => Def.Rarity;
        protected override UnityEngine.GameObject GetCardArt() => null;
        protected override CardThemeColor.CardThemeColorType GetTheme() => Def.Theme;
        public override string GetModName() => AbsurdArsenalPlugin.ModInitials;

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats,
                                       CharacterStatModifiers statModifiers, Block block)
        {
            // Cards marked Single cannot be taken more than once.
            cardInfo.allowMultiple = !Def.Single;
            Def.Setup(gun, statModifiers, block);
        }

        public override void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
                                       HealthHandler health, Gravity gravity, Block block,
                                       CharacterStatModifiers characterStats)
        {
            // OnFoe runs once for each opposing player present at the moment the card is added.
            if (Def.OnFoe != null)
                foreach (var foe in PlayerManager.instance.players.Where(x => x != null && x.teamID != player.teamID).ToList())
                    Def.OnFoe(foe);

            // Cards without rules get no host. Each copy of a rule card adds a separate host.
            if (Def.Rules.Count > 0)
                player.gameObject.AddComponent<FxHost>().Init(Def, player);

            Do.Celebrate(player, Def);
        }

        public override void OnRemoveCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
                                          HealthHandler health, Gravity gravity, Block block,
                                          CharacterStatModifiers characterStats)
        {
            // Hosts are matched to the card by Def reference. Only the last match is destroyed, so
            // removing one copy leaves the hosts of other copies running.
            var host = player.GetComponents<FxHost>().LastOrDefault(h => h.Def == Def);
            if (host != null) UnityEngine.Object.Destroy(host);
        }
    }
}
