/*
 * Holds a pixel width and height with value equality, so two sizes with the same numbers compare
 * equal and hash equal.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Talnozo.Model.PhotoModel;

/// <summary>
/// Size of a photo in pixels; a zero width or height means "free"
/// </summary>
[ComplexType]
public class PhotoSize
{
    public PhotoSize(int width, int height)
    {
        Width = width;
        Height = height;
    }

    /// <summary>
    /// A null source copies as 0x0, an empty size.
    /// </summary>
    public PhotoSize(PhotoSize size) : this(size?.Width ?? 0, size?.Height ?? 0) { }

    public int Width { get; private set; }
    public int Height { get; private set; }
    /// <summary>
    /// A zero height makes this infinity, or NaN when the width is zero too, so check HasSurface
    /// first. For example, 1920x1080 gives about 1.78.
    /// </summary>
    public double Ratio => (double)Width / Height;
    public bool HasSurface => Width > 0 && Height > 0;
    public bool IsEmpty => Width == 0 && Height == 0;
    public bool IsHorizontal => Width > Height;
    public bool IsVertical => Height > Width;
    public string Normed => $"{Width}x{Height}";

    public override bool Equals(object? obj) => obj is PhotoSize other && other.Width == Width && other.Height == Height;
    public override int GetHashCode() => HashCode.Combine(Width, Height);
    public override string ToString() => Normed;
}
