/*
 * Holds the constant ID, name and version used by the BepInPlugin attribute.
 */
namespace HostSpectator
{
    internal static class PluginInfos
    {
        public const string PLUGIN_NAME = "HostSpectator";
        public const string PLUGIN_ID = "fr.dramelia.plugins.llb.hostspectator";
        public const string PLUGIN_VERSION = "0.1.0";
    }
}
