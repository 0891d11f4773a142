/*
 * Holds static database naming values for this module; changing the settable prefix or schema
 * affects the whole process.
 */
namespace Sylavex.WaterSupervision;

public static class WaterSupervisionDbProperties
{
    public const string ConnectionStringName = "WaterSupervision";

    public static string TablePrefix { get; set; } = "";

    public static string? Schema { get; set; } = "";
}
