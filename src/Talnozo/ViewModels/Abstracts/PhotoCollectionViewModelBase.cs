using System.Collections.Specialized;
using System.ComponentModel;

using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;

namespace Talnozo.ViewModels.Abstracts;

/// <summary>
/// Collection de photos (groupe ou élève) : son nom et ses photos sous forme de viewModels
/// </summary>
public class PhotoCollectionViewModelBase : ViewModelBase<PhotoCollection>
{
    public PhotoCollectionViewModelBase() => Photos.CollectionChanged += Photos_CollectionChanged;

    public PhotoCollectionViewModelBase(PhotoCollection model) : base(model)
    {
        Photos.CollectionChanged += Photos_CollectionChanged;
        UpdatePhotos();
    }

    public string Name
    {
        get => Model.Name;
        set => SetModelProperty(Model.Name, value, (m, v) => m.Name = v);
    }

    /// <summary>
    /// Les photos de la collection, ajoutées et retirées directement dans celles du modèle
    /// </summary>
    public ViewModelObservableCollectionDecorator<Photo, PhotoViewModel> Photos { get; } = new();

    public override string ToString() => Name;

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        if (e.PropertyName == nameof(Model))
        {
            UpdatePhotos();
            OnPropertyChanged(nameof(Name));
        }
    }

    private void UpdatePhotos()
    {
        if (Model is not null)
        {
            Photos.ChangeCollection(Model.Photos, p => new PhotoViewModel(p) { PhotoCollectionViewModel = this });
        }
    }

    /// <summary>
    /// Une photo ajoutée (choisie, organisée ou déplacée d'un autre élève) se retire de cette collection
    /// </summary>
    private void Photos_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        foreach (var photo in e.NewItems?.OfType<PhotoViewModel>() ?? Enumerable.Empty<PhotoViewModel>())
        {
            photo.PhotoCollectionViewModel = this;
        }
    }
}
