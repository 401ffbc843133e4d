/*
 * Builds a thumbnail file for a photo and records the photo's pixel size and a grayscale flag,
 * running each photo at most once at a time and capping how many run together. UpdatePhotoFromFile
 * registers one unstarted task per photo in a shared dictionary. It hands the task to the task
 * watcher, waits for a semaphore slot, then runs UpdatePhotoFromFileCore on the default scheduler.
 * The core resizes and optionally rotates the image with MagicScaler, writes the thumbnail, and
 * decodes it with SkiaSharp for IsPhotoBlackAndWhite.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using PhotoSauce.MagicScaler;
using PhotoSauce.MagicScaler.Transforms;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.PhotoModel;

namespace Talnozo.Core.Services;

public class PhotoService : IPhotoService {
      #region Constructors ###################################################################

    public PhotoService(ILogger<PhotoService> logger, ITaskWatcherService taskWatcherService) {
        _logger = logger;
        _taskWatcherService = taskWatcherService;
    }

      #endregion
      #region Fields #########################################################################

    /// <summary>
    /// Maps each photo to the task generating it, so later callers for the same photo await that
    /// task instead of starting another.
    /// </summary>
    private readonly ConcurrentDictionary<Photo, Task> _pendingTask = new();
    /// <summary>
    /// Caps concurrent thumbnail jobs at four per logical processor, e.g. 32 on an 8-processor
    /// machine; every wait in UpdatePhotoFromFile is paired with a Release in its finally block.
    /// </summary>
    private readonly SemaphoreSlim _semaphore = new(Environment.ProcessorCount*4);

    private readonly ILogger<PhotoService> _logger;
    private readonly ITaskWatcherService _taskWatcherService;

    #endregion
      #region Methods ########################################################################

            /// <summary>
            /// Returns null without touching the photo when its source file is absent; otherwise it
            /// mutates and returns the same instance, and decoding or file errors propagate.
            /// </summary>
            public static Photo UpdatePhotoFromFileCore(Photo photo)
            {
                  if (!photo.File.Exists) {
                        return null;
                    }

                  CropScaleMode mode = photo.ThumbnailRezizeMode switch {
                                                           PhotoResizeMode.ResizeCrop  => CropScaleMode.Crop,
                                                           PhotoResizeMode.ResizeShort => CropScaleMode.Max,
                                                           _                           => CropScaleMode.Max
                                                       };
                  var settings = new ProcessImageSettings {
                                                                ResizeMode = mode
                                                            };

                  // This pipeline reads the source dimensions, and its pixel source is reused as
                  // input to the resizing pipeline, so it must stay open until the output is
                  // written.
                  using var initialPipe = MagicImageProcessor.BuildPipeline(photo.FullName, settings);
                  photo.Size = new PhotoSize(initialPipe.PixelSource.Width, initialPipe.PixelSource.Height);

                  // Width and height are swapped for rotated thumbnails because the orientation
                  // transform runs after the resize: a 200x100 thumbnail size resizes to 100x200,
                  // and a quarter turn gives 200x100.
                  settings.Width = photo.IsThumbnailRotated ? photo.ThumbnailSize.Height : photo.ThumbnailSize.Width;
                  settings.Height = photo.IsThumbnailRotated ? photo.ThumbnailSize.Width : photo.ThumbnailSize.Height;
              
                  using var pipe = MagicImageProcessor.BuildPipeline(initialPipe.PixelSource, settings);
                  if (photo.IsThumbnailRotated)
                  {
                        // Modes not listed fall back to Orientation.Normal.
                        Orientation orientation = photo.ThumbnailRotationMode switch {
                                                                                     PhotoRotationMode.Normal            => Orientation.Normal,
                                                                                     PhotoRotationMode.Rotate90          => Orientation.Rotate90,
                                                                                     PhotoRotationMode.Rotate180         => Orientation.Rotate270,
                                                                                     PhotoRotationMode.Rotate270         => Orientation.Rotate90,
                                                                                     PhotoRotationMode.ImplicitRotate0   => Orientation.Rotate270,
                                                                                     PhotoRotationMode.ImplicitRotate90  => Orientation.Rotate90,
                                                                                     PhotoRotationMode.ImplicitRotate180 => Orientation.Rotate270,
                                                                                     PhotoRotationMode.RotateAdapt or PhotoRotationMode.ForceVertical or PhotoRotationMode.ForceHorizontal => Orientation.Rotate90,
                                                                                     PhotoRotationMode.AntiRotateAdapt or PhotoRotationMode.AntiForceVertical or PhotoRotationMode.AntiForceHorizontal => Orientation.Rotate270,
                                                                                     _ => Orientation.Normal,
                                                                                 };

                        pipe.AddTransform(new OrientationTransform(orientation));
                  }

                  photo.ThumbnailFile.Directory.Create();
                  using (var output = photo.ThumbnailFile.Create()) pipe.WriteOutput(output);
                  
                  // The grayscale test decodes the small written thumbnail rather than the
                  // full-size source.
                  using var fileStream = photo.ThumbnailFile.OpenRead();
                  using var sourceBitmap = SkiaSharp.SKBitmap.Decode(fileStream);
                  photo.IsBlackAndWrite = IsPhotoBlackAndWhite(sourceBitmap);

                  return photo;
            }

            /// <summary>
            /// On failure the exception is logged and rethrown to the starting caller, and callers
            /// that joined see it too. The generated Photo result is discarded.
            /// </summary>
            public async Task UpdatePhotoFromFile(Photo photo)
            {
                  // Created unstarted so that only the instance that wins GetOrAdd is ever
                  // started; losing instances are dropped.
                  var task = new Task<Photo>(() => UpdatePhotoFromFileCore(photo), CancellationToken.None,
                                             TaskCreationOptions.DenyChildAttach);
                  Task pendingTask = _pendingTask.GetOrAdd(photo, task);
                  if (pendingTask != task) {
                        await pendingTask;
                        return;
                    }

                        // Registered with the watcher before waiting for a slot, so the task is
                        // visible while still queued.
                        _taskWatcherService.Add(task);
                        await _semaphore.WaitAsync();

                        task.Start(TaskScheduler.Default);
                        try
                        {

                              await task;
                        }
                        catch (Exception e)
                        {
                              _logger.LogError(e, "A Photo thumbnail generation failed : {photo} ; {message}", photo.FullName, e.Message);
                              // Removing the entry lets a later call retry this photo instead of
                              // awaiting the faulted task.
                              _pendingTask.TryRemove(photo, out _);
                              throw;
                        }
                        finally
                        {
                              _semaphore.Release();
                        }

                        // Removed only after the semaphore is released, so a call arriving in
                        // between joins the finished task.
                        _pendingTask.TryRemove(photo, out _);
            }

            #endregion
      #region Others #########################################################################

              /// <summary>
              /// Check if a <see cref="SkiaSharp.SKBitmap" /> is black an white
              /// </summary>
              /// <param name="bitmap">The input bitmap</param>
              private static bool IsPhotoBlackAndWhite(SkiaSharp.SKBitmap bitmap)
              {
                      // Samples two diagonal pixels at one third and two thirds of each dimension,
                      // e.g. (100,100) and (200,200) for a 300x300 bitmap.
                      int firstX = bitmap.Width / 3;
                      int firstY = bitmap.Height / 3;
                      int lastX = firstX * 2;
                      int lastY = firstY * 2;
                      SkiaSharp.SKColor firstColor = bitmap.GetPixel(firstX, firstY);
                      SkiaSharp.SKColor lastColor = bitmap.GetPixel(lastX, lastY);
                      // A pixel counts as gray only when its red, green and blue values are
                      // exactly equal, and both samples must be gray.
                      bool firstIsGray = firstColor.Red == firstColor.Green && firstColor.Green == firstColor.Blue;
                      bool lastIsGray = lastColor.Red == lastColor.Green && lastColor.Green == lastColor.Blue;
                      return firstIsGray & lastIsGray;
              }

              #endregion
}
