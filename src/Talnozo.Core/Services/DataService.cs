using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Logging;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.PhotoModel;

namespace Talnozo.Core.Services;

/// <summary>
/// Holds one shared TalnozoContext at a time. Every CreateDbContextAsync call disposes the previous
/// one, so any context handed out earlier becomes unusable. Initialize moves State from Unknown to
/// Ok, or to the error or need state set by the first check that fails.
/// </summary>
public class DataService : IDataService {
    #region Fields #########################################################################

    private readonly IDialogService _dialogService;
    private readonly ILogger<DataService> _logger;
    private readonly ISettingsService _settingsService;
    /// <summary>
    /// Replaced by every CreateDbContextAsync call. AddItem, RemoveItem, ConfirmAndRemoveItemAsync
    /// and SaveDataAsync all act on whichever instance is current at that moment.
    /// </summary>
    private         TalnozoContext        _currentDbContext;
    private         string       _dbEmplacement;

    private readonly int _backupMaxAgeDays = 7;
    private          DataServiceState _state = DataServiceState.Unknown;

    #endregion
    #region Constructors ###################################################################

    public DataService(ISettingsService settingsService, IDialogService dialogService, ILogger<DataService> logger) {
        _settingsService = settingsService;
        _dialogService = dialogService;
        _logger = logger;
        _logger.LogInformation("Service creation");
        _settingsService.SettingsChanged += OnSettingsChanged;
        // Initialize is not awaited, so the constructor returns while the checks still run and
        // State can still be Unknown for early callers. StateChanged reports the outcome.
        Initialize();
    }

    #endregion
    #region Events #########################################################################

    public event EventHandler StateChanged;

    #endregion
    #region Properties #####################################################################

    /// <summary>
    ///     Check if the Database Service is good
    /// </summary>
    public bool IsReady {
        get { return State == DataServiceState.Ok; }
    }

    /// <summary>
    ///     Get the current state of the DataBase
    /// </summary>
    public DataServiceState State {
        get => _state;
        private set {
            // Fires StateChanged only on an actual change, so setting the same state again raises
            // nothing.
            if (_state != value) {
                _state = value;
                OnStateChanged();
            }
        }
    }

    /// <summary>
    ///     Get the name of the current state of the Database
    /// </summary>
    public string StateString {
        get { return $"DataService_State_{State}"; }
    }

    /// <summary>
    ///   Return the connection string for the database
    /// </summary>
    private string ConnectionString {
        // Null when the path is null or empty. Otherwise "a.db" gives "Data Source = a.db;".
        get { return _dbEmplacement == null || _dbEmplacement == "" ? null : $"Data Source = {_dbEmplacement};"; }
    }

    #endregion
    #region Methods ########################################################################

    

    /// <summary>
    ///   Check the connection with the database
    /// </summary>
    /// <exception cref="DbServiceInitException">If the connection is not OK</exception>
    private async Task CheckDatabaseConnection() {
        // The file is checked first so that a missing file reports ErrorCantConnect. Otherwise
        // SQLite's default open mode would create an empty database at that path.
        if (!File.Exists(_dbEmplacement)) {
            State = DataServiceState.ErrorCantConnect;
            throw new DbServiceInitException(State, "File not found");
        }

        try {
            // A cheap query on sqlite_master forces the file to be opened and read as a database.
            // A file that is not SQLite fails here with SQLITE_NOTADB.
            await (await CreateDbContextAsync()).Database.ExecuteSqlRawAsync("SELECT count(*) FROM sqlite_master");
        } catch (SqliteException e) {
            _logger.LogError(e, "Connection to dabase failed with Sqlite Exception : ({code}) {message}", e.SqliteErrorCode,
                             e.Message);
            // Only NOTADB has its own state. Every other SQLite error code is grouped under
            // ErrorUnknownDbException.
            State = e.SqliteErrorCode == SQLitePCL.raw.SQLITE_NOTADB
                ? DataServiceState.ErrorNotADb
                : DataServiceState.ErrorUnknownDbException;
            throw new DbServiceInitException(State, $"SQLite Exception n°{e.ErrorCode}");
        }
    }

