using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;

using Talnozo.Contracts.Services;
using Talnozo.Core.Contracts.Services;
using Talnozo.Core.Helpers;
using Talnozo.Model.SchoolModel;

using WinRT.Interop;

namespace Talnozo.Services;

/// <inheritdoc cref="ICouponService" />
public class CouponService : ICouponService
{
    private const string Template = "coupon.html";
    private readonly IShortUidService _shortUidService;
    private readonly IDialogService _dialogService;

    public CouponService(IShortUidService shortUidService, IDialogService dialogService)
    {
        _shortUidService = shortUidService;
        _dialogService = dialogService;
    }

    public async Task Preview(WebView2 webView, List<Student> students)
    {
        if (students.Count == 0) return;
        await webView.EnsureCoreWebView2Async();
        var shooting = students[0].Group.Shooting;
        await DocumentWebView.ShowAsync(webView.CoreWebView2, Template, Serialize(students), shooting.RootDirectory);
    }

    public async Task GeneratePdf(WebView2 webView, List<Student> students)
    {
        if (students.Count == 0) return;
        await webView.EnsureCoreWebView2Async();
        await GeneratePdf(webView.CoreWebView2, students);
    }

    public async Task GeneratePdf(List<Student> students)
    {
        if (students.Count == 0) return;

        // A hidden WebView2 on the main window
        var environment = await CoreWebView2Environment.CreateAsync();
        var windowHandle = WindowNative.GetWindowHandle(App.MainWindow);
        var controller = await environment.CreateCoreWebView2ControllerAsync(CoreWebView2ControllerWindowReference.CreateFromWindowHandle((ulong)windowHandle));
        controller.IsVisible = false;
        try
        {
            await GeneratePdf(controller.CoreWebView2, students);
        }
        finally
        {
            controller.Close();
        }
    }

    private Task GeneratePdf(CoreWebView2 webView, List<Student> students)
        => DocumentWebView.GeneratePdfAsync(webView, _dialogService, Template, Serialize(students), students[0].Group.Shooting.RootDirectory);

    /// <summary>
    /// Sets the short uids the QR codes carry: the student's, or for the student with no id standing for its group's coupon, the group's
    /// </summary>
    private CouponSerializer Serialize(List<Student> students)
    {
        foreach (var student in students)
        {
            student.ShortUid = student.Id == 0
                ? _shortUidService.CodeShortUid(student.Group.Id, UidType.Group)
                : _shortUidService.CodeShortUid(student.Id, UidType.Student);
        }

        return new CouponSerializer(students[0].Group.Shooting, students);
    }
}
