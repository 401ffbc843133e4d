/*
 * A WinUI user control holds its view model in a dependency property so XAML can bind it, and the
 * constructor loads the markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Talnozo.ViewModels;

namespace Talnozo.Views
{
    public sealed partial class OrderGroupDetailProductionControl : UserControl
    {
        public static readonly DependencyProperty ViewModelProperty =
            DependencyProperty.Register(nameof(ViewModel), typeof(OrderGroupDetailsViewModel), typeof(OrderGroupDetailProductionControl), new PropertyMetadata(null));

        public OrderGroupDetailsViewModel? ViewModel
        {
            // The as cast yields null rather than throwing when no view model is set.
            get => GetValue(ViewModelProperty) as OrderGroupDetailsViewModel;
            set => SetValue(ViewModelProperty, value);
        }

        public OrderGroupDetailProductionControl() {
            this.InitializeComponent();
        }
    }
}
