using Microsoft.UI.Xaml.Media.Imaging;

using Talnozo.Contracts.ViewModels;
using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SaleModel;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels.Abstracts;

namespace Talnozo.ViewModels;

/// <summary>
/// Commande d'un bon : pour chaque produit proposé par le shooting, une ligne par produit avec une quantité
/// par photo de l'élève (produits élève) et de sa classe (produits classe), au prix de l'offre du shooting
/// </summary>
public class OrderViewModel : ViewModelBase<Order>, IViewModel<Order>
{
    /// <summary>
    /// Both lists are assigned by CreateOrderItems in the constructor and whenever PhotoCollection
    /// changes, so they are never null after construction.
    /// </summary>
    private IList<OrderItemByProductGroupViewModel> _photoCollectionOrderItemsGroupByProduct;
    private IList<OrderItemByProductGroupViewModel> _groupOrderItemsGroupByProduct;

    public OrderViewModel(Order model) : base(model)
    {
        // Lines come from the shooting's offers via Model.OrderGroup.Shooting. If that chain is
        // not loaded, both lists are empty.
        CreateOrderItems();
    }

    #region Properties
    /// <summary>
    /// Dossier des bons à pointer du shooting (bon pas encore pointé)
    /// </summary>
    public DirectoryInfo? ToTallyDirectory { get; set; }

    public OrderState State
    {
        get => Model.State;
        set
        {
            if (SetModelProperty(Model.State, value, (m, v) => m.State = v))
            {
                OnPropertyChanged(nameof(StateString));
                OnPropertyChanged(nameof(CouponImage));
            }
        }
    }

    public string StateString => State switch
    {
        OrderState.ToFilter => "OrderGroup_ToFilter/Text".GetLocalized(),
        OrderState.ToPrint => "OrderGroup_ToPrint/Text".GetLocalized(),
        OrderState.ToCharge => "OrderGroup_ToCharge/Text".GetLocalized(),
        _ => string.Empty,
    };

    public string? Note
    {
        get => Model.Note;
        set => SetModelProperty(Model.Note, value, (m, v) => m.Note = v);
    }

    public string? Name
    {
        get => Model.Name;
        set => SetModelProperty(Model.Name, value, (m, v) => m.Name = v);
    }

    public string? CouponFileName
    {
        get => Model.CouponFileName;
        set
        {
            if (SetModelProperty(Model.CouponFileName, value, (m, v) => m.CouponFileName = v))
            {
                OnPropertyChanged(nameof(CouponImage));
            }
        }
    }

    /// <summary>
    /// L'élève ou la classe du bon ; en changer refait les lignes de la commande
    /// </summary>
    public PhotoCollection PhotoCollection
    {
        get => Model.PhotoCollection;
        set
        {
            if (SetModelProperty(Model.PhotoCollection, value, (m, v) => m.PhotoCollection = v))
            {
                // Name follows the chosen student or class. The lines are rebuilt before the list
                // properties are raised, so bindings read the new lists. Totals are refreshed
                // last, from those new lines.
                Name = value?.Name;
                CreateOrderItems();
                OnPropertyChanged(nameof(HasPhotoCollection));
                OnPropertyChanged(nameof(PhotoCollectionPhotos));
                OnPropertyChanged(nameof(GroupPhotos));
                OnPropertyChanged(nameof(PhotoCollectionOrderItemsGroupByProduct));
                OnPropertyChanged(nameof(GroupOrderItemsGroupByProduct));
                UpdateSubTotals();
            }
        }
    }

    public bool HasPhotoCollection => PhotoCollection != null;

    /// <summary>
    /// Le bon scanné : dans le dossier des bons à pointer, puis une fois pointé dans « 05. Commandes » du shooting.
    /// Lu en mémoire pour que le fichier puisse être déplacé pendant qu'il est affiché.
    /// </summary>
    public BitmapImage? CouponImage
    {
        get
        {
            var root = Model.OrderGroup?.Shooting?.RootDirectory;
            // State None means the coupon is still in the to-tally directory. Any other state
            // looks in the coupon scan directory under the shooting root. If the directory or the
            // file name is missing, there is no image.
            var directory = State == OrderState.None ? ToTallyDirectory?.FullName
                : root is null ? null : Path.Combine(root.FullName, OrderGroup.ScanCouponDirectoryName);
            if (string.IsNullOrEmpty(CouponFileName) || directory is null) return null;

            var file = new FileInfo(Path.Combine(directory, CouponFileName));
            if (!file.Exists) return null;

            var image = new BitmapImage();
            // The whole file is read into a new image on every get, so each binding refresh reads
            // the disk again.
            image.SetSource(new MemoryStream(File.ReadAllBytes(file.FullName)).AsRandomAccessStream());
            return image;
        }
    }

