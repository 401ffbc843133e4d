using Microsoft.Windows.ApplicationModel.Resources;

namespace Talnozo.Helpers;

public static class ResourceExtensions
{
    private static readonly ResourceLoader _resourceLoader = new();

    /// <summary>
    /// The text of the resource key in Strings/fr-FR/Resources.resw ("Uid/Property" for an x:Uid's property),
    /// or the key itself when there is none (exception texts also pass through here)
    /// </summary>
    public static string GetLocalized(this string resourceKey)
    {
        string value;
        try
        {
            value = _resourceLoader.GetString(resourceKey);
        }
        catch (Exception)
        {
            // Not a valid resource name (e.g. an exception text)
            value = string.Empty;
        }

        return string.IsNullOrEmpty(value) ? resourceKey : value;
    }
}
