namespace Sylavex.WaterSupervision.commons;

/// <summary>
/// An entity that carries a cascade code (层叠ID), read and set through this interface.
/// </summary>
public interface ICascadedId
{
    string CascadeId { get; set; }
}
