#:project ../src/HostSpectator.csproj
// Stand-in game. Args: lobby, modmenu, an OnlineMode. An input line is a frame pressing the key it names.
using System.Reflection;
using LLBML;

StateApi.InLobby = args.Contains("lobby");
foreach (var arg in args)
    if (Enum.TryParse(arg, out LLHandlers.OnlineMode mode)) (NetworkApi.IsOnline, NetworkApi.OnlineMode) = (true, mode);
if (args.Contains("modmenu")) BepInEx.Bootstrap.Chainloader.PluginInfos["no.quanofen.plugins.llb.modmenuex"] = null!;
NetworkApi.LocalPlayerNumber = 1;
var plugin = new HostSpectator.HostSpectator();
void Run(string method) => typeof(HostSpectator.HostSpectator).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);
Run("Awake");
Run("Start");
while (Console.ReadLine() is string line)
{
    Enum.TryParse(line, out UnityEngine.Input.Pressed);
    Run("Update");
}
