/*
 * A WinUI user control that takes its view model from the default service container and passes its
 * Shooting and Group properties straight through to it.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels;

namespace Talnozo.Views;

public sealed partial class OrganizeStudentPhotoControl : UserControl
{
    public Shooting Shooting { get => ViewModel.Shooting; set => ViewModel.Shooting = value; } 
    public Group Group { get => ViewModel.Group; set => ViewModel.Group = value; }
    public OrganizeStudentPhotoViewModel ViewModel { get; set; }

    public OrganizeStudentPhotoControl()
    {
        // Assigned before InitializeComponent so the view model exists when the markup loads; an
        // unregistered service yields null here.
        ViewModel = Ioc.Default.GetService<OrganizeStudentPhotoViewModel>();
        InitializeComponent();
    }
}
