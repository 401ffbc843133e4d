namespace Talnozo.Model.Contracts;

/// <summary>
/// Entity identified by an integer key
/// </summary>
public interface IIdentified
{
    /// <summary>
    /// Integer key shared by entities. Implementers may add a setter.
    /// </summary>
    int Id { get; }
}
