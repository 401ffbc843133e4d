namespace Talnozo.Views
{
 using global::System;
 using global::System.Collections.Generic;
 using global::System.ComponentModel;
 using global::System.Diagnostics;
 using global::System.Runtime.CompilerServices;
 using global::Windows.Foundation;
 using Talnozo.ViewModels;
 
    public sealed partial class ShootingDetailOfferControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public ShootingDetailOfferControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ViewModel Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ViewModelProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "ViewModel", typeof(global::Talnozo.ViewModels.ShootingDetailViewModel),
                typeof(global::Talnozo.Views.ShootingDetailOfferControl),
                new global::Microsoft.UI.Xaml.PropertyMetadata(
                    (ShootingDetailViewModel) null));

        /// <summary>
        /// ViewModel
        /// </summary>
        public global::Talnozo.ViewModels.ShootingDetailViewModel ViewModel
        {
            get
            {
                return base.GetValue(ViewModelProperty) as global::Talnozo.ViewModels.ShootingDetailViewModel;
            }
            set
            {
                base.SetValue(ViewModelProperty, value);
            }
        }
    }
}
