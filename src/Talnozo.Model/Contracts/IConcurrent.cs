namespace Talnozo.Model.Contracts;

/// <summary>
/// Entity protected by an optimistic concurrency token
/// </summary>
public interface IConcurrent
{
    /// <summary>
    /// Concurrency token that the store compares when the entity is saved.
    /// </summary>
    byte[]? Timestamp { get; set; }
}
