#pragma warning disable 1591

namespace Sylavex.WaterSupervision.Settings
{
    /// <summary>
    /// Constants for configuration names.
    /// </summary>
    public static class WaterSupervisionSettings
    {
        /// <summary>
        /// Constant holding the name of the Group of the configuration.
        /// </summary>
        public const string GroupName = "WaterSupervision";
    }
}
#pragma warning restore 1591
