/*
 * Holds the view model supplied by the caller and runs its search command when Enter is pressed in
 * a text box.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Talnozo.ViewModels;
using System;
using System.Runtime.CompilerServices;
using Windows.System;

namespace Talnozo.Views;

public sealed partial class OrderWithoutCouponControl : UserControl
{
    public OrderWithoutCouponViewModel ViewModel { get; }

    public OrderWithoutCouponControl(OrderWithoutCouponViewModel viewModel)
    {
        // Assigned before InitializeComponent so markup that reads ViewModel during initialization
        // finds it set.
        ViewModel = viewModel;
        InitializeComponent();
    }

    private async void TextBox_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (sender is not TextBox)
        {
            return;
        }

        // Other keys are ignored; e.Handled is never set, so Enter keeps routing after the search
        // starts.
        if (e.Key == VirtualKey.Enter)
        {
            await ViewModel.SearchCommand.ExecuteAsync(null);
        }
    }
}
