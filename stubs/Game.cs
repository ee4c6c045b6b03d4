// Plain stand-ins for the loader (BepInEx), the engine (UnityEngine) and the game's player, which can't run here.
using System;
using System.Reflection;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class BaseUnityPlugin : MonoBehaviour { }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Invokes the named non-public instance method, as the engine's messages do.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public enum KeyCode { Space }

    public static class Input
    {
        // Set by the host: the key that went down this frame.
        public static KeyCode? down;

        public static bool GetKeyDown(KeyCode key) => down == key;
    }

    public struct Vector3 { public float y; }

    public class Rigidbody { public Vector3 velocity; }
}

public class GroundCheck { public bool onGround; }

public class NewMovement : MonoBehaviour
{
    public GroundCheck gc = new();
    public Rigidbody rb = new();
    public float boostCharge, jumpPower;

    private void Update() { }
}
