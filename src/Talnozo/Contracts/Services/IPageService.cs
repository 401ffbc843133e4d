namespace Talnozo.Contracts.Services;

/// <summary>
/// The page of each page key (the full name of the page's view-model)
/// </summary>
public interface IPageService
{
    Type GetPageType(string key);
}
