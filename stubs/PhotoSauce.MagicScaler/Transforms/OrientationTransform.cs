// Stand-in for PhotoSauce.MagicScaler, written for Talnozo; the work is done with SkiaSharp.
namespace PhotoSauce.MagicScaler.Transforms;

/// <summary>Rotates the output of a <see cref="ProcessingPipeline" /> (applied after the resize).</summary>
public class OrientationTransform
{
    public OrientationTransform(Orientation orientation) => Orientation = orientation;

    public Orientation Orientation { get; }
}