    /// <summary>
    /// Photos de l'élève (aucune pour un bon de classe)
    /// </summary>
    public IList<Photo> PhotoCollectionPhotos => PhotoCollection is Student student ? student.Photos : new List<Photo>();

    /// <summary>
    /// Photos de la classe de l'élève, ou de la classe du bon
    /// </summary>
    public IList<Photo> GroupPhotos => PhotoCollection switch
    {
        Student student => student.Group?.Photos ?? new List<Photo>(),
        Group group => group.Photos,
        _ => new List<Photo>(),
    };

    public IList<OrderItemByProductGroupViewModel> PhotoCollectionOrderItemsGroupByProduct => _photoCollectionOrderItemsGroupByProduct;

    public IList<OrderItemByProductGroupViewModel> GroupOrderItemsGroupByProduct => _groupOrderItemsGroupByProduct;

    public double GrandTotal => PhotoCollectionOrderItemsGroupByProduct.Concat(GroupOrderItemsGroupByProduct)
        .SelectMany(g => g.OrderItems).Sum(oi => oi.Model.Total);

    public string GrandTotalString => GrandTotal.ToString("C");
    #endregion

    /// <summary>
    /// Met à jour les sous-totaux et le total après un changement de quantité
    /// </summary>
    public void UpdateSubTotals()
    {
        foreach (var group in PhotoCollectionOrderItemsGroupByProduct.Concat(GroupOrderItemsGroupByProduct))
        {
            group.UpdateTotal();
        }
        OnPropertyChanged(nameof(GrandTotal));
        OnPropertyChanged(nameof(GrandTotalString));
    }

    /// <summary>
    /// Ne garde dans la commande que les photos commandées
    /// </summary>
    public void PrepareForSaving()
    {
        // Lines left at zero (or below) are dropped. Items that were ordered before and are now
        // set to zero leave the model's list. Kept items include ones created by CreateOrderItems,
        // which are only attached here.
        Model.OrderItems = PhotoCollectionOrderItemsGroupByProduct.Concat(GroupOrderItemsGroupByProduct)
            .SelectMany(g => g.OrderItems)
            .Where(oi => oi.Quantity > 0)
            .Select(oi => oi.Model)
            .ToList();
    }

    private void CreateOrderItems()
    {
        // Student products get one quantity per student photo. Class products get one per class
        // photo, which also applies to a student's coupon.
        _photoCollectionOrderItemsGroupByProduct = CreateOrderItems(PhotoCollectionPhotos, ProductType.Student);
        _groupOrderItemsGroupByProduct = CreateOrderItems(GroupPhotos, ProductType.Group);
    }

    /// <summary>
    /// Une ligne par produit offert de ce type, une quantité par photo : celle déjà commandée, sinon 0
    /// </summary>
    private IList<OrderItemByProductGroupViewModel> CreateOrderItems(IList<Photo> photos, ProductType type)
    {
        // Offers whose Product is null fail the type test (null never equals type), so the OrderBy
        // on Product.Order never meets a null product.
        var productOffers = (Model.OrderGroup?.Shooting?.ProductOffers ?? new List<ProductOffer>())
            .Where(po => po.Product?.Type == type)
            .OrderBy(po => po.Product.Order)
            .ToList();

        return productOffers.Select((productOffer, index) => new OrderItemByProductGroupViewModel(
                productOffer.Product,
                photos.Select(photo => new OrderItemViewModel(
                    Model.OrderItems.FirstOrDefault(oi => oi.Product == productOffer.Product && oi.Photo == photo)
                    ?? new OrderItem { Order = Model, Product = productOffer.Product, Photo = photo, Price = productOffer.Price }))
                .ToList(),
                index % 2 == 1))
            .ToList();
    }
}
