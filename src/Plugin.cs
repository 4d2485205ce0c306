/*
 * On load, this keeps the logger and binds the spawn toggle, on by default, before applying the
 * assembly's Harmony patches under the plugin id, so the level prefix never finds either unset.
 */
using System;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace NoSporeLizards;

[BepInPlugin(Id, "NoSporeLizards", "0.1.0")]
public class Plugin : BaseUnityPlugin
{
    private Harmony _harmony;
    public const string Id = "com.elridor.nosporelizards";
    public static string Name => "NoSporeLizards";
    public static string Version => "0.1.0";

    internal static ManualLogSource Log { get; private set; }
    internal static ConfigEntry<bool> DisableSpawns { get; private set; }

    private void Awake()
    {
        Log = Logger;
        DisableSpawns = Config.Bind(
            "Spawns",
            "Disable Spawns",
            true,
            "When checked, spore lizards cannot spawn.");

        _harmony = new Harmony(Id);
        _harmony.PatchAll();

        Log.LogInfo("No Spore Lizards by elridor loaded!");
    }

    private void OnDestroy()
    {
        // On destruction, this removes only the patches made under this id, and the null check
        // covers Awake not having run.
        _harmony?.UnpatchSelf();
    }
}