    /// <summary>
    ///   Check if the database is up to date with the latest migration
    /// </summary>
    /// <exception cref="DbServiceInitException">If the check fail</exception>
    private async Task CheckDatabaseSchema() {

        TalnozoContext context = await CreateDbContextAsync();
        // Applied migrations are inspected only when some are pending, so a file with no pending
        // migrations passes this check as it is. An applied migration missing from this assembly's
        // list takes priority and gives ErrorUnknownAppliedMigration rather than DbNeedMigration.
        if ((await context.Database.GetPendingMigrationsAsync()).Any()) {
            var appliedMigrations  = await context.Database.GetAppliedMigrationsAsync();
            var allMigrations = context.Database.GetMigrations();
            if (appliedMigrations.Any(m => !allMigrations.Contains(m))) {
                State = DataServiceState.ErrorUnknownAppliedMigration;
            }
            else {
                State = DataServiceState.DbNeedMigration;
            }
            throw new DbServiceInitException(State);
        }
    }

    /// <summary>
    ///   Check if the database have at least one recent backup
    /// </summary>
    /// <param name="autoBackUp">Do an automatic database backup</param>
    /// <exception cref="DbServiceInitException">If the check fail and autoBackUp is false</exception>
    private async Task CheckLastDataBaseBackup(bool autoBackUp = false) {
        var    databaseFile  = new FileInfo(_dbEmplacement);
        var    databaseName  = Path.GetFileNameWithoutExtension(_dbEmplacement);
        var    databaseDir   = databaseFile.DirectoryName;
        var    backupFolder  = new DirectoryInfo(Path.Combine(databaseDir, databaseName + "-backups"));
        
        // With autoBackUp false, a missing folder fails at once. With true, it falls through so
        // that a backup gets made.
        if (!backupFolder.Exists && !autoBackUp) {
            State = DataServiceState.NeedBackUp;
            throw new DbServiceInitException(State);
        }

        // Matches the names built by BackupDatabaseCore: for "photos.db" the file
        // "photos-yyyy-MM-ddTHH-mm-ss-auto.db" yields its year, month and day.
        var pattern = new Regex("^" + Regex.Escape(databaseName) + @"-(\d{4})-(\d{2})-(\d{2})T");

        if (!backupFolder.Exists || !backupFolder.GetFiles()
                         .Select(f => {
                              Match match = pattern.Match(f.Name);
                              // Names that don't match or don't parse map to DateTime.MinValue,
                              // which the age filter always rejects.
                              if (!match.Success) return default;
                              if (DateTime.TryParse(match.Result("$1-$2-$3"), out DateTime date)) {
                                  return date;
                              }

                              return default;
                          })
                         .ToList()
                         .Where(d => {
                              // With 7 days, a backup dated exactly 7 days ago equals maxDate and
                              // is not counted, because the parsed date is at midnight. Only
                              // backups 6 days old or newer pass.
                              DateTime maxDate = DateTime.Today - TimeSpan.FromDays(_backupMaxAgeDays);
                              return d > maxDate;
                          })
                         .Any()) {
            if (autoBackUp) {
                await BackupDatabaseCore("auto");
                // Re-checked with autoBackUp false, so a backup that still doesn't qualify ends in
                // NeedBackUp instead of recursing again.
                await CheckLastDataBaseBackup(false);
            }
            else {
                State = DataServiceState.NeedBackUp;
                throw new DbServiceInitException(State);
            }
        }
    }

