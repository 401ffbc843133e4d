using CommunityToolkit.Mvvm.ComponentModel;

using Talnozo.Model.PhotoModel;

namespace Talnozo.ViewModels;

/// <summary>
/// Choix du shooting dont le dossier de scan a des bons à pointer
/// </summary>
public class CouponGroupSelectionViewModel : ObservableObject
{
    private Shooting? _selectedShooting;

    public CouponGroupSelectionViewModel(IEnumerable<Shooting> shootings) => Shootings = shootings.ToList();

    public IList<Shooting> Shootings { get; }

    public Shooting? SelectedShooting
    {
        get => _selectedShooting;
        set => SetProperty(ref _selectedShooting, value);
    }
}
