/*
 * Switches the control's visual state among "Normal", "ThumbLoaded", "PointerOver" and "Faulted"
 * for a photo view model. A private flag records whether an image is loaded. It is set when a new
 * view model arrives, from whether it has a thumbnail, and by the Image element's opened and
 * failed events. Each flag change and pointer exit returns to the default state chosen from that
 * flag.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Talnozo.ViewModels;

namespace Talnozo.Views
{
    public sealed partial class PhotoControl : UserControl
    {
        public PhotoViewModel ViewModel
        {
            get => (GetValue(ViewModelProperty) as PhotoViewModel);
            set => SetValue(ViewModelProperty, value);
        }

        /// <summary>
        /// The change callback runs for each new value, whether set through the property or by
        /// binding.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty =
            DependencyProperty.Register("ViewModel", typeof(PhotoViewModel), typeof(PhotoControl), new PropertyMetadata(null, new PropertyChangedCallback(OnViewModelChanged)));

        private bool _imageIsLoaded;
        private static void OnViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not PhotoControl me)
            {
                return;
            }
            // A null new value leaves the flag and the visual state unchanged.
            if (e.NewValue is PhotoViewModel viewModel)
            {
                me._imageIsLoaded = viewModel.Thumbnail != null;
                me.SetDefaultState();
            }
        }

        public PhotoControl()
        {
            InitializeComponent();

            Image.ImageOpened += Image_ImageOpened;
            Image.ImageFailed += Image_ImageFailed;
        }

        private void Image_ImageOpened(object sender, RoutedEventArgs e)
        {
            _imageIsLoaded = true;
            SetDefaultState();
        }

        private void Image_ImageFailed(object sender, RoutedEventArgs e)
        {
            _imageIsLoaded = false;
            SetDefaultState();
            // Faulted is entered after the default state, so it replaces Normal until the next
            // state change.
            VisualStateManager.GoToState(this, "Faulted", true);
        }

        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            // Pointer-over ignores the flag; leaving restores ThumbLoaded or Normal.
            VisualStateManager.GoToState(this, "PointerOver", true);
        }

        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            SetDefaultState();
        }

        private void SetDefaultState()
        {
            if (_imageIsLoaded)
            {
                VisualStateManager.GoToState(this, "ThumbLoaded", true);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", true);
            }
        }
    }
}
