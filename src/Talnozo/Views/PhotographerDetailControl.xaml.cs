/*
 * Displays one photographer item; whenever the bound item is replaced, ForegroundElement is reset
 * to offset 0,0 at zoom 1, so each new item starts at the beginning.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Talnozo.ViewModels;

namespace Talnozo.Views;

public sealed partial class PhotographerDetailControl : UserControl
{
    public PhotographerItemViewModel? ListDetailsMenuItem
    {
        // Returns null while the property still holds its null default.
        get => GetValue(ListDetailsMenuItemProperty) as PhotographerItemViewModel;
        set => SetValue(ListDetailsMenuItemProperty, value);
    }

    /// <summary>
    /// The metadata supplies the null default and the change callback below.
    /// </summary>
    public static readonly DependencyProperty ListDetailsMenuItemProperty = DependencyProperty.Register("ListDetailsMenuItem", typeof(PhotographerItemViewModel), typeof(PhotographerDetailControl), new PropertyMetadata(null, OnListDetailsMenuItemPropertyChanged));

    public PhotographerDetailControl()
    {
        InitializeComponent();
    }

    private static void OnListDetailsMenuItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as PhotographerDetailControl)!.ForegroundElement.ChangeView(0, 0, 1);
    }
}
