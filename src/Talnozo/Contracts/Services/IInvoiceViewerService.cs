using Microsoft.UI.Xaml.Controls;

using Talnozo.Model.SaleModel;

namespace Talnozo.Contracts.Services;

/// <summary>
/// Invoice document, shown in a WebView2 or printed to PDF
/// </summary>
public interface IInvoiceViewerService
{
    Task Preview(WebView2 webView, Invoice invoice);

    Task GeneratePdf(WebView2 webView, Invoice invoice);
}
