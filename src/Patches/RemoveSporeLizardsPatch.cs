/*
 * Before a new level loads, this deletes enemy entries whose type is named Puffer from that
 * level's spawn list, if the config toggle is on, and logs how many were removed.
 */
using System.Collections.Generic;
using HarmonyLib;

namespace NoSporeLizards;

[HarmonyPatch(typeof(RoundManager), nameof(RoundManager.LoadNewLevel))]
internal static class RemoveSporeLizardsPatch
{
    private static void Prefix(SelectableLevel newLevel)
    {
        if (Plugin.DisableSpawns.Value)
        {
            Plugin.Log.LogInfo($"Removed {RemoveFromList(newLevel.Enemies)} spore lizard spawn(s).");
        }
    }

    private static int RemoveFromList(List<SpawnableEnemyWithRarity> enemies)
    {
        if (enemies == null) return 0;

        // Null entries and entries with no enemy type are kept, and a null list counts as zero
        // removed.
        return enemies.RemoveAll(delegate (SpawnableEnemyWithRarity enemy)
        {
            return enemy != null &&
                   enemy.enemyType != null &&
                   (enemy.enemyType.enemyName == "Puffer" || enemy.enemyType.name == "Puffer");
        });
    }
}
