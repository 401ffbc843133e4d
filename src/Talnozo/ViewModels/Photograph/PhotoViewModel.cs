/*
 * Wraps one photo for display. The thumbnail is loaded lazily from its cached file, or generated
 * once through the photo service. Commands let the user remove the photo from its owning
 * collection or open it in an external application.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

using Talnozo.Core.Contracts.Services;
using Talnozo.Model.PhotoModel;
using Talnozo.ViewModels.Abstracts;

using Windows.Foundation;

using WinRT.Interop;

using Windows.Graphics;
using Windows.System;

using Microsoft.UI.Xaml.Input;

using Talnozo.Contracts.ViewModels;
using Talnozo.Core.Contexts;

namespace Talnozo.ViewModels
{
    public class PhotoViewModel : ViewModelBase<Photo>, IViewModel<Photo>
    {
        private readonly IPhotoService _photoService;

        public PhotoViewModel() : base()
        {
            _photoService = Ioc.Default.GetService<IPhotoService>();
        }

        public PhotoViewModel(Photo model) : base(model)
        {
            _photoService = Ioc.Default.GetService<IPhotoService>();
        }

        public IRelayCommand RemovePhotoCommand => _removePhotoCommand ?? (_removePhotoCommand = new RelayCommand(RemovePhoto));

        public IAsyncRelayCommand OpenPhotoCommand => _openPhotoCommand ?? (_openPhotoCommand = new AsyncRelayCommand(OpenPhoto));

        public string NameWithoutExtension => Model.NameWithoutExtension;

        public PhotoCollectionViewModelBase PhotoCollectionViewModel { get; set; }

        /// <summary>
        /// Returns null until a thumbnail is cached. When only the source file exists, generation
        /// starts and the binding is told later, so it reads this getter again.
        /// </summary>
        public BitmapImage? Thumbnail
        {
            get
            {
                if (_thumbnail is null)
                {
                    if (Model.ThumbnailFile.Exists)
                    {
                        _thumbnail = new BitmapImage(new Uri(Model.ThumbnailFile.FullName));
                    }
                    else if (Model.File.Exists)
                    {
                        GenerateThumb();
                    }
                }

                return _thumbnail;
            }

            set => SetProperty(ref _thumbnail, value);
        }
        private BitmapImage? _thumbnail;

        public override string ToString() => $"PhotoViewModel ({Model})";

        private Task? _thumbnailTask;
        private IRelayCommand? _removePhotoCommand;
        private IAsyncRelayCommand? _openPhotoCommand;

        public async void GenerateThumb()
        {
            // The task is stored so that repeated reads of Thumbnail during generation await the
            // same work instead of starting it again.
            await (_thumbnailTask ??= _photoService.UpdatePhotoFromFile(Model));
            OnPropertyChanged(nameof(Thumbnail));
        }

        private void RemovePhoto()
        {
            // Needs PhotoCollectionViewModel to have been set by the owner, since this removes the
            // view model from that collection's Photos.
            PhotoCollectionViewModel.Photos.Remove(this);
        }

        private async Task OpenPhoto()
        {
            LauncherOptions launcherOptions = new();
            nint windowHandle = WindowNative.GetWindowHandle(App.MainWindow);
            // In a desktop WinUI app, the launcher options must be tied to the main window handle
            // before the launch call can show any UI.
            InitializeWithWindow.Initialize(launcherOptions, windowHandle);

            Uri uri = new Uri(Model.FullName);
            // When no default application opens the file, the launch is retried with the
            // application picker so the user can choose one.
            if (!(await Launcher.LaunchUriAsync(uri, launcherOptions)))
            {
                launcherOptions.DisplayApplicationPicker = true;
                await Launcher.LaunchUriAsync(uri, launcherOptions);
            }
        }
    }
}
