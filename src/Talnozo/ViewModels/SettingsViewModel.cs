/*
 * Backs the settings page: it exposes the database file path and state, the archive, scan and
 * production folders, the theme and the app version as bindable properties, and turns user actions
 * into commands. Commands are built lazily and call into the injected services. Folder and file
 * choices come from the dialog service and are saved either to local settings (database and
 * production paths) or through the archive and scanned-coupon services. The data service's
 * StateChanged event refreshes the database state and the archive and scan paths. Changes to
 * DatabaseFilePath or DatabaseState make the view re-query which commands can run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Talnozo.Contracts.Services;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using WinRT.Interop;
using Windows.ApplicationModel;
using Windows.Storage;
using Windows.System;

namespace Talnozo.ViewModels;

public class SettingsViewModel : ObservableRecipient
{
    private readonly IArchiveService _archiveService;
    private readonly IDataService _dataService;
    private readonly IDialogService _dialogService;
    private readonly ISettingsService _settingsService;
    private readonly IThemeSelectorService _themeSelectorService;
    private readonly IScannedCouponService _scannedCouponService;
    /// <summary>
    /// Backing field for DatabaseFilePath; assigning it directly skips change notification and the
    /// reset command's can-execute refresh that the property setter performs.
    /// </summary>
    public string _databaseFilePath;
    /// <summary>
    /// Holds the localized text of the data service's state, not the raw state value.
    /// </summary>
    private string _databaseState;

    private string _productionPath;
    private ElementTheme _elementTheme;

    private string _versionDescription;
    private IAsyncRelayCommand _backupDatabaseCommand;
    private IAsyncRelayCommand _createDatabaseCommand;
    private IAsyncRelayCommand _migrationDatabaseCommand;
    private IAsyncRelayCommand _openArchivePathCommand;
    private IAsyncRelayCommand _openScanPathCommand;
    private IAsyncRelayCommand _openErrorLogCommand;
    private IAsyncRelayCommand _openDatabaseDirectoryCommand;
    private IRelayCommand _resetDatabasePathCommand;
    private IAsyncRelayCommand _selectArchivePathCommand;
    private IAsyncRelayCommand _selectDatabaseCommand;
    private IAsyncRelayCommand _switchThemeCommand;
    private IAsyncRelayCommand _selectCouponScanPathCommand;
    private IAsyncRelayCommand _selectProductionPathCommand;
    private IAsyncRelayCommand _openProductionPathCommand;

    public SettingsViewModel(
        IThemeSelectorService themeSelectorService,
        IDialogService dialogService,
        ISettingsService settingsService,
        IDataService dataService,
        IScannedCouponService scannedCouponService,
        IArchiveService archiveService
    )
    {
        this._themeSelectorService = themeSelectorService;
        this._dialogService = dialogService;
        this._settingsService = settingsService;
        this._dataService = dataService;
        this._archiveService = archiveService;
        this._scannedCouponService = scannedCouponService;
        // Initial values are read once here; later updates arrive through the property setters,
        // the command handlers or DataService_StateChanged.
        this._elementTheme = this._themeSelectorService.Theme;
        this._versionDescription = GetVersionDescription();
        this._databaseFilePath = this._settingsService.GetLocal<string>("DatabasePath");
        this._databaseState = this._dataService.StateString.GetLocalized();
        this._productionPath = this._settingsService.GetLocal<string>("ProductionPath");
        // Keeps DatabaseState, ArchivePath, ArchivePathState and ScanPath in step with the data
        // service for the life of this view model.
        this._dataService.StateChanged += DataService_StateChanged;
    }

    public string ProductionPath
    {
        get => _productionPath;
        set => SetProperty(ref _productionPath, value);
    }

    /// <summary>
    /// Computed on each read from the service and null when no directory is set, so the view
    /// refreshes only when OnPropertyChanged is raised for it by hand.
    /// </summary>
    public string ArchivePath => _archiveService.ArchiveDirectory?.FullName;
    public string ScanPath => _scannedCouponService.ScanDirectory?.FullName;

    public string ArchivePathState => _archiveService.State.GetLocalized();

    public string DatabaseFilePath
    {
        get => _databaseFilePath;
        set
        {
            // SetProperty returns true only when the value actually changed, so
            // CanResetDatabasePath is re-queried then; otherwise the reset button would keep a
            // stale enabled state.
            if (SetProperty(ref _databaseFilePath, value))
            {
                ResetDatabasePathCommand.NotifyCanExecuteChanged();
            }
        }
    }

    public string DatabaseState
    {
        get => _databaseState;
        set
        {
            // CanMigrateDatabase reads the service state directly, so a new state text is the cue
            // to re-query the migrate and reset commands.
            if (SetProperty(ref _databaseState, value))
            {
                ResetDatabasePathCommand.NotifyCanExecuteChanged();
                MigrationDatabaseCommand.NotifyCanExecuteChanged();
            }
        }
    }

    public ElementTheme ElementTheme
    {
        get => _elementTheme;
        set => SetProperty(ref _elementTheme, value);
    }

    public string VersionDescription
    {
        get => _versionDescription;
        set => SetProperty(ref _versionDescription, value);
    }

    /// <summary>
    /// The ??= pattern returns the same command instance on every read; NotifyCanExecuteChanged
    /// must be raised on the instance the view is bound to.
    /// </summary>
    public IAsyncRelayCommand BackupDatabaseCommand => _backupDatabaseCommand ??= new AsyncRelayCommand(BackupDatabase);

    public IAsyncRelayCommand CreateDatabaseCommand => _createDatabaseCommand ??= new AsyncRelayCommand(CreateDatabase);

    public IAsyncRelayCommand MigrationDatabaseCommand => _migrationDatabaseCommand ??= new AsyncRelayCommand(MigrateDatabase, CanMigrateDatabase);

    public IAsyncRelayCommand OpenArchivePathCommand => _openArchivePathCommand ??= new AsyncRelayCommand(OpenArchivePath);

    public IAsyncRelayCommand OpenErrorLogCommand => _openErrorLogCommand ??= new AsyncRelayCommand(OpenErrorLog);

    public IAsyncRelayCommand OpenScanPathCommand => _openScanPathCommand ??= new AsyncRelayCommand(OpenScanPath);

    public IAsyncRelayCommand OpenDatabaseDirectoryCommand => _openDatabaseDirectoryCommand ??= new AsyncRelayCommand(OpenDatabaseDirectory);

    public IRelayCommand ResetDatabasePathCommand => _resetDatabasePathCommand ??= new RelayCommand(ResetDatabasePath, CanResetDatabasePath);

    public IAsyncRelayCommand SelectArchivePathCommand => _selectArchivePathCommand ??= new AsyncRelayCommand(SelectArchivePath);

    public IAsyncRelayCommand SelectCouponScanPathCommand => _selectCouponScanPathCommand ??= new AsyncRelayCommand(SelectCouponScanPath);

    public IAsyncRelayCommand SelectDatabaseCommand => _selectDatabaseCommand ??= new AsyncRelayCommand(SelectDatabasePath);

    /// <summary>
    /// The generic command takes the theme as its command parameter from the view.
    /// </summary>
    public IAsyncRelayCommand SwitchThemeCommand => _switchThemeCommand ??= new AsyncRelayCommand<ElementTheme>(SwitchTheme);

    public IAsyncRelayCommand SelectProductionPathCommand => _selectProductionPathCommand ??= new AsyncRelayCommand(SelectProductionPath);

    public IAsyncRelayCommand OpenProductionPathCommand => _openProductionPathCommand ??= new AsyncRelayCommand(OpenProductionPath);

    private async Task OpenProductionPath()
    {
        // Skips the launcher call when no production folder has been chosen.
        if (!string.IsNullOrEmpty(this.ProductionPath))
            await Launcher.LaunchFolderPathAsync(this.ProductionPath);
    }

    private async Task SelectProductionPath()
    {
        var directory = await this._dialogService.OpenDirectoryDialogAsync();
        if (directory != null)
        {
            // The path is saved to local settings before the property is updated, so the stored
            // value and the displayed one match after a pick.
            this._settingsService.SetLocal("ProductionPath", directory.FullName);
            this.ProductionPath = directory.FullName;
        }
    }

    private async Task SelectCouponScanPath()
    {
        var directory = await this._dialogService.OpenDirectoryDialogAsync();
        if (directory != null)
        {
            // ScanPath is computed from the service, so its change must be announced by hand once
            // the new directory is saved.
            await this._scannedCouponService.SetScanDirectoryConfigToDb(directory);
            OnPropertyChanged(nameof(this.ScanPath));
        }
    }

    private static string GetVersionDescription()
    {
        var appName = "AppDisplayName".GetLocalized();
        var version = Package.Current.Id.Version;

        return $"{appName} - {version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
    }

    private async Task BackupDatabase()
    {
        await this._dataService.BackupDatabase("manual");
        // The confirmation appears only after the backup task finishes; if the backup throws, no
        // dialog is shown.
        await this._dialogService.InformAsync("Database", "Database backup done", false);
    }

    /// <summary>
    /// Migration is offered only while the data service reports DbNeedMigration.
    /// </summary>
    private bool CanMigrateDatabase() => this._dataService.State == DataServiceState.DbNeedMigration;

    private bool CanResetDatabasePath() => !string.IsNullOrEmpty(this.DatabaseFilePath);

    private async Task CreateDatabase()
    {
        await this._dataService.CreateDatabaseAsync();
        // The path is read back from local settings after creation rather than taken from the
        // call's result.
        this.DatabaseFilePath = this._settingsService.GetLocal<string>("DatabasePath");
    }

    private void DataService_StateChanged(object? sender, EventArgs e)
    {
        // Going through the property setter, rather than the field, also refreshes the reset and
        // migrate commands.
        this.DatabaseState = this._dataService.StateString.GetLocalized();
        OnPropertyChanged(nameof(this.ArchivePath));
        OnPropertyChanged(nameof(this.ArchivePathState));
        OnPropertyChanged(nameof(this.ScanPath));
    }

    private async Task MigrateDatabase()
    {
        // This refreshes nothing itself; DatabaseState changes only when the data service raises
        // StateChanged.
        await this._dataService.MigrateDatabaseAsync();
    }

    private async Task OpenArchivePath()
    {
        if (!string.IsNullOrEmpty(this.ArchivePath))
            await Launcher.LaunchFolderPathAsync(this.ArchivePath);
    }

    private async Task OpenScanPath()
    {
        if (!string.IsNullOrEmpty(this.ScanPath))
            await Launcher.LaunchFolderPathAsync(this.ScanPath);
    }

    private async Task OpenDatabaseDirectory()
    {
        if (string.IsNullOrEmpty(this.DatabaseFilePath)) return;
        // Opens File Explorer on the database's folder with the file selected;
        // GetFileFromPathAsync throws if no file exists at the stored path.
        StorageFile file = await StorageFile.GetFileFromPathAsync(this.DatabaseFilePath);
        var folder = await StorageFolder.GetFolderFromPathAsync(Path.GetDirectoryName(this.DatabaseFilePath));
        var options = new FolderLauncherOptions();
        options.ItemsToSelect.Add(file);
        var windowHandle = WindowNative.GetWindowHandle(App.MainWindow);
        // In a desktop WinUI app, launcher options must be tied to a window handle before the
        // launch call.
        InitializeWithWindow.Initialize(options, windowHandle);
        await Launcher.LaunchFolderAsync(folder, options);
    }

    private void ResetDatabasePath()
    {
        // Clears the stored setting first; the property setter then disables the reset command,
        // since CanResetDatabasePath fails on null.
        this._settingsService.SetLocal("DatabasePath", null);
        this.DatabaseFilePath = null;
    }

    private async Task SelectArchivePath()
    {
        var directory = await this._dialogService.OpenDirectoryDialogAsync();
        if (directory != null)
        {
            await this._archiveService.SetConfigToDbAsync(directory);
            // Both the path and its state text come from the archive service, so both are
            // announced after the save.
            OnPropertyChanged(nameof(this.ArchivePath));
            OnPropertyChanged(nameof(this.ArchivePathState));
        }
    }

    private async Task SelectDatabasePath()
    {
        var fileInfo = await _dialogService.OpenFileDialogAsync(
                       extensions: new List<string> { ".db", ".database", ".skopikdb", ".skdb" });
        if (fileInfo != null)
        {
            _settingsService.SetLocal("DatabasePath", fileInfo.FullName);
            DatabaseFilePath = fileInfo.FullName;
        }
    }

    private async Task SwitchTheme(ElementTheme param)
    {
        // Picking the current theme does nothing; otherwise the property changes first so the page
        // updates before the theme is saved and applied.
        if (this.ElementTheme != param)
        {
            this.ElementTheme = param;
            await this._themeSelectorService.SetThemeAsync(param);
        }
    }

    private async Task OpenErrorLog()
    {
        // Opens the app's local cache folder, not a particular log file.
        await Launcher.LaunchFolderPathAsync(ApplicationData.Current.LocalCacheFolder.Path);
    }
}
