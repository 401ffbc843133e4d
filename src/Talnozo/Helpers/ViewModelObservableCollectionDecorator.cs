using Talnozo.Contracts.ViewModels;

namespace Talnozo.Helpers;

/// <summary>
/// Observable list of view-models over a model list: adding or removing a view-model adds or removes its
/// model in the model list
/// </summary>
public class ViewModelObservableCollectionDecorator<TModel, TViewModel> : ObservableCollectionDecorator<TViewModel>
    where TViewModel : IViewModel<TModel>
{
    private IList<TModel> _models = new List<TModel>();

    /// <summary>
    /// Decorates another model list, making its view-models with the factory (by default the view-model's
    /// constructor taking the model)
    /// </summary>
    public void ChangeCollection(IList<TModel> models, Func<TModel, TViewModel>? factory = null)
    {
        factory ??= m => (TViewModel)Activator.CreateInstance(typeof(TViewModel), m)!;
        _models = models;
        base.ChangeCollection(models.Select(factory).ToList());
    }

    protected override void SetItem(int index, TViewModel item)
    {
        _models[_models.IndexOf(this[index].Model)] = item.Model;
        base.SetItem(index, item);
    }

    protected override void InsertItem(int index, TViewModel item)
    {
        _models.Add(item.Model);
        base.InsertItem(index, item);
    }

    protected override void RemoveItem(int index)
    {
        _models.Remove(this[index].Model);
        base.RemoveItem(index);
    }

    protected override void ClearItems()
    {
        _models.Clear();
        base.ClearItems();
    }
}
