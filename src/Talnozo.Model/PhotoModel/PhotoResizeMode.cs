namespace Talnozo.Model.PhotoModel;

/// <summary>
/// Only Cover changes ThumbnailSize. The other modes compute a fitted size.
/// </summary>
public enum PhotoResizeMode
{
    /// <summary>Fit inside the target size, keeping the ratio</summary>
    ResizeShort,
    /// <summary>Fill the target size, cropping the overflow</summary>
    ResizeCrop,
    /// <summary>Exactly the target size</summary>
    Cover
}
