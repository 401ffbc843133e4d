using Talnozo.Model.PhotoModel;
using Talnozo.Model.SaleModel;

namespace Talnozo.Contracts.Services;

/// <summary>
/// The coupon scan folder: scanned coupons read by QR code, sorted by shooting and turned into orders to tally
/// </summary>
public interface IScannedCouponService
{
    DirectoryInfo ScanDirectory { get; }

    Task SetScanDirectoryConfigToDb(DirectoryInfo directory);

    Task<IEnumerable<Shooting>> GetShootingToTally();

    void MoveCouponToShootingTallyDirectory(Shooting shooting, CouponScan couponScan);

    void MoveCouponToShootingTalliedDirectory(Shooting shooting, CouponScan couponScan);

    Task<IEnumerable<Order>> GetOrdersToTally(OrderGroup orderGroup);

    DirectoryInfo GetShootingToTallyDirectory(Shooting shooting);
}
