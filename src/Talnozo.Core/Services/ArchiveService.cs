/*
 * Copies a shooting's root directory tree into a per-shooting folder under an archive path that is
 * stored as a database global setting, and checks each file pair by existence and length before
 * and after copying. The constructor starts loading the path; if the data service is not ready,
 * that task completes after only subscribing to StateChanged, and the handler fills in the path
 * once the service reports ready. ArchiveShooting classifies every file, may ask the user through
 * the dialog service, copies in parallel through BatchCopyAsync, then re-checks. Failures throw
 * after a log is written into the shooting's root; success leaves an empty marker file there.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model;
using Talnozo.Model.PhotoModel;
using System.Text;

namespace Talnozo.Core.Services;

public class ArchiveService : IArchiveService
{
    //Config
    public const string ConfigPathStateInaccessible = "ArchivePath_State_inaccessible";
    public const string ConfigPathStateOk = "ArchivePath_State_ok";
    public const string ConfigPathStateUndefined = "ArchivePath_State_Undefined";
    public DirectoryInfo ArchiveDirectory
    { get => _archiveDirectory; }

    /// <summary>
    /// Computed on each read from the loaded path: no path gives Undefined, a path whose directory
    /// does not exist gives Inaccessible, otherwise Ok.
    /// </summary>
    public string State
    {
        get
        {
            if (_archiveDirectory == null) return ConfigPathStateUndefined;
            if (!_archiveDirectory.Exists) return ConfigPathStateInaccessible;
            return ConfigPathStateOk;
        }

    }
    public const string ArchivePathSettingKey = "ArchivePath";

    /// <summary>
    /// One planned copy: a source file and the directory it should land in; Exception is filled
    /// only by BatchCopyAsync when that copy fails.
    /// </summary>
    private record struct FileCopy(FileInfo SourceFile, DirectoryInfo DestinationDirectory, Exception Exception = null)
    {
        public FileInfo DestinationFile => new FileInfo(Path.Combine(DestinationDirectory.FullName, SourceFile.Name));

        /// <summary>
        /// Evaluated from the file system on every read, so grouping the same list twice can give
        /// different results if files changed in between. Only lengths are compared, never content:
        /// a 10-byte source over an 8-byte destination gives destinationSizeLower, and equal
        /// lengths count as identical.
        /// </summary>
        public CopyState State
        {
            get
            {
                if (!SourceFile.Exists) return CopyState.sourceNotFound;
                if (!DestinationFile.Exists) return CopyState.destinationNotFound;

                long sourceLength = SourceFile.Length;
                long destinationLength = DestinationFile.Length;

                if (sourceLength < destinationLength) return CopyState.sourceSizeLower;
                if (destinationLength < sourceLength) return CopyState.destinationSizeLower;
                return CopyState.identical;

            }
        }
    }

    private enum CopyState
    {
        unknow,
        sourceNotFound,
        destinationNotFound,
        sourceSizeLower,
        destinationSizeLower,
        identical
    }


    private readonly ILogger<ArchiveService> _logger;
    private readonly IDataService _dataService;
    private readonly ITaskWatcherService _taskWatcherService;
    private readonly IDialogService _dialogService;

    private DirectoryInfo _archiveDirectory;
    private Task _loadConfig;

    public ArchiveService(ILogger<ArchiveService> logger, IDataService dataService, ITaskWatcherService taskWatcherService, IDialogService dialogService)
    {
        _logger = logger;
        _dataService = dataService;
        // Started before the remaining fields are assigned; the load only touches _dataService,
        // which is already set.
        _loadConfig = LoadConfigFromDbAsync();
        _taskWatcherService = taskWatcherService;
        _dialogService = dialogService;
    }


    public DirectoryInfo GetShootingArchiveDirectory(Shooting shooting)
    {
        // Requires a loaded archive path; the folder name comes from the shooting's normed title.
        return new DirectoryInfo(Path.Combine(_archiveDirectory.FullName, shooting.CompleteNormedTitle));
    }


    /// <summary>
    /// Inserts or updates the single ArchivePath setting, then replaces _loadConfig with a
    /// completed task, so a later ArchiveShooting uses this path instead of waiting on the
    /// constructor's load.
    /// </summary>
    public async Task SetConfigToDbAsync(DirectoryInfo directory)
    {
        var context = await _dataService.GetCurrentDbContextAsync();
        var g = await context.GlobalSettings.FirstOrDefaultAsync(s => s.Key == ArchivePathSettingKey);

        if (g == null)
        {
            context.Add(new GlobalSetting(ArchivePathSettingKey, directory.FullName));
        }
        else
        {
            g.Value = directory.FullName;
        }
        _archiveDirectory = directory;
        _loadConfig = Task.CompletedTask;
        await _dataService.SaveDataAsync();
        
    }

    /// <summary>
    /// Removing the handler before adding it keeps the subscription single when this runs again.
    /// Once the service is ready, the handler is dropped so later state changes do not reload; a
    /// missing setting leaves the path null, which State reports as Undefined.
    /// </summary>
    private async Task LoadConfigFromDbAsync()
    {
        if (!_dataService.IsReady)
        {
            _dataService.StateChanged -= OnDataServiceStateChanged;
            _dataService.StateChanged += OnDataServiceStateChanged;
            return;
        }
        _dataService.StateChanged -= OnDataServiceStateChanged;

        var context = await _dataService.GetCurrentDbContextAsync();
        var g = await context.GlobalSettings.FirstOrDefaultAsync(s => s.Key == ArchivePathSettingKey);
        if (g == null)
        {
            _archiveDirectory = null;

        }
        else
        {
            _archiveDirectory = new DirectoryInfo(g.Value);
        }
    }


    /// <summary>
    /// Reruns the load on each data-service state change until the service is ready and the handler
    /// unsubscribes itself.
    /// </summary>
    private async void OnDataServiceStateChanged(object s, EventArgs e) => await LoadConfigFromDbAsync();


    /// <summary>
    /// Overwrites the log file, groups entries by their state at write time, and writes a per-state
    /// count before the per-file details. For example, three identical files and one missing source
    /// give the summary lines "identical: 3" and "sourceNotFound: 1".
    /// </summary>
    private static async Task WriteLogFile(FileInfo logFile, IEnumerable<FileCopy> copyToLog)
    {
        using var logStream = logFile.Open(FileMode.Create, FileAccess.Write);
        using var logStreamWriter = new StreamWriter(logStream);

        var logs = new StringBuilder();
        var o = copyToLog.GroupBy(c => c.State).ToDictionary(g => g.Key, g => g.ToList());

        logs.AppendLine("---");
        logs.AppendLine($"DATE: {DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")}");

        logs.AppendLine("SUMMARY:");
        o.ToList().ForEach(entry => logs.AppendLine($"    {entry.Key}: {entry.Value.Count}"));

        logs.AppendLine("DETAILS:");
        o.ToList().ForEach(entry =>
        {
            logs.AppendLine($"  - {entry.Key}:");
            entry.Value.ForEach(copy =>
            {
                logs.AppendLine($"      - NAME: {copy.SourceFile.Name}");
                logs.AppendLine($"        SOURCE: {copy.SourceFile.FullName}");
                logs.AppendLine($"        DESTINATION: {copy.DestinationFile.FullName}");
                if (copy.Exception != null) logs.AppendLine($"        ERROR: {copy.Exception.Message}");
            });
        });
        await logStreamWriter.WriteAsync(logs.ToString());
    }


    /// <summary>
    /// Case-insensitive prefix test with a trailing separator on both sides, so an archive
    /// "D:\Archive" becomes "d:\archive\" and matches root "D:\Archive\2021\Wedding" and the
    /// archive folder itself, but not "D:\Archive2\X" (which becomes "d:\archive2\x\"). Returns
    /// false when either path is missing.
    /// </summary>
    public bool FastArchivageCheck(Shooting shooting)
    {
        if (_archiveDirectory?.FullName == null || shooting.RootDirectory == null) return false;
        string archivePath = _archiveDirectory.FullName.ToLower();
        if (!Path.EndsInDirectorySeparator(archivePath)) archivePath += Path.DirectorySeparatorChar;
        return (shooting.RootDirectory.FullName.ToLower() + Path.DirectorySeparatorChar).StartsWith(archivePath, StringComparison.Ordinal);
    }


    /// <summary>
    /// Recursive: files directly in source map to rootDestination, and each subdirectory maps to a
    /// same-named folder below it, so root\raw\b.cr2 lands in destination\raw\b.cr2. The service's
    /// own log files are skipped by name at every level so they are never archived.
    /// </summary>
    private IEnumerable<FileCopy> PrepareCopyListFromDirectories(DirectoryInfo source, DirectoryInfo rootDestination)
    {
        var copyList = new List<FileCopy>();
        var ignoreList = new HashSet<string> { "Archive_PreCheck_Errors.log", "Archive_Copy_Errors.log", "Archive_PostCheck_Errors.log", "Archive_Success.log" };
        // Only System files are skipped; setting AttributesToSkip replaces the default that also
        // skips Hidden files, so hidden files are copied.
        source.GetFiles("*", new EnumerationOptions() { AttributesToSkip = FileAttributes.System }).Where(f => !ignoreList.Contains(f.Name)).ToList()
              .ForEach(sourceFile =>
              {
                  copyList.Add(new FileCopy(sourceFile, rootDestination));
              });

        var subDirectories = source.GetDirectories();
        var subSubList = new List<IEnumerable<FileCopy>>();
        foreach (var subSource in subDirectories)
        {
            var newDestination = new DirectoryInfo(Path.Combine(rootDestination.FullName, subSource.Name));
            subSubList.Add(PrepareCopyListFromDirectories(subSource, newDestination));
        }
        var subList = subSubList.SelectMany(c => c).ToList();

        return copyList.Concat(subList).ToList();
    }


    /// <summary>
    /// Creates the destination folder if needed and copies the source folder's attributes onto it
    /// before copying the file's bytes, then the file's attributes.
    /// </summary>
    private static void CopyFile(FileInfo file, DirectoryInfo destination)
    {
        if (!file.Exists)
        {
            throw new FileNotFoundException("Source file not found", file.FullName);
        }
        destination.Create();
        destination.Attributes = file.Directory.Attributes;

        var destinationFile = new FileInfo(Path.Combine(destination.FullName, file.Name));
        FileMode fMode;
        if (destinationFile.Exists)
        {
            // A destination at least as long as the source is left untouched: with a 10-byte
            // source, an 8-byte destination is overwritten, while a 10- or 12-byte one returns
            // without copying.
            if (destinationFile.Length >= file.Length) return;
            fMode = FileMode.Create;
        }
        else
        {
            // CreateNew throws an IOException if the file appears after the check, which
            // BatchCopyAsync records as a copy error.
            fMode = FileMode.CreateNew;
        }

        using (FileStream inputFs = file.Open(FileMode.Open, FileAccess.Read, FileShare.Read))
        {

            using (FileStream outputFs = destinationFile.Open(fMode, FileAccess.Write, FileShare.None))
            {
                inputFs.CopyTo(outputFs);
                destinationFile.Attributes = file.Attributes;
            }
        }
    }

    public async Task ArchiveShooting(Shooting shooting)
    {
        #region Check shooting validity
        await _loadConfig; // archive path loaded, or the loading's failure
        if (shooting.RootDirectory == null || !shooting.RootDirectory.Exists)
            throw new InvalidRootDirectoryException();
        // The exception message is the state constant itself.
        if (State != ConfigPathStateOk)
            throw new ArgumentException(State);
        if (FastArchivageCheck(shooting))
            throw new RootFolderAlreadyArchivedException();

        var archiveSubDirectory = GetShootingArchiveDirectory(shooting);
        #endregion
        #region First check of sources and destination files
        var preCheckCopyList = PrepareCopyListFromDirectories(shooting.RootDirectory, archiveSubDirectory);

        // Each list below is null when no file has that state.
        var groups = preCheckCopyList.GroupBy(c => c.State).ToDictionary(g => g.Key, g => g.ToList());

        var noSourceCopies = groups.ContainsKey(CopyState.sourceNotFound) ? groups[CopyState.sourceNotFound] : null;
        var sourceLowerCopies = groups.ContainsKey(CopyState.sourceSizeLower) ? groups[CopyState.sourceSizeLower] : null;
        var idenCopies = groups.ContainsKey(CopyState.identical) ? groups[CopyState.identical] : null;
        var toCopy = groups.ContainsKey(CopyState.destinationNotFound) ? groups[CopyState.destinationNotFound] : null;
        var toUpdate = groups.ContainsKey(CopyState.destinationSizeLower) ? groups[CopyState.destinationSizeLower] : null;

        var copyToProcess = new List<FileCopy>();
        string messageBeforeReportAndQuit = null;

        // Order matters: a missing source or a longer destination aborts before any question;
        // shorter destinations, or new files mixed with identical ones, need the user's consent;
        // only new files copy without asking. If every file is identical, nothing is copied and
        // the post-check still runs; an empty tree does the same.
        if (noSourceCopies != null)
        {
            messageBeforeReportAndQuit = "Archive_Error_SourceNotFound";
        }
        else if (sourceLowerCopies != null)
        {
            messageBeforeReportAndQuit = "Archive_Error_SourceIsLower";
        }
        else if (toUpdate != null)
        {
            var answer = await _dialogService.AskYesNoAsync("Archive Service", "Archive_Updatable_Choice", true);
            if (answer == DialogServiceResponse.Yes)
            {
                // After a yes, both new files and shorter destinations are copied together.
                copyToProcess = toCopy == null ? toUpdate : toCopy.Concat(toUpdate).ToList();
            }
            else
            {
                messageBeforeReportAndQuit = "Archive_Updatable";
            }
        }
        else if (toCopy != null && idenCopies != null)
        {
            var answer = await _dialogService.AskYesNoAsync("Archive Service", "Archive_Updatable_Choice", true);
            if (answer == DialogServiceResponse.Yes)
            {
                copyToProcess = toCopy;
            }
            else
            {
                messageBeforeReportAndQuit = "Archive_Updatable";
            }
        }
        else if (toCopy != null)
        {
            copyToProcess = toCopy;
        }

        if (messageBeforeReportAndQuit != null)
        {
            var preErrorLogFile = new FileInfo(Path.Combine(shooting.RootDirectory.FullName, "Archive_PreCheck_Errors.log"));
            // The pre-check log lists only the problem states, leaving out new and identical
            // files.
            await WriteLogFile(preErrorLogFile, preCheckCopyList.Where(c => c.State != CopyState.destinationNotFound && c.State != CopyState.identical));

            _logger.LogError("Archiving skip because of exception : {type}", messageBeforeReportAndQuit);
            throw new ArchiveServiceCopiesFailedException(preErrorLogFile, messageBeforeReportAndQuit);
        }
        #endregion
        #region Copy
        // Copy failures are only logged here; the post-check decides whether the archive failed.
        var copyErrors = await BatchCopyAsync(copyToProcess);
        if (copyErrors.Any())
        {
            var copyErrorsLog = new FileInfo(Path.Combine(shooting.RootDirectory.FullName, "Archive_Copy_Errors.log"));
            await WriteLogFile(copyErrorsLog, copyErrors);
        }
        #endregion
        #region Second check of sources and destination files
        // Rebuilt from disk so every state reflects the copies just made.
        var postCheckCopyList = PrepareCopyListFromDirectories(shooting.RootDirectory, archiveSubDirectory);
        var postCheckGroups = postCheckCopyList.GroupBy(c => c.State).ToDictionary(g => g.Key, g => g.ToList());

        var postCheck_noSourceCopies = postCheckGroups.ContainsKey(CopyState.sourceNotFound) ? postCheckGroups[CopyState.sourceNotFound] : null;
        var postCheck_sourceLowerCopies = postCheckGroups.ContainsKey(CopyState.sourceSizeLower) ? postCheckGroups[CopyState.sourceSizeLower] : null;
        var postCheck_idenCopies = postCheckGroups.ContainsKey(CopyState.identical) ? postCheckGroups[CopyState.identical] : null;
        var postCheck_toCopy = postCheckGroups.ContainsKey(CopyState.destinationNotFound) ? postCheckGroups[CopyState.destinationNotFound] : null;
        var postCheck_toUpdate = postCheckGroups.ContainsKey(CopyState.destinationSizeLower) ? postCheckGroups[CopyState.destinationSizeLower] : null;

        string postCheck_messageBeforeReportAndQuit = null;

        if (postCheck_noSourceCopies != null)
        {
            postCheck_messageBeforeReportAndQuit = "Archive_Error_SourceNotFound";
        }
        else if (postCheck_sourceLowerCopies != null)
        {
            postCheck_messageBeforeReportAndQuit = "Archive_Error_SourceIsLower";
        }
        else if (postCheck_toUpdate != null || postCheck_toCopy != null)
        {
            postCheck_messageBeforeReportAndQuit = "Archive_Updatable";
        }
        else if ((postCheck_idenCopies?.Count ?? 0) != postCheckCopyList.Count())
        {
            _logger.LogError("Archive inconsistent result");
            throw new InvalidOperationException("Archive Post Check Failed");
        }

        if (postCheck_messageBeforeReportAndQuit != null)
        {
            var postErrorLogFile = new FileInfo(Path.Combine(shooting.RootDirectory.FullName, "Archive_PostCheck_Errors.log"));
            await WriteLogFile(postErrorLogFile, postCheckCopyList.Where(c => c.State != CopyState.identical));

            _logger.LogError("Archiving throw exception with some file : {type}", postCheck_messageBeforeReportAndQuit);
            throw new ArchiveServiceCopiesFailedException(postErrorLogFile, postCheck_messageBeforeReportAndQuit);


        }
        #endregion
        #region Success
        // FileInfo.Create returns an open stream, disposed at once so only an empty marker file
        // remains.
        var successFile = new FileInfo(Path.Combine(shooting.RootDirectory.FullName, "Archive_Success.log"));
        successFile.Create().Dispose();

        // Pointing the shooting at the archive copy only changes this object's property; nothing
        // here saves it.
        var updateRootFolder = await _dialogService.AskYesNoAsync("Shooting_Archive", "Archive_UpdateRootFolder", true);
        if (updateRootFolder == DialogServiceResponse.Yes)
        {
            shooting.RootDirectory = archiveSubDirectory;
        }
        #endregion
    }

    /// <summary>
    /// Starts one Task.Run per file so all copies run concurrently, and registers each task with
    /// the task watcher. Only IO and access errors are caught and collected; any other exception
    /// faults its task and Task.WhenAll rethrows it.
    /// </summary>
    private async Task<IEnumerable<FileCopy>> BatchCopyAsync(IEnumerable<FileCopy> copies)
    {
        var tasks = new List<Task>();
        var copyErrors = new List<FileCopy>();
        for (int i = 0; i < copies.ToList().Count; i++)
        {
            var copy = copies.ToList()[i];
            var task = Task.Run(() =>
            {
                try
                {
                    CopyFile(copy.SourceFile, copy.DestinationDirectory);
                }
                catch (Exception e) when (e is IOException or UnauthorizedAccessException)
                {
                    _logger.LogError(e, "Archiving file failed : {file} ; {message}", copy.SourceFile, e.Message);
                    // FileCopy is a struct, so this sets Exception on this iteration's own
                    // captured value, which is the one added to the error list; the caller's list
                    // is not changed.
                    copy.Exception = e;
                    // Tasks add concurrently, so the shared list is locked for each insertion.
                    lock (copyErrors) copyErrors.Add(copy);
                }
            });
            tasks.Add(task);
            _taskWatcherService.Add(task);
        }
        await Task.WhenAll(tasks);
        return copyErrors;

    }
}
