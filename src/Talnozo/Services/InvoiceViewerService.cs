using Microsoft.UI.Xaml.Controls;

using Talnozo.Contracts.Services;
using Talnozo.Core.Contracts.Services;
using Talnozo.Core.Helpers;
using Talnozo.Model.SaleModel;

namespace Talnozo.Services;

/// <inheritdoc cref="IInvoiceViewerService" />
public class InvoiceViewerService : IInvoiceViewerService
{
    private const string Template = "invoice.html";
    private readonly IDialogService _dialogService;

    public InvoiceViewerService(IDialogService dialogService)
    {
        _dialogService = dialogService;
    }

    public async Task Preview(WebView2 webView, Invoice invoice)
    {
        await webView.EnsureCoreWebView2Async();
        await DocumentWebView.ShowAsync(webView.CoreWebView2, Template, new InvoiceSerializer(invoice));
    }

    public async Task GeneratePdf(WebView2 webView, Invoice invoice)
    {
        await webView.EnsureCoreWebView2Async();
        await DocumentWebView.GeneratePdfAsync(webView.CoreWebView2, _dialogService, Template, new InvoiceSerializer(invoice));
    }
}
