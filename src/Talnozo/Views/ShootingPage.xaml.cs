/*
 * Resolves its view model from the default service container before the XAML is built, then hands
 * each clicked list item to that view model.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Talnozo.ViewModels;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Talnozo.Views;

public sealed partial class ShootingPage : Page
{
    public ShootingViewModel ViewModel { get; }

    public ShootingPage()
    {
        // Assigned before InitializeComponent so anything built from the XAML that reads ViewModel
        // finds it set.
        ViewModel = Ioc.Default.GetService<ShootingViewModel>()!;
        InitializeComponent();
    }

    private void ListView_ItemClick(object sender, ItemClickEventArgs e)
    {
        // An item that is not a ShootingDetailViewModel reaches OnItemClick as null.
        ViewModel.OnItemClick((e.ClickedItem as ShootingDetailViewModel)!);
    }
}
