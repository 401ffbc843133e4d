/*
 * Sorts scanned coupon images into one folder per shooting and turns the images in a shooting's
 * folder into orders. The scan root path is read from a GlobalSettings row once the data service
 * is ready, and SetScanDirectoryConfigToDb can replace it. Each tally query first sorts loose
 * files in the root. A file that CouponScan does not report as parsed has its QR code read and
 * turned into a student or group id. It is then resized and re-saved as JPEG, and finally moved
 * into a folder named "<shootingId>-<title>". Shooting folders are mapped back to shootings by
 * their leading number, and the files inside one become Order entries linked to the matching
 * student or group.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using Talnozo.Contracts.Services;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using Talnozo.Model;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SaleModel;
using Talnozo.Model.SchoolModel;
using Windows.System;
using Group = Talnozo.Model.SchoolModel.Group;

namespace Talnozo.Services;

public class ScannedCouponService : IScannedCouponService
{
    /// <summary>
    /// Key of the GlobalSettings row holding the scan root path; InitScanPath and
    /// SetScanDirectoryConfigToDb both look the row up by this key.
    /// </summary>
    private static readonly string ScanDirectoryParam = "CouponScanDirectory";
    private readonly ILogger<ScannedCouponService> _logger;
    private readonly ITaskWatcherService _taskWatcherService;
    private readonly IDialogService _dialogService;
    private readonly IDataService _dataService;
    private readonly IShortUidService _shortUidService;

    /// <summary>
    /// Stays null until the setting is loaded or set; GetShootingToTally checks for null before
    /// using it.
    /// </summary>
    public DirectoryInfo ScanDirectory { get; set; }

    public ScannedCouponService(ILogger<ScannedCouponService> logger, 
        IDialogService dialogService, 
        ITaskWatcherService taskWatcherService, 
        IDataService dataService,
        IShortUidService shortUidService)
    {
        _logger = logger;
        _dialogService = dialogService;
        _taskWatcherService = taskWatcherService;
        _dataService = dataService;
        _shortUidService = shortUidService;

        // The returned task is not awaited, so ScanDirectory may still be null for a while after
        // construction.
        InitScanPath();
    }

    /// <summary>
    /// When the data service is not ready, this subscribes to StateChanged and retries on the next
    /// change. Removing the handler before adding it keeps at most one subscription from this
    /// instance. Once ready, the handler is removed so later state changes do not reload the path.
    /// </summary>
    private async Task InitScanPath()
    {
        if(!_dataService.IsReady)
        {
            _dataService.StateChanged -= OnDataServiceStateChanged;
            _dataService.StateChanged += OnDataServiceStateChanged;
            return;
        }

        _dataService.StateChanged -= OnDataServiceStateChanged;

        var context = await _dataService.GetCurrentDbContextAsync();

        var setting = await context.GlobalSettings.FirstOrDefaultAsync(s => s.Key == ScanDirectoryParam);

        // With no stored row, ScanDirectory keeps whatever value it already had.
        if (setting != null)
        {
            ScanDirectory = new DirectoryInfo(setting.Value);
        }        
    }

    private async void OnDataServiceStateChanged(object? sender, EventArgs e) => await InitScanPath();

    /// <summary>
    /// Adds a GlobalSetting row when none exists, otherwise overwrites its Value. ScanDirectory
    /// changes only after the save completes.
    /// </summary>
    public async Task SetScanDirectoryConfigToDb(DirectoryInfo directory)
    {
        var context = await _dataService.CreateDbContextAsync();

        var setting = await context.GlobalSettings.FirstOrDefaultAsync(s => s.Key == ScanDirectoryParam);

        if (setting == null)
        {
            context.Add(new GlobalSetting(ScanDirectoryParam, directory.FullName));
        }
        else
        {
            setting.Value = directory.FullName;
        }

        await _dataService.SaveDataAsync();

        ScanDirectory = directory;
    }

    /// <summary>
    /// Returns null rather than an empty list when no directory is configured, after informing the
    /// user. Sorting runs first so loose files land in shooting folders before the folders are
    /// listed.
    /// </summary>
    public async Task<IEnumerable<Shooting>> GetShootingToTally()
    {
        if (ScanDirectory == null)
        {
            await _dialogService.InformAsync(
                nameof(ScannedCouponService),
                "ScannedCouponService_ScanDirectory_Undefined",
                true);

            return null;
        }

        await SortScanDirectory();

        var shootingDirectories = ScanDirectory.GetDirectories();

        var shootings = new List<Shooting>();

        foreach (var shootingDirectory in shootingDirectories)
        {
            var shooting = await ParseShootingDirectoryAsync(shootingDirectory);

            // Folders whose name has no leading "<digits>-" or whose id matches no shooting are
            // left out.
            if (shooting != null) shootings.Add(shooting);
        }

        return shootings;
    }

    /// <summary>
    /// Points the coupon at the shooting's folder under the scan root, then has the CouponScan
    /// apply its updated properties to the file.
    /// </summary>
    public void MoveCouponToShootingTallyDirectory(Shooting shooting, CouponScan couponScan)
    {
        _logger.LogInformation("Move coupon file to tally directory : {coupon}", couponScan.File.FullName);
        couponScan.Directory = GetShootingToTallyDirectory(shooting);
        couponScan.ChangeFileFromProperties();
    }

    public void MoveCouponToShootingTalliedDirectory(Shooting shooting, CouponScan couponScan)
    {
        _logger.LogInformation("Move coupon file to Tallied directory : {coupon}", couponScan.File.FullName);
        // Tallied coupons go into the ScanCouponDirectoryName subfolder of the shooting's own
        // RootDirectory, not under the scan root.
        couponScan.Directory = new DirectoryInfo(Path.Combine(shooting.RootDirectory.FullName, OrderGroup.ScanCouponDirectoryName));
        couponScan.ChangeFileFromProperties();
    }

    public async Task<IEnumerable<Order>> GetOrdersToTally(OrderGroup orderGroup)
    {
        await SortScanDirectory();

        var orderGroupScanDirectory = GetShootingToTallyDirectory(orderGroup.Shooting);

        var orders = new List<Order>();

        // A missing shooting folder is created only if unhidden files remain in the scan root
        // after sorting; otherwise an empty list is returned.
        if(!orderGroupScanDirectory.Exists)
        {
            if (ScanDirectory.GetFiles("*.*", new EnumerationOptions()
            {
                AttributesToSkip = FileAttributes.Hidden | FileAttributes.System
            }).Any())
            {
                orderGroupScanDirectory.Create();

            } else
            {
                return orders;
            }
        }

        var orderGroupScanFiles = orderGroupScanDirectory.GetFiles("*.*", new EnumerationOptions()
        {
            AttributesToSkip = FileAttributes.Hidden | FileAttributes.System
        });

        // Array Contains uses ordinal comparison, so only these exact lower-case extensions are
        // accepted, e.g. ".JPG" is not.
        var coupons = orderGroupScanFiles.Where(
            f => allowExtensions.Contains(f.Extension)).Select(
            f => new CouponScan(f)).ToList();

        foreach(var coupon in coupons)
        {
            var order = new Order
            {
                CouponFileName = coupon.File.Name,
                OrderGroup = orderGroup
            };

            // Coupons that are not parsed still produce an order, carrying only the file name and
            // group, with no PhotoCollection or Name.
            if (coupon.IsParsed)
            {
                var context = await _dataService.GetCurrentDbContextAsync();

                // The coupon's Type picks the table to search. Any other type, or an id with no
                // row, leaves PhotoCollection and Name null.
                order.PhotoCollection = coupon.Type switch
                {
                    var t when t == typeof(Student) 
                        => await context.Students.Where(s => s.Id == coupon.Id).FirstOrDefaultAsync(),
                    var t when t == typeof(Group)
                        => await context.Groups.Where(s => s.Id == coupon.Id).FirstOrDefaultAsync(),
                    _ => null
                };

                order.Name = order.PhotoCollection?.Name;
            }

            orders.Add(order);
        }

        return orders;
    }

    /// <summary>
    /// Example: shooting Id 42 with CompleteNormedTitle "Spring" maps to "&lt;scan
    /// root&gt;/42-Spring"; ParseShootingDirectoryAsync reads the 42 back from this name.
    /// </summary>
    public DirectoryInfo GetShootingToTallyDirectory(Shooting shooting)
        => new(Path.Combine(ScanDirectory.FullName, $"{shooting.Id}-{shooting.CompleteNormedTitle}"));

    /// <summary>
    /// Returns null without moving the file when the QR parse fails, the student or group is
    /// missing, or the type is neither. The file then stays in the root and is counted as unsorted.
    /// </summary>
    private async Task<CouponScan> SortOneFile(FileInfo file)
    {
        var couponScan = new CouponScan(file);

        if (!couponScan.IsParsed)
        {
            couponScan = ParseAndRenameCoupon(couponScan);

            if (couponScan == null) return null;
        }        

        Shooting shooting = null;

        if(couponScan.Type == typeof(Student))
        {
            var context = await _dataService.GetCurrentDbContextAsync();
            // The include chain loads Group and its Shooting so student.Group.Shooting.Id can be
            // read for the shooting lookup below.
            var student = await context.Students
                .Include(st => st.Group)
                .ThenInclude(g => g.Shooting)
                .ThenInclude(s => s.School)
                .ThenInclude(s => s.Type)
                .FirstOrDefaultAsync(st => st.Id == couponScan.Id);

            if (student == null) return null;

            shooting = await context.Shootings
                .Include(s => s.School)
                .ThenInclude(sc => sc.Type)
                .Include(s => s.Photographers)
                .FirstOrDefaultAsync(
                s => s.Id == student.Group.Shooting.Id
            );
        } else if(couponScan.Type == typeof(Group))
        {
            var context = await _dataService.GetCurrentDbContextAsync();
            var group = await context.Groups
                .Include(g => g.Shooting)
                .ThenInclude(s => s.School)
                .ThenInclude(s => s.Type)
                .FirstOrDefaultAsync(g => g.Id == couponScan.Id);

            if (group == null) return null;

            shooting = await context.Shootings
                .Include(s => s.School)
                .ThenInclude(sc => sc.Type)
                .Include(s => s.Photographers)
                .FirstOrDefaultAsync(
                s => s.Id == group.Shooting.Id
            );
        }            

        if (shooting == null) return null;

        // The shooting is needed only to build the destination folder name.
        couponScan.Directory = GetShootingToTallyDirectory(shooting);
        couponScan.ChangeFileFromProperties();

        return couponScan;
    }

    private async Task<Shooting> ParseShootingDirectoryAsync(DirectoryInfo directory)
    {
        // Example: "17-Spring" yields id 17; "Spring-17" does not match and is skipped.
        var parseRegex = new Regex("^([0-9]+)-");

        var match = parseRegex.Match(directory.Name);

        if (!match.Success) return null;

        var id = match.Result("$1");

        if (id == null) return null;

        int shootingId = int.Parse(id);

        var context = await _dataService.GetCurrentDbContextAsync();

        var shooting = await context.Shootings
            .Include(s => s.School)
            .ThenInclude(sc => sc.Type)
            .FirstOrDefaultAsync(s => s.Id == shootingId);

        return shooting;
    }

    /// <summary>
    /// Empty subfolders are deleted first. Root files are then sorted concurrently, with each task
    /// also handed to the task watcher. After all tasks finish, listed files still reported as
    /// existing are counted as unsorted, and the user may open the folder.
    /// </summary>
    private async Task SortScanDirectory()
    {
        _logger.LogInformation("Start sorting scan directory");

        foreach(var subDirectory in ScanDirectory.GetDirectories())
        {
            // Delete without recursion, reached only for folders with no entries at all.
            if (!subDirectory.GetFileSystemInfos().Any())
            {
                subDirectory.Delete();
            }
        }

        if (ScanDirectory != null)
        {
            // Hidden and system files are skipped so OS metadata files are not treated as coupons.
            var files = ScanDirectory.GetFiles("*.*", new EnumerationOptions()
            {
                AttributesToSkip = FileAttributes.Hidden | FileAttributes.System
            })
                .Where(f => allowExtensions.Contains(f.Extension))
                .ToList();

            var sortFilesTasks = new List<Task<CouponScan>>();

            foreach (var file in files)
            {
                var task = SortOneFile(file);
                _taskWatcherService.Add(task);
                sortFilesTasks.Add(task);
            }           

            await Task.WhenAll(sortFilesTasks);

            var couldNotSortFileCount = files.Where(f => f.Exists).Count();

            if (couldNotSortFileCount > 0)
            {
                var message = "ScannedCouponService_UnsortFiles".GetLocalized();

                var response = await _dialogService.AskYesNoAsync(
                    nameof(ScannedCouponService).GetLocalized(),
                    $"{couldNotSortFileCount} {message}");

                // Yes opens the scan root in the system file browser so the user can deal with the
                // leftover files.
                if (response == DialogServiceResponse.Yes)
                {
                    await Launcher.LaunchFolderPathAsync(ScanDirectory.FullName);
                }
            }            
        }        
    }

    /// <summary>
    /// Compared against FileInfo.Extension, which includes the leading dot.
    /// </summary>
    private static readonly string[] allowExtensions = new string[] { ".jpeg", ".jpg", ".png" };

    /// <summary>
    /// Draws the image through a grayscale high-contrast filter with contrast 1 and no inversion. A
    /// copy is returned because the drawn bitmap is disposed when the method exits.
    /// </summary>
    private static SKBitmap ContrastCouponImage(SKBitmap originImage)
    {
        using var contrastBitmap = new SKBitmap(originImage.Width, originImage.Height, true);

        using var canvas = new SKCanvas(contrastBitmap);

        using var paint = new SKPaint();

        paint.ColorFilter = SKColorFilter.CreateHighContrast(
            new SKHighContrastConfig(true, SKHighContrastConfigInvertStyle.NoInvert, 1));

        canvas.DrawBitmap(originImage, originImage.Info.Rect, paint);

        canvas.Flush();

        return contrastBitmap.Copy();
    }

    /// <summary>
    /// Decodes the original first and retries on the contrasted image only when the decoder returns
    /// null. An ArgumentException on the first try returns null with no retry. Only the first code
    /// found is used, its bytes read as UTF-8.
    /// </summary>
    private string ParseQRCodeFromBitmap(SKBitmap image)
    {
        var decoder = new QRCodeDecoderLibrary.QRDecoder();
        QRCodeDecoderLibrary.QRCodeResult[] decodedQRCode;

        using var systemBitmap = image.ToBitmap();

        try
        {
            decodedQRCode = decoder.ImageDecoder(systemBitmap);
        }
        catch (ArgumentException)
        {
            return null;
        }

        if (decodedQRCode == null)
        {
            using var contrastBitmap = ContrastCouponImage(image);

            using var contrastSystemBitmap = contrastBitmap.ToBitmap();

            decodedQRCode = decoder.ImageDecoder(contrastSystemBitmap);

            if (decodedQRCode == null)
            {
                return null;
            }
        }

        return Encoding.UTF8.GetString(decodedQRCode[0].DataArray);
    }

    /// <summary>
    /// "e" is checked before "c", so a query carrying both is taken as a Student. With neither key
    /// the result is (-1, null), which the caller treats as failure.
    /// </summary>
    private (int, Type) ParseQRCodeQuery(System.Collections.Specialized.NameValueCollection query)
    {
        int id = -1;
        Type type = null;

        switch (query)
        {
            case var q when q.Get("e") != null:
                type = typeof(Student);
                id = (int)_shortUidService.DecodeShortUid(query.Get("e"), UidType.Student);
                break;
            case var q when q.Get("c") != null:
                type = typeof(Group);
                id = (int)_shortUidService.DecodeShortUid(query.Get("c"), UidType.Group);
                break;
            default:
                break;
        }

        return (id, type);
    }

    private CouponScan ParseAndRenameCoupon(CouponScan couponScan)
    {
        using (var image = SKBitmap.Decode(couponScan.File.FullName))
        {
            if (image == null) return null;

            var result = ParseQRCodeFromBitmap(image);

            if (String.IsNullOrEmpty(result)) return null;

            // The QR text must be an absolute URI; the id travels in its query string.
            if (!Uri.TryCreate(result, UriKind.Absolute, out var uri)) return null;

            var query = HttpUtility.ParseQueryString(uri.Query);

            (int id, Type type) = ParseQRCodeQuery(query);

            if (id < 0) return null;

            // Example: a 3000x4200 scan gives ratio 0.5 and a 1500x2100 result. Width is always
            // 1500, so narrower scans are upscaled.
            double ratio = 1500.0 / image.Width;

            int height = (int)Math.Round(image.Height * ratio);

            using var resizedImage = new SKBitmap(1500, height, true);

            image.ScalePixels(resizedImage, SKFilterQuality.Medium);

            // Re-encoded as JPEG at quality 80, which is why the extension is set to ".jpg" below.
            using var data = resizedImage.Encode(SKEncodedImageFormat.Jpeg, 80);

            using var stream = data.AsStream();

            couponScan.Id = id;
            couponScan.Type = type;
            couponScan.Extension = ".jpg";
            // The encoded stream is passed while stream, data and image are still open, since all
            // are disposed when this block ends.
            couponScan.ChangeFileFromProperties(false, true, stream);

            return couponScan;
        }
    }
}
