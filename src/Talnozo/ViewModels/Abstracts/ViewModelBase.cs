using System.Runtime.CompilerServices;

using CommunityToolkit.Mvvm.ComponentModel;

using Talnozo.Model.Contracts;

namespace Talnozo.ViewModels.Abstracts;
public class ViewModelBase<T> : ObservableRecipient where T : class, IIdentified
{
    private T _model;

    public ViewModelBase() { }

    public ViewModelBase(T model) => _model = model;

    public T Model
    {
        get => _model;
        set => SetProperty(ref _model, value);
    }

    /// <summary>
    /// Sets a value on the model, raises the change and marks the list item as changed
    /// </summary>
    public bool SetModelProperty<TValue>(TValue oldValue, TValue newValue, Action<T, TValue> callback, [CallerMemberName] string? propertyName = null)
    {
        if (!SetProperty(oldValue, newValue, Model, callback, propertyName)) return false;
        if (this is ListDetailItemViewModelBase<T> item) item.HasChange = true;
        return true;
    }
}
