/*
 * Loads as a BepInEx IL2CPP plugin for GTFO.exe and applies all Harmony patches in this assembly.
 * Two postfixes then run after the run and fall locomotion states' Enter methods and clear the
 * owner's ItemDownTrigger and IsRunning flags.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.IL2CPP;
using BepInEx.Logging;
using HarmonyLib;
using System;
using Unity;
using UnityEngine;

namespace RunAndGun
{
    [BepInPlugin("com.modmaker.RunAndGun", "RunAndGun", "1.0.0")]
    [BepInProcess("GTFO.exe")]
    public class BasePlugin : BepInEx.IL2CPP.BasePlugin
    {
        public override void Load()
        {
            // Stores the plugin's log source in a static property before it is used for the
            // completion message.
            Console = Log;
            // PatchAll finds every HarmonyPatch class in this assembly, including both postfix
            // classes below.
            new Harmony("com.modmaker.RunAndGun").PatchAll();
            Console.LogMessage("Patching complete");
        }

        public static ManualLogSource Console { get; set; }
    }

    [HarmonyPatch(typeof(PLOC_Run), nameof(PLOC_Run.Enter))]
    public class Patch_PLOC_Run
    {
        public static void Postfix(PLOC_Run __instance)
        {
            // An early return here also skips the IsRunning reset, so both flags are cleared only
            // when both objects exist.
            if (__instance.m_owner.FPItemHolder == null) { return; }
            __instance.m_owner.FPItemHolder.ItemDownTrigger = false;
            if (__instance.m_owner.Locomotion == null) { return; }
            __instance.m_owner.Locomotion.IsRunning = false;
        }
    }

    [HarmonyPatch(typeof(PLOC_Fall), nameof(PLOC_Fall.Enter))]
    public class Patch_PLOC_Fall
    {
        /// <summary>
        /// Runs the same steps as the run postfix, with the same early returns.
        /// </summary>
        public static void Postfix(PLOC_Fall __instance)
        {
            if (__instance.m_owner.FPItemHolder == null) { return; }
            __instance.m_owner.FPItemHolder.ItemDownTrigger = false;
            if (__instance.m_owner.Locomotion == null) { return; }
            __instance.m_owner.Locomotion.IsRunning = false;
        }
    }
}
