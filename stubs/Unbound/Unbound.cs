// Stand-in for UnboundLib, the game's modding library: credits, CustomCard.BuildCard, the game
// mode hooks and NetworkingManager.RPC, all on this one machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnboundLib
{
    public static class Unbound
    {
        public static readonly List<string> Credits = new List<string>();

        public static void RegisterCredits(string modName, string[] credits, string[] linkNames, string[] linkURLs)
        {
            // Here linkNames and linkURLs are ignored and the credits go only into a list and the
            // log; UnboundLib shows the credits, with their links, in its credits menu.
            Credits.Add(modName + ": " + string.Join(", ", credits));
            Debug.Log($"Credits registered for {modName}: {string.Join(", ", credits)}");
        }
    }
}

namespace UnboundLib.Utils
{
    /// <summary>Stands for the namespace the plug-in names in a using line.</summary>
    internal static class Placeholder { }
}

namespace UnboundLib.Utils.UI
{
    internal static class Placeholder { }
}

namespace UnboundLib.Extensions
{
    internal static class Placeholder { }
}

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        protected abstract string GetTitle();
        protected abstract string GetDescription();
        protected abstract CardInfoStat[] GetStats();
        protected abstract CardInfo.Rarity GetRarity();
        protected abstract GameObject GetCardArt();
        protected abstract CardThemeColor.CardThemeColorType GetTheme();
        public virtual string GetModName() => "";

        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { }
        public abstract void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats);
        public virtual void OnRemoveCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { }

        /// <summary>Makes the card object, sets it up and adds it to the cards CardChoice draws from.</summary>
        public static void BuildCard<T>() where T : CustomCard
        {
            var go = new GameObject("__" + typeof(T).Name);
            go.SetActive(false);
            var info = go.AddComponent<CardInfo>();
            var gun = go.AddComponent<Gun>();
            var cardStats = go.AddComponent<ApplyCardStats>();
            var mods = go.AddComponent<CharacterStatModifiers>();
            var block = go.AddComponent<Block>();
            var card = go.AddComponent<T>();
            info.cardName = card.GetTitle();
            info.cardDestription = card.GetDescription();
            info.cardStats = card.GetStats();
            info.rarity = card.GetRarity();
            info.colorTheme = card.GetTheme();
            go.name = "__" + card.GetModName() + "__" + info.cardName;
            card.SetupCard(info, gun, cardStats, mods, block);
            if (CardChoice.instance == null) CardChoice.instance = new GameObject("CardChoice").AddComponent<CardChoice>();
            CardChoice.instance.cards.Add(info);
        }
    }
}

namespace UnboundLib.GameModes
{
    public interface IGameModeHandler { }

    public static class GameModeHooks
    {
        public const string HookBattleStart = "BattleStart";
        public const string HookPointEnd = "PointEnd";
        public const string HookRoundEnd = "RoundEnd";
        public const string HookGameEnd = "GameEnd";
        public const string HookPickStart = "PickStart";
    }

    public static class GameModeManager
    {
        public static readonly Dictionary<string, List<Func<IGameModeHandler, IEnumerator>>> Hooks =
            new Dictionary<string, List<Func<IGameModeHandler, IEnumerator>>>();

        public static void AddHook(string key, Func<IGameModeHandler, IEnumerator> action)
        {
            if (!Hooks.TryGetValue(key, out var list)) Hooks[key] = list = new List<Func<IGameModeHandler, IEnumerator>>();
            list.Add(action);
        }

        /// <summary>The host reaches a phase: each hook added for it runs to its end.</summary>
        public static void TriggerHook(string key)
        {
            if (!Hooks.TryGetValue(key, out var list)) return;
            foreach (var hook in list)
            {
                Debug.Log($"Hook {key}: {hook.Method.Name}");
                // Here each hook gets null instead of the game mode handler and runs to its end in
                // one call, passing over every yield; UnboundLib runs hooks as coroutines over
                // frames and gives them the current handler.
                var run = hook(null);
                while (run.MoveNext()) { }
            }
        }
    }
}

namespace UnboundLib.Networking
{
    [AttributeUsage(AttributeTargets.Method)]
    public class UnboundRPC : Attribute { }

    public static class NetworkingManager
    {
        /// <summary>Offline there is no room, so the named [UnboundRPC] method runs here at once.</summary>
        public static void RPC(Type targetType, string methodName, params object[] data)
        {
            var method = targetType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == methodName && m.GetCustomAttribute<UnboundRPC>() != null);
            try { method.Invoke(null, data); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
