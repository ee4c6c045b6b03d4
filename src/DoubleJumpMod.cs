/*
 * Adds a mid-air jump: a Harmony postfix runs after each NewMovement.Update, and when the player
 * is airborne, presses Space and has at least 100 boostCharge, it spends that charge and sets the
 * upward speed.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;

[BepInPlugin("my.doublejump", "Stamina Double Jump", "1.0.0")]
public class DoubleJumpMod : BaseUnityPlugin
{
    private void Awake()
    {
        // PatchAll applies every HarmonyPatch class in this assembly, so DoubleJumpPatch only
        // takes effect once this runs.
        new Harmony("my.doublejump").PatchAll();
    }
}

[HarmonyPatch(typeof(NewMovement), "Update")]
internal class DoubleJumpPatch
{
    private const float StaminaCost = 100f;
    /// <summary>
    /// For example, a jumpPower of 10 gives an upward speed of 7.07.
    /// </summary>
    private const float HeightMultiplier = 0.707f;

    static void Postfix(NewMovement __instance)
    {
        // Работает только если персонаж уже в воздухе
        if (__instance.gc.onGround) return;

        // Проверка нажатия пробела
        if (Input.GetKeyDown(KeyCode.Space) && __instance.boostCharge >= StaminaCost)
        {
            __instance.boostCharge -= StaminaCost;

            // Прямое изменение вертикальной скорости (аналог прыжка)
            var vel = __instance.rb.velocity;
            // Only y is replaced, so horizontal speed is kept and any falling speed is discarded
            // rather than offset.
            vel.y = __instance.jumpPower * HeightMultiplier;
            __instance.rb.velocity = vel;
        }
    }
}
