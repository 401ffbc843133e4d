/*
 * Lists the photo rotation choices. The members are numbered from zero upward, so reordering them
 * changes their numeric values.
 */
namespace Talnozo.Model.PhotoModel;

public enum PhotoRotationMode
{
    Normal,
    NoTransform,
    Rotate90,
    Rotate180,
    Rotate270,
    ImplicitRotate0,
    ImplicitRotate90,
    ImplicitRotate180,
    RotateAdapt,
    AntiRotateAdapt,
    ForceVertical,
    AntiForceVertical,
    ForceHorizontal,
    AntiForceHorizontal,
    Custom
}
