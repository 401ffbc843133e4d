using Microsoft.UI.Xaml.Controls;

using Talnozo.Model.SchoolModel;

namespace Talnozo.Contracts.Services;

/// <summary>
/// Coupons handed to the families: one per student (and one per group), shown in a WebView2 or printed to PDF
/// </summary>
public interface ICouponService
{
    /// <summary>
    /// Renders the given students' coupons in the caller's WebView2 without printing.
    /// </summary>
    Task Preview(WebView2 webView, List<Student> students);

    Task GeneratePdf(WebView2 webView, List<Student> students);

    /// <summary>
    /// Prints the coupons to PDF without a WebView2 of the caller's
    /// </summary>
    Task GeneratePdf(List<Student> students);
}
