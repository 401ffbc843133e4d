using System.IO;

using Microsoft.Web.WebView2.Core;

using Talnozo.Core.Contracts.Services;
using Talnozo.Core.Helpers;
using Talnozo.Model.PhotoModel;

namespace Talnozo.Services;

/// <summary>
/// The documents (coupons, invoice): the HTML/JS templates of Assets/Documents rendered in a WebView2 from the JSON of Core's serializers, and printed to PDF
/// </summary>
internal static class DocumentWebView
{
    /// <summary>Virtual host of the templates folder</summary>
    public const string DocumentsHost = "documents";

    private static readonly string DocumentsFolder = Path.Combine(AppContext.BaseDirectory, "Assets", "Documents");

    /// <summary>
    /// Loads the template and renders the serialized object in it; returns once its images are loaded
    /// </summary>
    /// <param name="rootFolder">Shooting's root folder, served as http://rootfolder/ for the thumbnails</param>
    public static async Task ShowAsync(CoreWebView2 webView, string template, object serializer, DirectoryInfo? rootFolder = null)
    {
        var json = await Json.StringifyAsync(serializer);

        webView.SetVirtualHostNameToFolderMapping(DocumentsHost, DocumentsFolder, CoreWebView2HostResourceAccessKind.Allow);
        if (rootFolder is not null)
        {
            webView.SetVirtualHostNameToFolderMapping(Serializer<Photo>.RootFolder, rootFolder.FullName, CoreWebView2HostResourceAccessKind.Allow);
        }

        var loaded = new TaskCompletionSource<bool>();
        void OnNavigationCompleted(CoreWebView2 sender, CoreWebView2NavigationCompletedEventArgs args) => loaded.TrySetResult(args.IsSuccess);
        webView.NavigationCompleted += OnNavigationCompleted;
        try
        {
            webView.Navigate($"http://{DocumentsHost}/{template}");
            if (!await loaded.Task)
            {
                throw new InvalidOperationException($"Document template {template} could not be loaded");
            }
        }
        finally
        {
            webView.NavigationCompleted -= OnNavigationCompleted;
        }

        // The template posts "rendered" once its images are loaded
        var rendered = new TaskCompletionSource();
        void OnWebMessageReceived(CoreWebView2 sender, CoreWebView2WebMessageReceivedEventArgs args) => rendered.TrySetResult();
        webView.WebMessageReceived += OnWebMessageReceived;
        try
        {
            await webView.ExecuteScriptAsync($"render({json})");
            await rendered.Task;
        }
        finally
        {
            webView.WebMessageReceived -= OnWebMessageReceived;
        }
    }

    /// <summary>
    /// Asks where to save the PDF; when answered, renders the document and prints it there
    /// </summary>
    public static async Task GeneratePdfAsync(CoreWebView2 webView, IDialogService dialogService, string template, object serializer, DirectoryInfo? rootFolder = null)
    {
        var file = await dialogService.SaveFileDialogAsync(extensions: new Dictionary<string, string> { { "PDF", ".pdf" } });
        if (file is null)
        {
            return;
        }

        await ShowAsync(webView, template, serializer, rootFolder);

        var printSettings = webView.Environment.CreatePrintSettings();
        printSettings.ShouldPrintBackgrounds = true;
        printSettings.ShouldPrintHeaderAndFooter = false;
        if (!await webView.PrintToPdfAsync(file.FullName, printSettings))
        {
            await dialogService.InformAsync("Document_Pdf", "Document_Pdf_Failed", true);
        }
    }
}
