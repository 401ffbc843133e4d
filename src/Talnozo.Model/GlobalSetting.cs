using System.ComponentModel.DataAnnotations;

namespace Talnozo.Model;

/// <summary>
/// Setting shared by every user of the database (salts, archive and scan paths)
/// </summary>
public class GlobalSetting
{
    public GlobalSetting(string key, string value)
    {
        Key = key;
        Value = value;
    }

    /// <summary>
    /// Settings are keyed by name, so each key holds a single value.
    /// </summary>
    [Key]
    public string Key { get; set; }
    public string Value { get; set; }
}
