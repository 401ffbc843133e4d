/*
 * Looks up a photo by its number within one shooting and exposes the matching student's or group's
 * photo collection for binding. SearchAsync queries students of the shooting first and falls back
 * to groups. Assigning FoundPhotoCollection raises change notifications for the derived id text,
 * thumbnail and number properties.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.EntityFrameworkCore;
using Microsoft.UI.Xaml.Media.Imaging;
using Talnozo.Core.Contracts.Services;
using Talnozo.Core.Services;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SchoolModel;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Talnozo.ViewModels;

public class OrderWithoutCouponViewModel : ObservableRecipient
{
    public Shooting Shooting { get; }



    private PhotoCollection? _foundPhotoCollection;

    public PhotoCollection? FoundPhotoCollection
    {
        get => _foundPhotoCollection;
        private set
        {
            if (SetProperty(ref _foundPhotoCollection, value))
            {
                OnPropertyChanged(nameof(FoundPhotoCollectionString));
                OnPropertyChanged(nameof(FirstPhoto));
                OnPropertyChanged(nameof(LastPhoto));
                OnPropertyChanged(nameof(FirstPhotoNumber));
                OnPropertyChanged(nameof(LastPhotoNumber));
            }
        }
    }

    /// <summary>
    /// A new BitmapImage is built on every read. A found collection needs at least one photo, since
    /// First and Last throw on an empty sequence.
    /// </summary>
    public BitmapImage? FirstPhoto => FoundPhotoCollection?.Photos.First().ThumbnailFile.FullName is string filename ?
        new BitmapImage(new Uri(filename))
        : null;
    public string? FirstPhotoNumber => FoundPhotoCollection?.Photos.First().NameWithoutExtension;

    public BitmapImage? LastPhoto => FoundPhotoCollection?.Photos.Last().ThumbnailFile.FullName is string filename ?
        new BitmapImage(new Uri(filename))
        : null;

    public string? LastPhotoNumber => FoundPhotoCollection?.Photos.Last().NameWithoutExtension;

    public string FoundPhotoCollectionString => FoundPhotoCollection?.Id.ToString() ?? "not found";

    private string? _searchString;

    public string? SearchString
    {
        get => _searchString;
        set => SetProperty(ref _searchString, value);
    }

    private IAsyncRelayCommand? _searchCommand;

    /// <summary>
    /// The command is created on first access and then reused.
    /// </summary>
    public IAsyncRelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new AsyncRelayCommand(SearchAsync));

    public OrderWithoutCouponViewModel(Shooting shooting, IDataService dataService)
    {
        Shooting = shooting;
        _dataService = dataService;
    }

    private readonly IDataService _dataService;

    public async Task SearchAsync()
    {

        // A null or empty search term clears the previous result instead of querying.
        if (string.IsNullOrEmpty(SearchString))
        {
            FoundPhotoCollection = null;
            return;
        }

        var talnozoContext = await _dataService.GetCurrentDbContextAsync();


        // Leading zeros are stripped and case is ignored on both sides. The term plus "." must be
        // a prefix of the photo name, so "42" matches "0042.jpg" (trimmed to "42.jpg") but not
        // "421.jpg".
        FoundPhotoCollection = await talnozoContext.Students.Where(s => s.Group.Shooting.Id == Shooting.Id && s.Photos.Any(p => p.Name.TrimStart('0').ToLower().StartsWith(SearchString!.TrimStart('0').ToLower() + "."))).FirstOrDefaultAsync();

        // Groups are searched only when no student in this shooting matched.
        if (FoundPhotoCollection == null)
        {
            FoundPhotoCollection = await talnozoContext.Groups.Where(g => g.Shooting.Id == Shooting.Id && g.Photos.Any(p => p.Name.TrimStart('0').ToLower().StartsWith(SearchString!.TrimStart('0').ToLower() + "."))).FirstOrDefaultAsync();
        }
    }

}
