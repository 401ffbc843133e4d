/*
 * Describes a photo session at one school. It carries its dates, photographers, groups, product
 * prices and every photo. The root directory holds the photo files, and thumbnails go in a fixed
 * subfolder beneath it. The title begins with the session date formatted yyyy-MM-dd.
 */
using Talnozo.Model.Contracts;
using Talnozo.Model.SaleModel;
using Talnozo.Model.SchoolModel;

namespace Talnozo.Model.PhotoModel;

public class Shooting : IIdentified
{
    public const string ThumbnailDirectoryName = "Resized_Photos";

    public int Id { get; set; }
    public DirectoryInfo? RootDirectory { get; set; }
    /// <summary>
    /// Needs RootDirectory to be set. When it is null, the null-forgiving dereference throws.
    /// </summary>
    public DirectoryInfo ThumbnailDirectory => new(Path.Combine(RootDirectory!.FullName, ThumbnailDirectoryName));
    /// <summary>
    /// With no school, the text after the dash is empty.
    /// </summary>
    public string CompleteNormedTitle => $"{ShootingDate:yyyy-MM-dd} - {School?.NormedTitleBuilder}";
    public DateTime ShootingDate { get; set; } = DateTime.Today;
    public DateTime OfferLimitDate { get; set; } = DateTime.Today;
    public string? OfferLimitDateMessage { get; set; }
    public School? School { get; set; }
    public IList<Photographer> Photographers { get; set; } = new List<Photographer>();
    public IList<Group> Groups { get; set; } = new List<Group>();
    public IList<ProductOffer> ProductOffers { get; set; } = new List<ProductOffer>();
    public IList<Photo> AllPhotos { get; set; } = new List<Photo>();

    public override string ToString() => CompleteNormedTitle;
}
