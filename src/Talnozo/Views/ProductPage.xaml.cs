/*
 * Code-behind for a page that resolves its view model from the default service container and swaps
 * the detail area's template whenever the list selection changes.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

using CommunityToolkit.Mvvm.DependencyInjection;

using Talnozo.ViewModels;
using Windows.System;
using Talnozo.Services;
using Microsoft.UI.Xaml.Markup;

namespace Talnozo.Views;

public sealed partial class ProductPage : Page
{
    public ProductViewModel ViewModel { get; }
    
    public ProductPage()
    {
        ViewModel = Ioc.Default.GetService<ProductViewModel>();
        InitializeComponent();
    }

    private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The template is chosen from the view model's Selected value rather than from e, so
        // Selected must already be updated when this handler runs.
        DetailView.ContentTemplate = ViewModel.Selected == null ? NoSelectionContentTemplate : DetailsTemplate;
    }
}
