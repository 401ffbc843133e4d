/*
 * Shows modal dialogs and file and folder pickers for the app's main window, and returns the
 * results as plain .NET types. Every public method first awaits a readiness gate. The gate opens
 * at once in the constructor if the main window content already has a XamlRoot; otherwise it opens
 * after the window is activated and its content raises Loaded. Content dialogs take their XamlRoot
 * and theme from the main window content, while pickers are bound to the main window handle before
 * use. When a starting directory is given, its full path is put on the clipboard rather than
 * passed to the picker.
 */
using System.IO;

using CommunityToolkit.WinUI.UI;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;

using Windows.ApplicationModel.DataTransfer;
using Windows.Storage.Pickers;

using WinRT.Interop;

namespace Talnozo.Services;

/// <inheritdoc cref="IDialogService" />
internal class DialogService : IDialogService {
    /// <summary>
    /// Every public method awaits this task, so calls made before the window content is ready wait
    /// instead of building a dialog without a XamlRoot.
    /// </summary>
    private readonly TaskCompletionSource _ready = new();

    /// <summary>
    /// Initializes a new instance of the <see cref="DialogService" /> class.
    /// </summary>
    public DialogService() {
        // With no XamlRoot yet, the gate opens later: the activation handler attaches a Loaded
        // handler, and that handler completes the task.
        if (App.MainWindow?.Content?.XamlRoot is null) {
            App.MainWindow.Activated += MainWindow_Activated;
        } else {
            this._ready.SetResult();
        }
    }

    /// <inheritdoc />
    public async Task<DialogServiceResponse> AskYesNoAsync(
        string title,
        string message,
        bool isLocalized = false) {
        await this._ready.Task;

        var dialog = new ContentDialog {
            Title = isLocalized ? title.GetLocalized() : title,
            Content = isLocalized ? message.GetLocalized() : message,

            PrimaryButtonText = "Dialog_Button_yes".GetLocalized(),
            SecondaryButtonText = "Dialog_Button_no".GetLocalized(),
            XamlRoot = App.MainWindow.Content.XamlRoot,
            RequestedTheme = (App.MainWindow.Content as FrameworkElement)!.RequestedTheme
        };

        // Any result other than the primary button maps to No, including closing the dialog
        // without pressing a button.
        return await dialog.ShowAsync() == ContentDialogResult.Primary
                   ? DialogServiceResponse.Yes
                   : DialogServiceResponse.No;
    }

    /// <inheritdoc />
    public async Task<DialogServiceResponse> AskYesNoCancelAsync(
        string title,
        string message,
        bool isLocalized = false) {
        await this._ready.Task;

        var dialog = new ContentDialog {
            Title = isLocalized ? title.GetLocalized() : title,
            Content = isLocalized ? message.GetLocalized() : message,

            CloseButtonText = "Dialog_Button_cancel".GetLocalized(),
            PrimaryButtonText = "Dialog_Button_yes".GetLocalized(),
            SecondaryButtonText = "Dialog_Button_no".GetLocalized(),
            XamlRoot = App.MainWindow.Content.XamlRoot,
            RequestedTheme = (App.MainWindow.Content as FrameworkElement)!.RequestedTheme
        };

        // The close button and dismissal without a button both yield ContentDialogResult.None,
        // which falls to Cancel here.
        return await dialog.ShowAsync() switch {
                   ContentDialogResult.Primary => DialogServiceResponse.Yes,
                   ContentDialogResult.Secondary => DialogServiceResponse.No,
                   _ => DialogServiceResponse.Cancel
               };
    }

    /// <inheritdoc />
    public async Task<V> ContentDialogAsync<T, V>(
        string title,
        T content,
        Func<T, V> returnCallback,
        bool isLocalized = false) {
        await this._ready.Task;

        // The caller's object itself becomes the dialog content, so the callback can later read
        // whatever the user entered into it.
        var dialog = new ContentDialog {
            Title = isLocalized ? title.GetLocalized() : title,
            Content = content,

            CloseButtonText = "Dialog_Button_cancel".GetLocalized(),
            PrimaryButtonText = "Dialog_Button_yes".GetLocalized(),
            XamlRoot = App.MainWindow.Content.XamlRoot,
            RequestedTheme = (App.MainWindow.Content as FrameworkElement)!.RequestedTheme
        };

        // The callback runs only when the primary button is pressed; otherwise default(V) is
        // returned, for example null for a reference type or 0 for int.
        return await dialog.ShowAsync() == ContentDialogResult.Primary
                   ? returnCallback(content)
                   : default;
    }

    /// <inheritdoc />
    public async Task InformAsync(string title, string message, bool isLocalized = false) {
        await this._ready.Task;

        var dialog = new ContentDialog {
            Title = isLocalized ? title.GetLocalized() : title,
            Content = isLocalized ? message.GetLocalized() : message,
            CloseButtonText = "Dialog_Button_ok".GetLocalized(),
            XamlRoot = App.MainWindow.Content.XamlRoot,
            RequestedTheme = (App.MainWindow.Content as FrameworkElement)!.RequestedTheme
        };

        await dialog.ShowAsync();
    }

