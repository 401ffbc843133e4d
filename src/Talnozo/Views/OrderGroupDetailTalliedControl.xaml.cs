/*
 * A WinUI user control that exposes one ViewModel dependency property, unset by default, which
 * XAML bindings or code can set.
 */
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Talnozo.ViewModels;

namespace Talnozo.Views;

public sealed partial class OrderGroupDetailTalliedControl : UserControl
{
    public static readonly DependencyProperty ViewModelProperty =
        DependencyProperty.Register(nameof(ViewModel),
                                    typeof(OrderGroupDetailsViewModel),
                                    typeof(OrderGroupDetailTalliedControl),
                                    new PropertyMetadata(null));

    public OrderGroupDetailsViewModel ViewModel
    {
        // The as cast yields null instead of throwing while the property is still unset.
        get => GetValue(ViewModelProperty) as OrderGroupDetailsViewModel;
        set => SetValue(ViewModelProperty, value);
    }

    public OrderGroupDetailTalliedControl()
    {
        // Loads the control's XAML markup.
        InitializeComponent();
    }
}
