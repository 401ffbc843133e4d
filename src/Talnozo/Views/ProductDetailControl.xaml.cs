/*
 * Shows a product item in a detail view: assigning a new item scrolls the view back to the top,
 * and each NumberBox that loads gets a formatter showing two decimals.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Talnozo.ViewModels;
using Windows.Foundation;
using Windows.Globalization.NumberFormatting;

namespace Talnozo.Views;

public sealed partial class ProductDetailControl : UserControl
{
    public ProductDetailControl()
    {
        InitializeComponent();
    }

    public ProductItemViewModel ListDetailsMenuItem
    {
        get { return GetValue(ListDetailsMenuItemProperty) as ProductItemViewModel; }
        set { SetValue(ListDetailsMenuItemProperty, value); }
    }

    public static readonly DependencyProperty ListDetailsMenuItemProperty = DependencyProperty.Register("ListDetailsMenuItem", typeof(ProductItemViewModel), typeof(ProductDetailControl), new PropertyMetadata(null, OnListDetailsMenuItemPropertyChanged));

    /// <summary>
    /// Runs on every change of the item, including a change back to null, so a newly chosen product
    /// never opens at the last scroll offset.
    /// </summary>
    private static void OnListDetailsMenuItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Moves to horizontal and vertical offset 0 at zoom factor 1; the returned bool is
        // discarded.
        _ = (d as ProductDetailControl).ForegroundElement.ChangeView(0, 0, 1);
    }

    private void NumberBox_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is not NumberBox numberBox) return;

        // Rounds values to the nearest 0.01, with ties going to the even digit, so 2.345 becomes
        // 2.34.
        IncrementNumberRounder increment = new IncrementNumberRounder();
        increment.Increment = 0.01;
        increment.RoundingAlgorithm = Windows.Globalization.NumberFormatting.RoundingAlgorithm.RoundHalfToEven;

        DecimalFormatter formatter = new DecimalFormatter();
        // Keeps at least one integer digit, so 0.5 is shown as 0.50.
        formatter.IntegerDigits = 1;
        formatter.FractionDigits = 2;
        formatter.NumberRounder = increment;

        numberBox.NumberFormatter = formatter;
    }
}
