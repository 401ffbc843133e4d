namespace Talnozo.Contracts.ViewModels;

/// <summary>
/// View-model told by the navigation service when its page is shown or left
/// </summary>
public interface INavigationAware
{
    /// <summary>
    /// The page was shown, with the parameter given to <see cref="Services.INavigationService.NavigateTo"/>
    /// </summary>
    void OnNavigatedTo(object parameter);

    /// <summary>
    /// The page was left
    /// </summary>
    void OnNavigatedFrom();
}
