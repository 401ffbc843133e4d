namespace Talnozo.Views;

using Talnozo.Model.PhotoModel;
using Talnozo.ViewModels;

#pragma warning disable CS8305 // Tipo é para avaliação propósitos somente e pode ser alterada em uma atualização futura.
public sealed partial class CouponGroupSelectionControl : Microsoft.UI.Xaml.Controls.UserControl
{
    public CouponGroupSelectionViewModel ViewModel { get; }

    public CouponGroupSelectionControl(CouponGroupSelectionViewModel viewModel)
    {
        ViewModel = viewModel;
        this.InitializeComponent();
    }
}
#pragma warning restore CS8305 // Tipo é para avaliação propósitos somente e pode ser alterada em uma atualização futura.