    /// <summary>
    ///   Initialize the database service
    /// </summary>
    private async Task Initialize() {
        try {
            // Reset first so that every re-run starts from Unknown and the finally block reflects
            // only this run.
            State = DataServiceState.Unknown;
            RetrieveSettings();
            // Order matters: path, then file and connection, then schema, then backup. Each check
            // sets State before it throws, so a later check runs only once the earlier ones pass.
            // No automatic backup is taken of a file that failed to open or still needs migration.
            await CheckDatabaseConnection();
            await CheckDatabaseSchema();
            await CheckLastDataBaseBackup(true);
            State = DataServiceState.Ok;
        } catch (DbServiceInitException e) {
            _logger.LogWarning(e, "Database initialization Failed with known exception : {message}", e.Message);
        } catch (Exception e) {
            State = DataServiceState.ErrorUnknownException;
            _logger.LogWarning(e, "Database initialization Failed with unknown exception : {message}", e.Message);
        } finally {
            // Any outcome other than Ok, including NeedBackUp, puts the state's resource key in
            // front of the user.
            if (State != DataServiceState.Ok) {
                await _dialogService.InformAsync("Settings_Database/Text", StateString, true);
            }
        }
    }

    private async void OnSettingsChanged(object sender, SettingsChangedEventArgs args) {
        // Only a DatabasePath change re-runs the full initialization.
        if (args.Key == "DatabasePath") {
            await Initialize();
        }
    }

    private void OnStateChanged() {
        StateChanged?.Invoke(this, EventArgs.Empty);
        _logger.LogInformation("Database state changed to : {state}", State.ToString());
    }

    /// <summary>
    ///   Retrieve the Settings for the Database
    /// </summary>
    /// <exception cref="DbServiceInitException">If there are no DatabasePath in settings</exception>
    private void RetrieveSettings() {
        _dbEmplacement = _settingsService.GetLocal<string>("DatabasePath");
        if (_dbEmplacement == null || _dbEmplacement == "") {
            State = DataServiceState.ErrorNoConnectionPath;
            throw new DbServiceInitException(State);
        }
    }


    #endregion
    #region Other ##########################################################################

    /// <summary>
    ///   Add an element to the current DbContext
    /// </summary>
    /// <typeparam name="T">The type of the element</typeparam>
    /// <param name="item">The element</param>
    public void AddItem<T>(T item) {
        _currentDbContext.Add(item);
    }

    /// <summary>
    ///   Create an backup of the current Database
    /// </summary>
    public async Task BackupDatabase(string name = null) {
        try {
            await BackupDatabaseCore(name);
            _logger.LogInformation("Database backup SUCCESS : {name}", name);
            // A successful manual backup can resolve NeedBackUp, so initialization is re-run to
            // reach Ok.
            if (State == DataServiceState.NeedBackUp) await Initialize();
        } catch (DbServiceInitException e) {
            _logger.LogError(e, "Database back up FAILED : {message}", e.Message);
            await _dialogService.InformAsync("Backup Failed", StateString, true);
        }
        catch (Exception e) {
            _logger.LogError(e, "Database back up FAILED : {message}", e.Message);
            await _dialogService.InformAsync("Backup Failed", e.Message, false);
        }
    }

    /// <summary>
    ///  Check if it is necessary to save the database then ask the user what to do
    /// </summary>
    /// <param name="cancelable">If the question may be escaped</param>
    public async Task<QuitAction> CheckAndAskQuitAction(bool cancelable = false) {
        // Check if it is needed to save

        if (!NeedSave()) {
            return QuitAction.DontNeedSave;
        }

        // Ask to save the database

        DialogServiceResponse saveQuestionResponse;
        if (cancelable)
            saveQuestionResponse = await _dialogService.AskYesNoCancelAsync("DataService_Save_Title",
                                                                            "DataService_Save_Question", true);
        else
            saveQuestionResponse = await _dialogService.AskYesNoAsync("DataService_Save_Title",
                                                                      "DataService_Save_Question", true);

        return saveQuestionResponse switch {
            DialogServiceResponse.Yes  => QuitAction.SaveAndQuit,
            DialogServiceResponse.No   => QuitAction.DontSaveAndQuit,
            DialogServiceResponse.Cancel => QuitAction.Cancel,
            _                          => QuitAction.Cancel
        };
    }

