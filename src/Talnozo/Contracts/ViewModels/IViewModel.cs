namespace Talnozo.Contracts.ViewModels;

/// <summary>
/// View-model wrapping a model
/// </summary>
public interface IViewModel<T>
{
    T Model { get; }
}
