/*
 * A photographer with full and short names, linked to shootings. ToString shows the full name.
 */
using Talnozo.Model.Contracts;

namespace Talnozo.Model.PhotoModel;

public class Photographer : IIdentified
{
    public int Id { get; set; }
    public string Name { get; set; } = "";
    public string ShortName { get; set; } = "";
    public IList<Shooting> Shootings { get; set; } = new List<Shooting>();

    public override string ToString() => Name;
}