    /// <inheritdoc />
    public async Task<DirectoryInfo?> OpenDirectoryDialogAsync(DirectoryInfo? defaultDirectory = null) {
        await this._ready.Task;

        var dialog = new FolderPicker();
        // The picker is tied to the main window handle before any other setup.
        FixFilePicker(dialog);

        if (defaultDirectory is not null) {
            StartDirectoryWorkAround(defaultDirectory);
        }

        // The folder picker gets the wildcard filter before it is shown.
        dialog.FileTypeFilter.Add("*");

        var result = await dialog.PickSingleFolderAsync();

        // A null result means the user cancelled, and it is passed on as null.
        return result is not null ? new DirectoryInfo(result.Path) : null;
    }

    /// <inheritdoc />
    public async Task<FileInfo?> OpenFileDialogAsync(
        DirectoryInfo? defaultDirectory = null,
        IList<string>? extensions = null) {
        await this._ready.Task;

        var picker = CreateFileOpenPicker(defaultDirectory, extensions);

        var result = await picker.PickSingleFileAsync();
        return result is not null ? new FileInfo(result.Path) : null;
    }

    /// <inheritdoc />
    public async Task<IEnumerable<FileInfo>?> OpenFilesDialogAsync(
        DirectoryInfo? defaultDirectory = null,
        IList<string>? extensions = null) {
        await this._ready.Task;

        var picker = CreateFileOpenPicker(defaultDirectory, extensions);

        var result = await picker.PickMultipleFilesAsync();
        // A null result stays null; otherwise each picked file's path becomes a FileInfo, and the
        // sequence is materialized into a list.
        return result?.Select(f => new FileInfo(f.Path)).ToList();
    }

    /// <inheritdoc />
    public async Task<FileInfo?> SaveFileDialogAsync(
        DirectoryInfo? defaultDirectory = null,
        IDictionary<string, string>? extensions = null) {
        await this._ready.Task;

        var savePicker = new FileSavePicker();
        FixFilePicker(savePicker);

        // With no choices supplied, one "All" entry with the single value "." is added, so the
        // picker always has at least one file type choice.
        if (extensions is null || !extensions.Any()) {
            savePicker.FileTypeChoices.Add(
                "All",
                new List<string> {
                    "."
                });
        } else {
            // A value may hold several extensions joined by '|': the key "Text" with the value
            // ".txt|.log" becomes the choice "Text" with [".txt", ".log"].
            foreach (var extension in extensions) {
                //Split needed cause FileOpenPicker didnt work with a "|" containing key
                var ex = extension.Value.Split('|').ToList();
                savePicker.FileTypeChoices.Add(extension.Key, ex);
            }
        }

        // Same clipboard step as StartDirectoryWorkAround, written inline.
        if (defaultDirectory is not null) {
            //workaround: bug in folderpicker https://github.com/microsoft/microsoft-ui-xaml/issues/5426
            var dataPackage = new DataPackage();
            dataPackage.SetText(defaultDirectory.FullName);
            Clipboard.SetContent(dataPackage);
        }

        var file = await savePicker.PickSaveFileAsync();
        return file is not null ? new FileInfo(file.Path) : null;
    }

    /// <summary>
    /// Takes the window handle of App.MainWindow and associates it with the picker through WinRT
    /// interop, which desktop WinUI apps need before a picker is shown.
    /// </summary>
    private static void FixFilePicker(object picker) {
        var hWnd = WindowNative.GetWindowHandle(App.MainWindow);
        InitializeWithWindow.Initialize(picker, hWnd);
    }

    /// <summary>
    /// Unsubscribing makes this run once; TrySetResult does not throw if the gate has already
    /// completed.
    /// </summary>
    private void Content_Loaded(object sender, RoutedEventArgs e) {
        (sender as FrameworkElement)!.Loaded -= Content_Loaded;
        this._ready.TrySetResult();
    }

    /// <summary>
    /// Shared setup for the single and multiple file pickers. A null or empty extension list
    /// becomes the "*" filter, and any other list is added entry by entry as given.
    /// </summary>
    private static FileOpenPicker CreateFileOpenPicker(
        DirectoryInfo? defaultDirectory = null,
        IList<string>? extensions = null) {
        var dialog = new FileOpenPicker();
        FixFilePicker(dialog);

        if (defaultDirectory is not null) {
            StartDirectoryWorkAround(defaultDirectory);
        }

        if (extensions is null || !extensions.Any()) {
            dialog.FileTypeFilter.Add("*");
        } else {
            extensions.ToList().ForEach(extension => { dialog.FileTypeFilter.Add(extension); });
        }

        return dialog;
    }

    /// <summary>
    /// Activated can fire repeatedly, so the handler removes itself and attaches the Loaded handler
    /// only on the first activation.
    /// </summary>
    private void MainWindow_Activated(object sender, WindowActivatedEventArgs args) {
        (sender as Window)!.Activated -= MainWindow_Activated;

        if (App.MainWindow.Content is FrameworkElement content) {
            content.Loaded += Content_Loaded;
        }
    }

    //workaround: bug in folderpicker https://github.com/microsoft/microsoft-ui-xaml/issues/5426
    private static void StartDirectoryWorkAround(DirectoryInfo directory) {
        // The directory's full path replaces the current clipboard contents as text; the picker
        // itself never receives the directory.
        var dataPackage = new DataPackage();
        dataPackage.SetText(directory.FullName);
        Clipboard.SetContent(dataPackage);
    }
}
