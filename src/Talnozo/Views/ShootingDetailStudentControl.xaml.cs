/*
 * WinUI control that shows the students of a shooting held in its ViewModel dependency property.
 * Both click handlers take the student from the clicked element's DataContext and pass it to a
 * command on that view model, so ViewModel must be set before any button is clicked.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Talnozo.ViewModels;

namespace Talnozo.Views
{
    public sealed partial class ShootingDetailStudentControl : UserControl
    {
        /// <summary>
        /// Registered as a dependency property so XAML can bind it; it defaults to null until
        /// assigned.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register(
            "ViewModel", typeof(ShootingDetailViewModel), typeof(ShootingDetailStudentControl), new PropertyMetadata(default(ShootingDetailViewModel)));

        /// <summary>
        /// Gets or sets the view model of the shooting whose students are shown.
        /// </summary>
        public ShootingDetailViewModel ViewModel
        {
            // The as-cast yields null when nothing, or another type, is stored.
            get => GetValue(ViewModelProperty) as ShootingDetailViewModel;
            set => SetValue(ViewModelProperty, value);
        }

        public ShootingDetailStudentControl()
        {
            InitializeComponent();
        }

        private void SelectPhotoButton_Click(object sender, RoutedEventArgs e)
        {
            // A button inside a student item template inherits that student as its DataContext;
            // any other sender or context ends the click silently.
            if (sender is not FrameworkElement element)
            {
                return;
            }
            if (element.DataContext is not StudentViewModel student)
            {
                return;
            }
            ViewModel.SelectStudentImageCommand.Execute(student);
        }

        private void GenerateStudentCoupon_Click(object sender, RoutedEventArgs e)
        {
            if (sender is not FrameworkElement element)
            {
                return;
            }
            if (element.DataContext is not StudentViewModel student)
            {
                return;
            }
            // Uses the same student lookup as the photo button, but runs the coupon command.
            ViewModel.GenerateStudentCouponCommand.Execute(student);
        }
    }
}
