/*
 * A WinUI user control that keeps its view model in a dependency property, so markup can set or
 * bind it, and loads its own markup when constructed.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Talnozo.ViewModels;

namespace Talnozo.Views;

public sealed partial class ShootingDetailActionControl : UserControl
{
    public ShootingDetailViewModel ViewModel
    {
        // The as cast returns null until a view model is assigned, because the registered default
        // is null.
        get => GetValue(ViewModelProperty) as ShootingDetailViewModel;
        set => SetValue(ViewModelProperty, value!);
    }

    public static readonly DependencyProperty ViewModelProperty =
        DependencyProperty.Register(nameof(ViewModel), typeof(ShootingDetailViewModel), typeof(ShootingDetailActionControl), new PropertyMetadata(null));

    public ShootingDetailActionControl()
    {
        InitializeComponent();
    }
}