    /// <summary>
    ///  Ask the user if he want to remove the item, if so remove it and save all changes
    /// </summary>
    /// <param name="item">The element to remove</param>
    /// <typeparam name="T">The type of the element</typeparam>
    /// <returns>True if the item is removed and the saving is done</returns>
    public async Task<bool> ConfirmAndRemoveItemAsync<T>(T item) {
        DialogServiceResponse response =
            await _dialogService.AskYesNoAsync("DataService_Delete_Title", "DataService_Delete_Question", true);
        if (response == DialogServiceResponse.No) {
            return false;
        }

        // Kept so that a failed save can put the entry back as it was, for example Unchanged
        // instead of Deleted.
        EntityState oldState = _currentDbContext.Entry(item).State;

        RemoveItem(item);

        // SaveDataAsync has already shown its own dialog by the time it returns false.
        if (!await SaveDataAsync()) {
            _currentDbContext.Entry(item).State = oldState;
            return false;
        }

        return true;
    }

    /// <summary>
    ///   Create a new Database and connect to it
    /// </summary>
    public async Task CreateDatabaseAsync() {
        // Create a Save file dialog box to get the new database emplacement

        var filters = new Dictionary<string, string> {
            { "DB", ".db|.database" },
            { "Talnozo DB", ".skopikdb|.skdb" }
        };
        
        var result = await _dialogService.SaveFileDialogAsync(null, filters);
        if (result == null) {
            return;
        }

        _dbEmplacement = result.FullName;

        // Create the new database

        using (var context = await CreateDbContextAsync())
            await context.Database.MigrateAsync();

        // Save the emplacement

        _settingsService.SetLocal("DatabasePath", result.FullName);

        _logger.LogInformation("Database created : {name}", result.FullName);
    }

    /// <summary>
    ///   Create a new DbContext and dispose any of the existing previous ones
    /// </summary>
    public async Task<TalnozoContext> CreateDbContextAsync() {
        // Disposing here invalidates every context this service handed out earlier, including
        // those from GetCurrentDbContextAsync.
        if (_currentDbContext != null)
            await _currentDbContext.DisposeAsync();

        var optionsBuilder = new DbContextOptionsBuilder<TalnozoContext>()
                             .UseSqlite(ConnectionString);
        var options = optionsBuilder.Options;

        _logger.LogInformation("Create new DB Context");
        return _currentDbContext = new TalnozoContext(options);
    }

    public void Dispose() {
        _currentDbContext?.Dispose();
    }

    /// <summary>
    ///   Get the app current DbContext othewise create one and return it
    /// </summary>
    public async Task<TalnozoContext> GetCurrentDbContextAsync() {
        return _currentDbContext ?? await CreateDbContextAsync();
    }

    /// <summary>
    ///   Migrate the database to the latest version
    /// </summary>
    /// <exception cref="DbServiceInitException">If there is no database emplacement in settings</exception>
    public async Task MigrateDatabaseAsync() {
        // Check with the user
        if (await _dialogService
                   .AskYesNoCancelAsync("Settings_Database/Text", "Database_Migrate_Confirm", true) !=
            DialogServiceResponse.Yes) return;

        // Do an automatic back up
        await BackupDatabaseCore("migration");

        // Create the database context
        using (TalnozoContext context = await CreateDbContextAsync()) {
            try {
                // Do the migration
                await context.Database.MigrateAsync();
                _logger.LogInformation("Database was migrated");
            } catch (Exception e) {
                _logger.LogError(e, "Database migrtion failed : {message}", e.Message);
            }

            // Re-run whether or not the migration succeeded, so State reflects the file as it now
            // is.
            await Initialize();
        }
    }

