/*
 * Page that gets its view model from the shared service container when the page is constructed.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Talnozo.ViewModels;

namespace Talnozo.Views
{
    public sealed partial class PhotographerPage : Page
    {
        public PhotographerViewModel ViewModel { get; }

        public PhotographerPage()
        {
            // Set before InitializeComponent; GetService returns null if the type is unregistered.
            ViewModel = Ioc.Default.GetService<PhotographerViewModel>();
            InitializeComponent();
        }
    }
}
