/*
 * Backs the editing screen for one photo shooting: it loads the shooting with its groups,
 * students, photos and product offers, exposes them as view-model collections, and writes changes
 * back through the data service on save. LoadDataAsync must run before most commands, because it
 * fills the product lists and the _allPhotos working list that the photo, offer and cleanup
 * methods read. Photos are shared through GetOrCreatePhoto, keyed by file path, and
 * CleanOrphanPhoto compares the _allPhotos snapshot with what the groups still reference. The same
 * ProductOffers collection feeds the two filtered offer views, the preset offers and coupon
 * generation. Archiving, scan-folder creation and coupon output are handed to their services.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.UI;
using Microsoft.EntityFrameworkCore;
using Microsoft.UI.Xaml.Controls;
using Talnozo.Contracts.Services;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Core.Services;
using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SaleModel;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels.Abstracts;
using Talnozo.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.System;

namespace Talnozo.ViewModels;

public class ShootingDetailViewModel : DetailViewModelBase<Shooting>
{
  #region Fields
  IAsyncRelayCommand? _archiveCommand;
  IAsyncRelayCommand<WebView2>? _generateCouponCommand;
  IAsyncRelayCommand<WebView2>? _previewCouponCommand;
  IRelayCommand? _updateAllThumbnailCommand;
  IRelayCommand? _createScanDirectoryCommand;
  readonly IDialogService _dialogService;
  readonly ICouponService _couponService;
  /// <summary>
  /// Split from the ordered product list at load time, so each offer can be shown only the products
  /// of its own type.
  /// </summary>
  IList<Product>? _allGroupProducts;
  /// <summary>
  /// Working list of every Photo in the shooting; it starts as a copy of Model.AllPhotos and is
  /// rebuilt from the groups before cleanup.
  /// </summary>
  IList<Photo>? _allPhotos;
  IList<Product>? _allStudentProducts;
  int _panelIndex;
  GroupViewModel? _selectedGroup;
  #endregion
  #region Services
  readonly IArchiveService _archiveService;
  IAsyncRelayCommand? _openRootDirectoryCommand;

  IAsyncRelayCommand? _selectRootDirectoryCommand;
  #endregion

  #region Commands
  public IAsyncRelayCommand ArchiveCommand => _archiveCommand ??= new AsyncRelayCommand(Archive);

  public IAsyncRelayCommand<WebView2> GenerateCouponCommand => _generateCouponCommand ??= new AsyncRelayCommand<WebView2>(GenerateCoupons);

  public IAsyncRelayCommand<WebView2> PreviewCouponCommand => _previewCouponCommand ??= new AsyncRelayCommand<WebView2>(PreviewCoupons);
  public IRelayCommand UpdateAllThumbnailCommand => _updateAllThumbnailCommand ??= new RelayCommand(UpdateAllThumbnail);

  /// <summary>
  /// Créé le dossier de scan associé à cette session
  /// </summary>
  public IRelayCommand CreateScanDirectoryCommand => _createScanDirectoryCommand ??= new RelayCommand(CreateScanDirectory);
  #endregion
  #region Collections
  public ObservableCollection<Photographer> AllPhotographers { get; } = new();

  public ObservableCollection<School> AllSchools { get; } = new();

  /// <summary>
  /// Toutes les groupes avec leurs photos sous forme de viewModels
  /// </summary>
  public ViewModelObservableCollectionDecorator<Group, GroupViewModel> Groups { get; } = new();
  public ObservableCollectionDecorator<Photographer> Photographers { get; } = new();

  public ObservableCollection<Offer> PresetOffers { get; set; } = new();

  public ViewModelObservableCollectionDecorator<ProductOffer, ProductOfferViewModel> ProductOffers { get; } = new();
  #endregion

  #region Constructor
  /// <summary>
  /// The constructor gives Model an empty Shooting and builds the filtered offer views, so bindings
  /// have something to read before LoadDataAsync replaces Model.
  /// </summary>
  public ShootingDetailViewModel(IDataService dataService, IDialogService dialogService, INavigationService navigationService, ICouponService couponService, IArchiveService archiveService) : base(dataService, navigationService)
  {
    _dialogService = dialogService;
    _couponService = couponService;
    _archiveService = archiveService;
    Model = new Shooting();

    ConfigureAdvancedCollectionView();
  }
  #endregion
  #region Properties
  /// <summary>
  /// Indique si le shooting est archivé
  /// </summary>
  public bool IsArchived => _archiveService.FastArchivageCheck(Model);

  public bool IsNotArchived => !IsArchived;
  public int PanelIndex
  {
    get => _panelIndex;
    set => SetProperty(ref _panelIndex, value);
  }

  /// <summary>
  /// Group photos come first, then every student's photos. The same Photo can appear under several
  /// view models, which is why UpdateAllPhotosFromGroup removes duplicates by model.
  /// </summary>
  public List<PhotoViewModel> AllPhotoFromGroups => Groups.SelectMany(g => g.Photos).Concat(Groups.SelectMany(g => g.Students.SelectMany(s => s.Photos))).ToList();

  public DirectoryInfo? RootDirectory
  {
    get => Model.RootDirectory;
    set => SetModelProperty(Model.RootDirectory,
     value,
     (m, v) => m.RootDirectory = v);
  }
  public School? School
  {
    get => Model.School;
    set => SetModelProperty(Model.School,
    value,
    (m, v) => m.School = v);
  }

  public GroupViewModel? SelectedGroup
  {
    get => _selectedGroup;
    set => SetProperty(ref _selectedGroup, value);
  }
  /// <summary>
  /// The getter wraps the stored DateTime in a DateTimeOffset. The setter turns null into the
  /// current time and keeps only the date part, so picking a date at 14:30 stores that day at
  /// midnight.
  /// </summary>
  public DateTimeOffset? ShootingDate
  {
    get => new(Model.ShootingDate);
    set
    {
      DateTimeOffset val = value ?? DateTime.Now;
      SetModelProperty(Model.ShootingDate,
       val,
       (m, v) => m.ShootingDate = v.Date);
    }
  }
  #endregion

  #region Load/Save
  /// <summary>
  /// Reference data (photographers, schools sorted by city then name, products sorted by Order,
  /// preset offers) is reloaded on every call, before the shooting itself.
  /// </summary>
  protected override async Task LoadDataAsync(int id, TalnozoContext context)
  {
    var allPhotographers = await context.Photographers.ToListAsync();
    AllPhotographers.Replace(allPhotographers);

    var allSchools = await context.Schools.Include(s => s.Type).OrderBy(s => s.City).ThenBy(s => s.Name).ToListAsync();
    AllSchools.Replace(allSchools);

    var allProducts = await context.Products.OrderBy(p => p.Order).ToListAsync();
    _allStudentProducts = allProducts.Where(p => p.Type == ProductType.Student).ToList();
    _allGroupProducts = allProducts.Where(p => p.Type == ProductType.Group).ToList();

    var allPresetOffers = await context.Offers.Include(o => o.ProductOffers).ToListAsync();
    PresetOffers.Replace(allPresetOffers);

    // A positive id loads the existing shooting with all its navigation data in one split query;
    // any other id creates a new shooting and adds it to the context, so the next save inserts it.
    if (id > 0)
    {
      Model = (await context.Shootings
        .Include(s => s.Photographers)
        .Include(s => s.School)
        .Include(s => s.AllPhotos)
        .Include(s => s.Groups)
          .ThenInclude(g => g.Photos)
        .Include(s => s.Groups)
          .ThenInclude(g => g.Students)
            .ThenInclude(s => s.Photos)
        .Include(s => s.ProductOffers)
          .ThenInclude(po => po.Product)
        .AsSplitQuery()
        .FirstOrDefaultAsync(s => s.Id == id))!;
      // Offers are sorted by their product's Order so that the decorated collection starts in
      // display order.
      Model.ProductOffers = Model.ProductOffers.OrderBy(po => po.Product.Order).ToList();
    }
    else
    {
      Model = new Shooting();
      context.Add(Model);
    }

    Photographers.ChangeCollection(Model.Photographers);
    Groups.ChangeCollection(Model.Groups);
    ProductOffers.ChangeCollection(Model.ProductOffers, ProductOfferViewModelFactory);

    // The snapshot taken here is the list CleanOrphanPhoto later compares against, to find photos
    // that have left every group.
    _allPhotos = Model.AllPhotos.ToList();

    SelectedGroup = Groups.FirstOrDefault();
    if (SelectedGroup is not null)
    {
      SelectedGroup.SelectedStudent = SelectedGroup.Students.FirstOrDefault();
    }
    // An empty property name tells listeners that every property may have changed, which refreshes
    // computed ones such as IsArchived and the date wrappers.
    OnPropertyChanged(string.Empty);
  }

  /// <summary>
  /// Saving is refused while no school is chosen. Orphan photos and offers without a product are
  /// queued for removal before the base save, so those deletions go out in the same save.
  /// </summary>
  protected override async Task SaveAsync()
  {
    if (School is null)
    {
      await _dialogService.InformAsync("Shell_Shooting/Content", "Shooting_Save_SchoolMissing", true);
      return;
    }

    CleanOrphanPhoto();
    CleanNoProductOffers();

    await base.SaveAsync();
  }
  #endregion
  #region Organize Photo
  /// <summary>
  /// Builds a "#n" name, starting at count + 1 and counting up until the name is unused. For
  /// example, with existing names "#1" and "#3", the count is 2, so "#3" is tried, is taken, and
  /// "#4" is returned.
  /// </summary>
  private static string CreatePhotoCollectionUniqueName(IEnumerable<PhotoCollectionViewModelBase> list)
  {
    const string pattern = "#{0}";

    var existingNames = list.Select(g => g.Name).ToList();
    var inc = list.Count() + 1;
    string name;
    do
    {
      name = string.Format(pattern, inc);
      inc++;
    } while (existingNames.Contains(name));
    return name;
  }
  /// <summary>
  /// Any photo that was in _allPhotos but is no longer referenced by a group or a student loses its
  /// thumbnail file and is removed through the data service. Errors while deleting the file are
  /// ignored, so a locked file does not stop the removal.
  /// </summary>
  private void CleanOrphanPhoto()
  {
    var oldPhotoList = _allPhotos.ToList();

    UpdateAllPhotosFromGroup();

    var newPhotoList = _allPhotos.ToList();

    oldPhotoList
      .Where(p1 => !newPhotoList.Contains(p1))
      .ToList()
      .ForEach(p =>
      {
        if (p.ThumbnailFile.Exists)
        {
          try
          {
            p.ThumbnailFile.Delete();
          }
          catch { }
        }
        _dataService.RemoveItem(p);
      });
  }
  /// <summary>
  /// Works on a copied list so that the offers can be removed from ProductOffers while the loop
  /// runs.
  /// </summary>
  private void CleanNoProductOffers()
  {
    var productOfferWithNoProduct = ProductOffers.Where(po => po.Product is null).ToList();
    foreach (var po in productOfferWithNoProduct)
    {
      ProductOffers.Remove(po);
      _dataService.RemoveItem(po.Model);
    }
  }
  /// <summary>
  /// Factory permettant de sugerer les bons produits à l'utilsateur selon le type de l'offre
  /// il n'y a pas de produits partagés entre les groupes et les élèves
  /// </summary>
  /// <param name="productOffer"></param>
  /// <returns></returns>
  private ProductOfferViewModel ProductOfferViewModelFactory(ProductOffer productOffer)
  {
    // An offer whose product is missing or not a group product gets the student product list. Both
    // lists are only filled by LoadDataAsync.
    var products = productOffer.Product?.Type == ProductType.Group ? _allGroupProducts : _allStudentProducts;
    return new ProductOfferViewModel(productOffer, products!);
  }

  /// <summary>
  /// Clears and refills the working list with the distinct Photo models now reachable from the
  /// groups and students.
  /// </summary>
  private void UpdateAllPhotosFromGroup()
  {
    _allPhotos!.Clear();
    AllPhotoFromGroups.ForEach(p =>
    {
      if (!_allPhotos.Contains(p.Model))
      {
        _allPhotos.Add(p.Model);
      }
    });
  }

  /// <summary>
  /// Recherche le photo en s'assurant qu'il n'existe pas déjà dans la collection des photos incluant les photos de groupes,
  /// si c'est le cas elle est récupérée, sinon elle est créée puis ajoutée à la collection
  /// </summary>
  /// <param name="file"> le fichier associé à la photo</param>
  /// <param name="thumbnailSize"> La taille de la miniature</param>
  /// <param name="thumbnailRotationMode"></param>
  /// <returns>La Photo</returns>
  private Photo GetOrCreatePhoto(FileInfo file, PhotoSize thumbnailSize, PhotoRotationMode thumbnailRotationMode)
  {
    // Photos are matched by full file path, so picking a file already used elsewhere in the
    // shooting reuses its Photo, along with that Photo's own thumbnail size and rotation. The
    // arguments only apply when a new Photo is created.
    var currentPhoto = _allPhotos.FirstOrDefault(p => p.FullName == file.FullName) ?? new Photo(file, Model) { ThumbnailTargetSize = thumbnailSize, ThumbnailRotationMode = thumbnailRotationMode };
    if (!_allPhotos.Contains(currentPhoto))
    {
      _allPhotos.Add(currentPhoto);
    }

    return currentPhoto;
  }
  #endregion
  #region File Managing
  public IAsyncRelayCommand OpenRootDirectoryCommand => _openRootDirectoryCommand ??= new AsyncRelayCommand(OpenRootDirectory);

  public IAsyncRelayCommand SelectRootDirectoryCommand => _selectRootDirectoryCommand ??= new AsyncRelayCommand(SelectRootDirectory);

  private async Task OpenRootDirectory()
  {
    if (RootDirectory is not null)
    {
      // The folder path is turned into a URI and handed to the system launcher; the launch result
      // is discarded.
      _ = await Launcher.LaunchUriAsync(new Uri(RootDirectory.FullName));
    }
  }

  private async Task SelectRootDirectory()
  {
    RootDirectory = await _dialogService.OpenDirectoryDialogAsync();
  }

  /// <summary>
  /// Thumbnails are generated only for photos whose thumbnail file is missing. UpdateAllThumbnail
  /// below regenerates every thumbnail.
  /// </summary>
  private void CheckAllThumbnail()
  {
    CleanOrphanPhoto();
    foreach (var p in AllPhotoFromGroups)
    {
      if (!p.Model.ThumbnailFile.Exists)
      {
        p.GenerateThumb();
      }
    }
  }

  private void UpdateAllThumbnail()
  {
    CleanOrphanPhoto();
    foreach (var p in AllPhotoFromGroups)
    {
      p.GenerateThumb();
    }
  }
  #endregion
  #region Coupons

  /// <summary>
  /// Each group gets an extra Student entry in front of its real students, named after the group
  /// plus " groups" and linked to the group model, so the coupon list holds one group entry
  /// followed by that group's students. These extra entries are never added to the group itself.
  /// </summary>
  List<Student> PrepareGlobalCouponData()
  {
    var students = Groups
   .SelectMany(g =>
   {
     var group = new Student { Group = g.Model, Name = g.Name + " groups" };
     return g.Students.ToList().Prepend(new StudentViewModel(group));
   }, (g, s) => s.Model).ToList();

    // Thumbnails are checked after the list is built and before the coupon service uses them. This
    // step also runs orphan cleanup.
    CheckAllThumbnail();
    return students;
  }

  private async Task<bool> CheckLimitDate()
  {
    // Asks for confirmation when the offer limit date is less than seven whole days away,
    // including dates in the past. For example, a limit date five days from today gives 5 < 7, so
    // the question is shown, and answering No stops generation.
    if ((Model.OfferLimitDate - DateTime.Today).Days < 7)
    {
      if (await _dialogService.AskYesNoAsync("Shooting", "Limit_Date_Is_Less_1_week", true) == DialogServiceResponse.No)
      {
        return false;
      }
    }

    return true;
  }

  async Task GenerateCoupons(WebView2 webView)
  {
    if (!await CheckLimitDate())
    {
      return;
    }

    var students = PrepareGlobalCouponData();

    await _couponService.GeneratePdf(webView, students);
  }

  async Task PreviewCoupons(WebView2 webview)
  {
    if (!await CheckLimitDate())
    {
      return;
    }

    var students = PrepareGlobalCouponData();

    await _couponService.Preview(webview, students);
  }


  #endregion

  #region Archivage
  async Task Archive()
  {

    // Archiving stops and the state value is shown to the user unless the archive service reports
    // its configured path as valid.
    if (_archiveService.State != ArchiveService.ConfigPathStateOk)
    {
      await _dialogService.InformAsync("Shooting_Archive", _archiveService.State!, true);

      return;
    }

    var destinationDirectory = _archiveService.GetShootingArchiveDirectory(Model);
    var message = "Shooting_Archive_Confirm".GetLocalized();
    // The confirmation text is the localized message followed by the target folder on a new line.
    message = $"{message}{Environment.NewLine}{destinationDirectory.FullName}";

    var response = await _dialogService.AskYesNoAsync("Shooting_Archive", message, true);

    // Si l'utilisateur annule, on continue de préparer la session
    if (response != DialogServiceResponse.Yes)
    {
      return;
    }

    // Deplace tous les fichiers du shooting qui sont dans le dossier de scan
    // vers le dossier d'archivage

    try
    {
      // Si l'utilisateur souhaite continue alors on déplace les fichiers
      await _archiveService.ArchiveShooting(Model);
    }

    catch (ArchiveServiceCopiesFailedException ex)
    {
      // When some copies fail, the user is asked whether to open the log file named by the
      // exception.
      var retour = await _dialogService.AskYesNoAsync("Shooting_Archive", ex.Message, true);
      if (retour == DialogServiceResponse.Yes)
      {
        // Launch URL File Log
        var file = await Windows.Storage.StorageFile.GetFileFromPathAsync(ex.LogFile.FullName);
        await Launcher.LaunchFileAsync(file);
      }
    }

    catch (Exception ex)
    {
      await _dialogService.InformAsync("Shooting_Archive", ex.Message, true);
    }
  }

  /// <summary>
  /// Créé le dossier de scan associé à cette session
  /// </summary>
  void CreateScanDirectory()
  {
    // The scan service is resolved from the IoC container when the command runs. The command does
    // nothing if that service is not registered or if its scan root folder is missing.
    var service = Ioc.Default.GetService<IScannedCouponService>();
    if (service is null || service.ScanDirectory is null || !service.ScanDirectory.Exists)
    {
      return;
    }

    var scanDirectory = service.GetShootingToTallyDirectory(Model);
    // Creating a folder that already exists has no effect, so running the command again is
    // harmless.
    scanDirectory.Create();
  }
  #endregion
  #region Group
  public IRelayCommand AddGroupCommand => _addGroupCommand ??= new RelayCommand(AddGroup);

  public IRelayCommand<GroupViewModel> EditGroupCommand => _editGroupCommand ??= new RelayCommand<GroupViewModel>(EditGroup);

  public IRelayCommand RemoveGroupCommand => _removeGroupCommand ??= new RelayCommand(RemoveGroup);

  public IAsyncRelayCommand<GroupViewModel> SelectGroupImageCommand => _selectGroupImageCommand ??= new AsyncRelayCommand<GroupViewModel>(SelectGroupImage);

  IRelayCommand? _addGroupCommand;

  IRelayCommand<GroupViewModel>? _editGroupCommand;

  IRelayCommand? _removeGroupCommand;
  IAsyncRelayCommand<GroupViewModel>? _selectGroupImageCommand;
  /// <summary>
  /// The new group gets a unique "#n" name and becomes the selected group. OrganizePhoto relies on
  /// that, since AddStudent works on the selected group.
  /// </summary>
  private void AddGroup()
  {
    var groupName = CreatePhotoCollectionUniqueName(Groups);

    var groupViewModel = new GroupViewModel(new Group { Name = groupName });
    Groups.Add(groupViewModel);
    SelectedGroup = groupViewModel;
  }
  private void EditGroup(GroupViewModel? group)
  {
    SelectedGroup = group;
    // Besides selecting the group, this raises a change for PanelIndex with the value 2.
    PanelIndex = 2;
  }

  private void RemoveGroup()
  {
    if (SelectedGroup is null)
    {
      return;
    }
    var group = SelectedGroup;
    // The model is removed through the data service as well as from the collection, so the
    // deletion is included in the next save.
    _dataService.RemoveItem(group.Model);
    Groups.Remove(group);
  }

  private async Task SelectGroupImage(GroupViewModel? group)
  {
    if (group is null)
    {
      return;
    }

    // The file dialog opens in the shooting's root folder, which may be null.
    var files = await _dialogService.OpenFilesDialogAsync(RootDirectory);

    foreach (var file in files)
    {
      var photo = GetOrCreatePhoto(file, GroupViewModel.PhotoSize, GroupViewModel.RotationMode);
      group.Photos.Add(new PhotoViewModel(photo) { PhotoCollectionViewModel = SelectedGroup });
    }
  }
  #endregion
  #region Organize
  public IAsyncRelayCommand OrganizePhotoCommand => _organizePhotoCommand ??= new AsyncRelayCommand(OrganizePhoto);

  IAsyncRelayCommand? _organizePhotoCommand;
  private async Task OrganizePhoto()
  {
    var control = new OrganizePhotoControl()
    {
      Shooting = Model
    };
    // A null result means the dialog gave back no view model, and nothing changes.
    var vm = await _dialogService.ContentDialogAsync<OrganizePhotoControl, OrganizePhotoViewModel>("Shooting_Organize", control, c => c.ViewModel, true);

    if (vm is null)
    {
      return;
    }

    foreach (var organizeGroup in vm.Groups)
    {
      // Each organized group becomes a new group, which is then fetched as the last item of Groups
      // and renamed.
      AddGroup();
      var newGroup = Groups.Last();
      if (organizeGroup is not null)
      {
        newGroup.Name = organizeGroup.Name;
      }

      // on rajoutes les photos au groupe qui ne sont pas associées à des élèves
      organizeGroup.GroupPhotos.ToList().ForEach(p =>
      {
        newGroup.Photos.Add(new PhotoViewModel(p) { PhotoCollectionViewModel = newGroup });
      });

      SelectedGroup = newGroup;
      var photos = organizeGroup.StudentGroups
      .SelectMany(sg => sg)
      .ToList();

      // Student photos are cut into pages of NbPhotoPerStudent, one student per page. For example,
      // 10 photos with 4 per student give ceil(2.5) = 3 students: offsets 0, 4 and 8 with lengths
      // 4, 4 and 2.
      var nbPage = (int)Math.Ceiling((double)photos.Count / vm.NbPhotoPerStudent);

      for (var n = 0; n < nbPage; n++)
      {
        var offset = vm.NbPhotoPerStudent * n;
        var length = Math.Min(photos.Count - offset, vm.NbPhotoPerStudent);

        var photosInPage = photos.GetRange(offset, length);

        // AddStudent adds to SelectedGroup, which was set to the new group just above, so the new
        // student lands in this group and is read back as its last student.
        AddStudent();

        var student = newGroup.Students.Last();
        photosInPage.ForEach(
        p =>
        {
          student.Photos.Add(new PhotoViewModel(p) { PhotoCollectionViewModel = student });
        });
      }
    }
  }
  #endregion
  #region Offer
  public AdvancedCollectionView GroupProductOffers { get; set; } = null!;

  public DateTimeOffset? OfferLimitDate
  {
    get => new(Model.OfferLimitDate);
    set
    {
      DateTimeOffset val = value ?? DateTime.Now;
      SetModelProperty(Model.OfferLimitDate,
       val,
       (m, v) => m.OfferLimitDate = v.Date);
    }
  }

  public string? OfferLimitDateMessage
  {
    get => Model.OfferLimitDateMessage;
    set => SetModelProperty(Model.OfferLimitDateMessage,
       value,
       (m, v) => m.OfferLimitDateMessage = v);
  }

  public Offer? SelectedPresetOffer
  {
    get => _selectedPresetOffer;
    set
    {
      // The preset is applied only when the selection actually changes, so choosing the same
      // preset again does nothing.
      if (SetProperty(ref _selectedPresetOffer, value))
      {
        ApplyPresetOffer();
      }
    }
  }

  public string SelectedOfferName { get; set; } = null!;

  public AdvancedCollectionView StudentProductOffers { get; set; } = null!;

  public IRelayCommand AddGroupProductOfferCommand => _addGroupProductOfferCommand ??= new RelayCommand(AddGroupProductOffer);

  public IRelayCommand AddStudentProductOfferCommand => _addStudentProductOfferCommand ??= new RelayCommand(AddStudentProductOffer);

  public IRelayCommand DeletePresetOfferCommand => _deletePresetOfferCommand ??= new RelayCommand(DeletePresetOffer);

  public IAsyncRelayCommand AddPresetOfferCommand => _addPresetOfferCommand ??= new AsyncRelayCommand(AddPresetOffer);

  public IRelayCommand RemoveGroupProductOfferCommand => _removeGroupProductOfferCommand ??= new RelayCommand(RemoveGroupProductOffer);

  public IRelayCommand RemoveStudentProductOfferCommand => _removeStudentProductOfferCommand ??= new RelayCommand(RemoveStudentProductOffer);

  public IAsyncRelayCommand SavePresetOfferCommand => _savePresetOfferCommand ??= new AsyncRelayCommand(SavePresetOfferAsync);

  IRelayCommand? _addGroupProductOfferCommand;

  IRelayCommand? _addStudentProductOfferCommand;

  IRelayCommand? _deletePresetOfferCommand;

  IRelayCommand? _removeGroupProductOfferCommand;

  IRelayCommand? _removeStudentProductOfferCommand;

  IAsyncRelayCommand? _savePresetOfferCommand;

  IAsyncRelayCommand? _addPresetOfferCommand;

  Offer? _selectedPresetOffer;
  /// <summary>
  /// Both views watch the same ProductOffers collection live. An offer with no product fails the
  /// group filter but passes the student filter, so it shows in the student list. Both views are
  /// sorted by ProductOrder with the same comparer.
  /// </summary>
  private void ConfigureAdvancedCollectionView()
  {
    GroupProductOffers = new AdvancedCollectionView(ProductOffers, true)
    {
      Filter = element => (element as ProductOfferViewModel)!.Product?.Type == ProductType.Group
    };

    StudentProductOffers = new AdvancedCollectionView(ProductOffers, true)
    {
      Filter = element =>
      {
        var pvm = element as ProductOfferViewModel;
        var product = pvm?.Product;
        return product is null || product.Type != ProductType.Group;
      }
    };

    var sd = new SortDescription(nameof(ProductOfferViewModel.ProductOrder), SortDirection.Ascending, new IntComparerWithZeroJoker());
    GroupProductOffers.SortDescriptions.Add(sd);
    StudentProductOffers.SortDescriptions.Add(sd);
  }

  /// <summary>
  /// A preset that is null or has no offers is ignored, and in that case even its message is not
  /// copied. Otherwise new ProductOffer instances are built from the preset's price and product, so
  /// the shooting never shares offer entities with the preset.
  /// </summary>
  private void ApplyPresetOffer()
  {
    if (_selectedPresetOffer is null || !_selectedPresetOffer.ProductOffers.Any())
    {
      return;
    }

    OfferLimitDateMessage = _selectedPresetOffer.Message;
    ProductOffers.Clear();
    _selectedPresetOffer.ProductOffers.ToList().ForEach(po =>
    {
      var newPo = new ProductOffer
      {
        Price = po.Price,
        Product = po.Product
      };
      ProductOffers.Add(ProductOfferViewModelFactory(newPo));
    });
  }

  private async Task AddPresetOffer()
  {
    var tb = new TextBox();
    // A null name means the text dialog returned nothing, and no preset is created.
    var name = await _dialogService.ContentDialogAsync("Nom de la prédéfinition", tb, t => t.Text, false);
    if (name is null)
    {
      return;
    }

    var offer = new Offer { Name = name };
    PresetOffers.Add(offer);
    _dataService.AddItem(offer);
    // Selecting the new, empty preset calls ApplyPresetOffer, which returns early because the
    // preset has no offers, so the current offers stay in place.
    SelectedPresetOffer = offer;
  }

  private void AddGroupProductOffer()
  {
    // There must be at least one group product, because First throws on an empty list. The new
    // offer starts with the first product, in Order, at its suggested price.
    var po = new ProductOffer
    {
      Product = _allGroupProducts!.First(),
      Price = _allGroupProducts!.First().SuggestedPrice
    };
    var pvm = ProductOfferViewModelFactory(po);
    ProductOffers.Add(pvm);
  }

  private void AddStudentProductOffer()
  {
    // Works like the group version but uses the first student product, so at least one student
    // product must exist.
    var po = new ProductOffer
    {
      Product = _allStudentProducts!.First(),
      Price = _allStudentProducts!.First().SuggestedPrice
    };
    var pvm = ProductOfferViewModelFactory(po);
    ProductOffers.Add(pvm);
  }

  private void DeletePresetOffer()
  {
    if (SelectedPresetOffer is null)
    {
      return;
    }
    _dataService.RemoveItem(SelectedPresetOffer);
    PresetOffers.Remove(SelectedPresetOffer);
  }

  private void RemoveGroupProductOffer()
  {
    // Removes the item that is current in the group-filtered view. RemoveProductOffer ignores null
    // and any item that is not an offer view model.
    RemoveProductOffer(GroupProductOffers.CurrentItem);
  }

  private void RemoveProductOffer(object? item)
  {
    if (item is null)
    {
      return;
    }
    if (item is not ProductOfferViewModel pvm)
    {
      return;
    }
    _dataService.RemoveItem(pvm.Model);
    ProductOffers.Remove(pvm);
  }

  private void RemoveStudentProductOffer()
  {
    RemoveProductOffer(StudentProductOffers.CurrentItem);
  }

  private async Task SavePresetOfferAsync()
  {
    if (SelectedPresetOffer is null)
    {
      return;
    }

    var ret = await _dialogService.AskYesNoAsync("Shooting_Panel_Offer/Header", "Save_Predef_Confirm", true);
    if (ret != DialogServiceResponse.Yes)
    {
      return;
    }

    // The preset's message and offers are replaced by the shooting's current ones. The old preset
    // offers are removed through a copied list, because the collection changes during the loop.
    SelectedPresetOffer.Message = OfferLimitDateMessage;

    SelectedPresetOffer.ProductOffers.ToList().ForEach(po =>
    {
      _dataService.RemoveItem(po);
      SelectedPresetOffer.ProductOffers.Remove(po);
    });

    foreach (var po in ProductOffers)
    {
      // Copies are added, so the preset and the shooting do not share ProductOffer instances.
      var offer = new ProductOffer
      {
        Price = po.Price,
        Product = po.Product
      };
      SelectedPresetOffer.ProductOffers.Add(offer);
    }
  }
  #endregion
  #region Students
  public IRelayCommand AddStudentCommand => _addStudentCommand ??= new RelayCommand(AddStudent);

  public IRelayCommand RemoveStudentCommand => _removeStudentCommand ??= new RelayCommand(RemoveStudent);

  public IAsyncRelayCommand<StudentViewModel> SelectStudentImageCommand => _selectStudentImageCommand ??= new AsyncRelayCommand<StudentViewModel>(SelectStudentImage);
  public IAsyncRelayCommand<StudentViewModel> GenerateStudentCouponCommand => _generateStudentCouponCommand ??= new AsyncRelayCommand<StudentViewModel>(GenerateStudentCoupon);
  public IAsyncRelayCommand ReOrganizeStudentCommand => _reOrganizeStudentCommand ??= new AsyncRelayCommand(ReOrganizeStudent);

  IRelayCommand? _addStudentCommand;

  IRelayCommand? _removeStudentCommand;

  IAsyncRelayCommand<StudentViewModel>? _selectStudentImageCommand;

  IAsyncRelayCommand<StudentViewModel>? _generateStudentCouponCommand;
  IAsyncRelayCommand? _reOrganizeStudentCommand;

  /// <summary>
  /// Does nothing when no group is selected. Otherwise it adds a uniquely named student and selects
  /// it, which ReOrganizeStudent relies on to fill the right student.
  /// </summary>
  private void AddStudent()
  {
    if (SelectedGroup is null)
    {
      return;
    }

    var studentName = CreatePhotoCollectionUniqueName(SelectedGroup.Students);

    var studentViewModel = new StudentViewModel(new Student { Name = studentName });
    SelectedGroup.Students.Add(studentViewModel);
    SelectedGroup.SelectedStudent = studentViewModel;
  }

  private void RemoveStudent()
  {
    // Acts on the selected student of the selected group, which is why ReOrganizeStudent selects
    // each student before calling this method.
    if (SelectedGroup is null || SelectedGroup.SelectedStudent is null)
    {
      return;
    }
    var student = SelectedGroup.SelectedStudent!;
    _dataService.RemoveItem(student.Model);
    SelectedGroup.Students.Remove(student);
  }

  private async Task SelectStudentImage(StudentViewModel? studentViewModel)
  {
    if (SelectedGroup is null || studentViewModel is null)
    {
      return;
    }

    var files = await _dialogService.OpenFilesDialogAsync(RootDirectory);

    foreach (var file in files)
    {
      var photo = GetOrCreatePhoto(file, StudentViewModel.PhotoSize, StudentViewModel.RotationMode);
      studentViewModel.Photos.Add(new PhotoViewModel(photo) { PhotoCollectionViewModel = SelectedGroup.SelectedStudent });
    }
  }
  private async Task ReOrganizeStudent()
  {
    if (SelectedGroup is null)
    {
      return;
    }

    //Retirer les étudiants du groupe
    //Retirer les photos associées
    //Ajouter les nouvelles photos
    //Regrouper par paquet en fonction de vm.NbPhotoPerStudent;

    var control = new OrganizeStudentPhotoControl()
    {
      Shooting = Model,
      Group = SelectedGroup.Model
    };

    var vm = await _dialogService.ContentDialogAsync<OrganizeStudentPhotoControl, OrganizeStudentPhotoViewModel>("Organize Photo", control, c => c.ViewModel, false);
    if (vm is null)
    {
      return;
    }

    var nbPhotoPerStudent = vm.NbPhotoPerStudent;
    // New files go through GetOrCreatePhoto, so files already in the shooting reuse their Photo.
    // New ones get the student thumbnail size with no rotation.
    var newPhotos = vm.NewFiles.Select(f => new PhotoViewModel(GetOrCreatePhoto(f, StudentViewModel.PhotoSize, PhotoRotationMode.NoTransform))).ToList();

    // tous les étudiants déjà existant et leurs photos
    var studentPhotos = SelectedGroup.Students.SelectMany(s => s.Photos).Concat(newPhotos).OrderBy(pvm => pvm.Model.Name).ToList();

    //Effacer les étudiants du groupe
    SelectedGroup.Students.ToList().ForEach(s =>
    {
      // Every current student is selected and then removed, which also removes its model through
      // the data service. Their photo view models stay in studentPhotos and are moved to the new
      // students.
      SelectedGroup.SelectedStudent = s;
      RemoveStudent();
    });

    var cursor = 0;
    // Each pass creates one student holding up to nbPhotoPerStudent photos. For example, 7 photos
    // with 3 per student give students of 3, 3 and 1 photos, at cursors 0, 3 and 6.
    while (cursor < studentPhotos.Count())
    {
      var length = Math.Min(nbPhotoPerStudent, studentPhotos.Count - cursor);

      var studentPage = studentPhotos.GetRange(cursor, length);
      AddStudent();

      studentPage.ForEach(p =>
      {
        SelectedGroup.SelectedStudent!.Photos.Add(p);
      });

      cursor += nbPhotoPerStudent;
    }
  }

  /// <summary>
  /// Permets de générer le coupon d'un élève
  /// </summary>
  /// <param name="student"></param>
  /// <returns></returns>
  public async Task GenerateStudentCoupon(StudentViewModel student)
  {
    // A single student is wrapped in a list and sent to the coupon service's overload that takes
    // no web view.
    var studentList = new List<Student> { student.Model };
    await _couponService.GeneratePdf(studentList);
  }
  #endregion
}
