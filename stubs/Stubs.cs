// Plain stand-ins for Unity, BepInEx, LLBML with the game, and ModMenuEx.
using System;
using System.Reflection;
using LLHandlers;

namespace UnityEngine
{
    public enum KeyCode { None, O, P }
    public class MonoBehaviour;
    /// <summary>
    /// Pressed stays set until it is reassigned, unlike Unity, where GetKeyDown is true only in the
    /// frame the key went down.
    /// </summary>
    public static class Input { public static KeyCode Pressed; public static bool GetKeyDown(KeyCode key) => key == Pressed; }
}

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute { public string Name = Name; }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency(string GUID, BepInDependency.DependencyFlags Flags) : Attribute { public enum DependencyFlags { HardDependency, SoftDependency } }
    public class BepInProcess(string ProcessName) : Attribute;
    public class PluginInfo(BepInPlugin Metadata) { public BepInPlugin Metadata = Metadata; }
    public class ManualLogSource { public void LogInfo(object data) => Console.WriteLine(data); }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger = new();
        protected Configuration.ConfigFile Config = new();
        public PluginInfo Info => new(GetType().GetCustomAttribute<BepInPlugin>());
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader { public static System.Collections.Generic.Dictionary<string, PluginInfo> PluginInfos = new(); }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T> { public T Value; }
    /// <summary>
    /// Bind always returns the given default, unlike BepInEx, which loads a saved value from the
    /// config file.
    /// </summary>
    public class ConfigFile { public ConfigEntry<T> Bind<T>(string section, string key, T value) => new() { Value = value }; }
}

namespace LLHandlers
{
    public enum Msg { SpectatorMsg }
    public enum OnlineMode { LOCAL, RANKED }
    public record struct Message(Msg msg, int playerNr, int index, object ob, int obSize);
}

namespace LLBML
{
    public static class StateApi { public static bool InLobby; public static void SendMessage(Message message) => Console.WriteLine($"Game received {message}"); }
    public static class NetworkApi { public static bool IsOnline; public static OnlineMode OnlineMode; public static int LocalPlayerNumber; }
}

namespace ModMenu
{
    public static class ModMenu { public static void RegisterMod(BepInEx.PluginInfo info) => Console.WriteLine($"ModMenuEx lists {info.Metadata.Name}"); }
}
