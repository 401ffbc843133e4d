/*
 * Gets the page's view model from the default service container, then builds the page from its
 * markup.
 */
using CommunityToolkit.Mvvm.DependencyInjection;

using Microsoft.UI.Xaml.Controls;

using Talnozo.ViewModels;

namespace Talnozo.Views;

public sealed partial class SchoolPage : Page
{
    public SchoolViewModel ViewModel
    {
        get;
    }

    public SchoolPage()
    {
        // Assigned before InitializeComponent, so the view model already exists while the markup
        // loads.
        this.ViewModel = Ioc.Default.GetService<SchoolViewModel>();
        this.InitializeComponent();
    }
}
