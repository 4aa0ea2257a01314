/*
 * A BepInEx plugin for LLBlaze.exe that binds a configurable key in Awake and registers with
 * ModMenuEx in Start when that plugin is loaded. Each frame, Update sends a spectator message for
 * the local player when the key is pressed in a lobby that is offline or in local online mode.
 */
using BepInEx;
using BepInEx.Bootstrap;
using ModMenu;
using LLBML;
using LLHandlers;

using UnityEngine;
using BepInEx.Configuration;

namespace HostSpectator
{
    [BepInPlugin(PluginInfos.PLUGIN_ID, PluginInfos.PLUGIN_NAME, PluginInfos.PLUGIN_VERSION)]
    [BepInDependency("fr.dramelia.plugins.llb.llbml", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("no.quanofen.plugins.llb.modmenuex", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInProcess("LLBlaze.exe")]
    public class HostSpectator : BaseUnityPlugin
    {
        private ConfigEntry<KeyCode> toggleSpectatorKey;

        private void Awake()
        {
            Logger.LogInfo("Hello, world!");

            // Defaults to P; Update reads Value on every frame instead of caching it.
            toggleSpectatorKey = Config.Bind("Keybinds", "ToggleSpectatorKey", KeyCode.P);
        }

        private void Start()
        {
            Logger.LogInfo("Searching ModMenuEx");

            // ModMenuEx is only a soft dependency, so registration runs only when it is loaded.
            if (Chainloader.PluginInfos.ContainsKey("no.quanofen.plugins.llb.modmenuex"))
            {
                Logger.LogInfo("Registering to ModMenuEx");

                ModMenu.ModMenu.RegisterMod(Info);
            }
        }

        void Update()
        {
            if (StateApi.InLobby && (!NetworkApi.IsOnline || NetworkApi.IsOnline && NetworkApi.OnlineMode == OnlineMode.LOCAL))
            {
                if (Input.GetKeyDown(toggleSpectatorKey.Value))
                {
                    StateApi.SendMessage(new Message(Msg.SpectatorMsg, 0, NetworkApi.LocalPlayerNumber, null, -1));
                }
            }

        }
    }
}
