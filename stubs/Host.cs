// Stand-in for BepInEx, HarmonyX, Unity and Lethal Company: only what the plugin calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute;

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public Configuration.ConfigFile Config = new();
        public Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        /// <summary>
        /// BepInEx returns the value saved in the config file; this stub always returns the
        /// default.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) => new() { Value = defaultValue };
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Unity, not a constructor, calls Awake; this stub invokes it on construction.
        /// </summary>
        public MonoBehaviour() =>
            GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }
}

public static class HarmonyX
{
    public static void UnpatchSelf(this HarmonyLib.Harmony harmony) => harmony.UnpatchAll(harmony.Id);
}

public class EnemyType
{
    public string enemyName, name;
}

public class SpawnableEnemyWithRarity
{
    public EnemyType enemyType;
}

public class SelectableLevel
{
    public List<SpawnableEnemyWithRarity> Enemies = new();
}

public class RoundManager
{
    public void LoadNewLevel(int randomSeed, SelectableLevel newLevel)
    {
    }
}
