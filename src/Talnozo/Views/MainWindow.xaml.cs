/*
 * Main window whose constructor only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml.Controls;

namespace Talnozo.Views;

public sealed partial class MainWindow : Microsoft.UI.Xaml.Window
{
    public MainWindow()
    {
        this.InitializeComponent();
    }
}
