namespace DorleNex.Engines.Core.Interfaces
{
    /// <summary>
    /// Marks a class as an engine, so every engine is handled alike; no member is asked for yet.
    /// </summary>
    public interface IEngine
    {
    }
}
