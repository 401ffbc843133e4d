/*
 * A WinUI user control that holds a ShootingDetailViewModel in a dependency property, so that
 * markup can bind the control to it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels;

namespace Talnozo.Views;

public sealed partial class ShootingDetailGeneralControl : UserControl
{
    #region "ViewModelProperty"

    public ShootingDetailViewModel? ViewModel
    {
        // The "as" cast returns null rather than throwing when nothing is set.
        get { return GetValue(ViewModelProperty) as ShootingDetailViewModel; }
        set { SetValue(ViewModelProperty, value); }
    }

    /// <summary>
    /// The default value is null.
    /// </summary>
    public static readonly DependencyProperty ViewModelProperty =
        DependencyProperty.Register(nameof(ViewModel),
            typeof(ShootingDetailViewModel), typeof(ShootingDetailGeneralControl), new PropertyMetadata(null));

    #endregion


    public ShootingDetailGeneralControl()
    {
        InitializeComponent();
    }
}