    /// <summary>
    ///   Check if the current DbContext have modification that need the database to save
    /// </summary>
    public bool NeedSave() {
        if (_currentDbContext == null) {
            return false;
        }
        try {
            return _currentDbContext.ChangeTracker.HasChanges();
        }
        catch (ObjectDisposedException) {
            return false;
        }
    }
    /// <summary>
    ///   Remove an element from the current DbContext
    /// </summary>
    /// <param name="item">The element</param>
    /// <typeparam name="T">The type of the element</typeparam>
    public void RemoveItem<T>(T item) {
        // An Added entity was never stored, so detaching it drops it without issuing a DELETE.
        // Detached stays detached, and every other state becomes Deleted.
        _currentDbContext.Entry(item).State = _currentDbContext.Entry(item).State switch {
            EntityState.Added     => EntityState.Detached,
            EntityState.Modified  => EntityState.Deleted,
            EntityState.Unchanged => EntityState.Deleted,
            EntityState.Detached  => EntityState.Detached,
            _                     => EntityState.Deleted
        };
    }
    
    /// <summary>
    ///  Save the pending modification on the database 
    /// </summary>
    /// <returns>True if successfull</returns>
    public async Task<bool> SaveDataAsync() {
        // Loops only when the user asks to retry after a SqliteException or another non-update
        // error. A DbUpdateException always ends the attempt with false.
        while (true) {
            try {
                var affectedRows = await _currentDbContext.SaveChangesAsync();
                _logger.LogInformation("DataBase is saved :  {rows} rows are affected", affectedRows);
            } catch (DbUpdateException e) {
                if (e.InnerException is SqliteException sqlException) {
                    // A constraint violation gets a dedicated message. Other update failures show
                    // the raw exception message instead.
                    if (sqlException.SqliteErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT) {
                        _logger.LogError(e, "Database save failed : Conflict {message}", e.Message);
                        await _dialogService.InformAsync("DataService_Generic_Save", "DataService_Save_Conflict", true);
                        return false;
                    }
                }

                _logger.LogError(e, "Database save failed Entity update : {message}", e.Message);
                await _dialogService.InformAsync("DataService_Generic_Save", e.Message, true);
                return false;
            }
            catch (SqliteException e) {
                _logger.LogError(e, "Database save failed Sqlite : {message}", e.Message);

                DialogServiceResponse response =
                    await _dialogService.AskYesNoCancelAsync("DataService_Generic_Save", "DataService_Save_Try", true);
                // Both No and Cancel abort here, and only Yes retries.
                if (response != DialogServiceResponse.Yes) {
                    return false;
                }
                continue;

            }
            catch (Exception e) {
                _logger.LogError(e, "Database save failed : {message}", e.Message);

                DialogServiceResponse response =
                    await _dialogService.AskYesNoAsync("DataService_Generic_Save", "DataService_Save_Try", true);
                // Here only an explicit No aborts, and any other response retries.
                if (response == DialogServiceResponse.No) {
                    return false;
                }
                continue;
            }

            break;
        }

        return true;
    }

    /// <summary>
    ///    Create an backup of the current Database
    /// </summary>
    /// <exception cref="DbServiceInitException">If no databse was found</exception>
    private async Task BackupDatabaseCore(string name = null) {
        if (_dbEmplacement == null) {
            State = DataServiceState.ErrorNoConnectionPath;
            throw new DbServiceInitException(State);
        }

        var databaseFile = new FileInfo(_dbEmplacement);

        var databaseName   = Path.GetFileNameWithoutExtension(_dbEmplacement);
        var databaseDir    = databaseFile.DirectoryName;
        var backupFileName = name == null ? string.Empty : "-" + name;
        // Uses the sortable "s" format with colons replaced, because colons are not allowed in
        // Windows file names. This gives "yyyy-MM-ddTHH-mm-ss", which the backup check's regex
        // reads back.
        var backupFileDate = "-" + DateTime.Now.ToString("s").Replace(":", "-");

        var backupFile = new FileInfo(Path.Combine(Path.Combine(databaseDir, databaseName + "-backups"),
                                                       databaseName + backupFileDate + backupFileName +
                                                       databaseFile.Extension));
        backupFile.Directory.Create();

        // Pooled connections can keep the database file open. Clearing them releases those handles
        // before the file is read for copying.
        SqliteConnection.ClearAllPools();

        using Stream source      = databaseFile.OpenRead();
        using Stream destination = backupFile.Create();
        await source.CopyToAsync(destination);
    }

    #endregion
}
