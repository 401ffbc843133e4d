namespace Talnozo.Talnozo_XamlTypeInfo
{
    using static global::Talnozo.Talnozo_XamlTypeInfo.XamlMetadataHelper;
    using global::Microsoft.UI.Xaml;


    /// <summary>
    /// XamlTypeInfoProvider for the local assembly
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Finds the index of a type in the type table by its XAML type name.
        /// </summary>
        /// <param name="typeName">Type name to look up.</param>
        /// <returns>Index of the type in the type table, or -1 if it is not found.</returns>
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for(int i=0; i<_typeNameTable.Length; i++)
            {
                if(0 == string.CompareOrdinal(_typeNameTable[i], typeName))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds the index of a type in the type table by its type.
        /// </summary>
        /// <param name="type">Type to look up.</param>
        /// <returns>Index of the type in the type table, or -1 if it is not found.</returns>
        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
        private object Activate_7_ListDetailsView() { return new global::CommunityToolkit.WinUI.UI.Controls.ListDetailsView(); }
        private object Activate_22_ColorPage() { return new global::Talnozo.Views.ColorPage(); }
        private object Activate_25_ColorPageViewModel() { return new global::Talnozo.ViewModels.ColorPageViewModel(); }
        private object Activate_30_MainWindow() { return new global::Talnozo.Views.MainWindow(); }
        private object Activate_32_OrderGroupDetailGeneralControl() { return new global::Talnozo.Views.OrderGroupDetailGeneralControl(); }
        private object Activate_35_ViewModelBase() { return new global::Talnozo.ViewModels.Abstracts.ViewModelBase<global::Talnozo.Model.SaleModel.OrderGroup>(); }
        private object Activate_36_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout(); }
        private object Activate_37_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout(); }
        private object Activate_41_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }
        private object Activate_44_WebView2() { return new global::Microsoft.UI.Xaml.Controls.WebView2(); }
        private object Activate_47_OrderGroupDetailInvoiceControl() { return new global::Talnozo.Views.OrderGroupDetailInvoiceControl(); }
        private object Activate_48_NavigationViewHeaderBehavior() { return new global::Talnozo.Behaviors.NavigationViewHeaderBehavior(); }
        private object Activate_51_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        private object Activate_54_OrderGroupDetailProductionControl() { return new global::Talnozo.Views.OrderGroupDetailProductionControl(); }
        private object Activate_55_OrderGroupDetailTalliedControl() { return new global::Talnozo.Views.OrderGroupDetailTalliedControl(); }
        private object Activate_56_OrderGroupDetailToTallyControl() { return new global::Talnozo.Views.OrderGroupDetailToTallyControl(); }
        private object Activate_57_OrderGroupDetailPage() { return new global::Talnozo.Views.OrderGroupDetailPage(); }
        private object Activate_58_BoolToVisibilityConverter() { return new global::CommunityToolkit.WinUI.UI.Converters.BoolToVisibilityConverter(); }
        private object Activate_59_BoolToObjectConverter() { return new global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter(); }
        private object Activate_60_OrderGroupPage() { return new global::Talnozo.Views.OrderGroupPage(); }
        private object Activate_65_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox(); }
        private object Activate_74_OrganizePhotoControl() { return new global::Talnozo.Views.OrganizePhotoControl(); }
        private object Activate_76_Shooting() { return new global::Talnozo.Model.PhotoModel.Shooting(); }
        private object Activate_77_OrganizeStudentPhotoControl() { return new global::Talnozo.Views.OrganizeStudentPhotoControl(); }
        private object Activate_78_Group() { return new global::Talnozo.Model.SchoolModel.Group(); }
        private object Activate_79_PhotoCollection() { return new global::Talnozo.Model.PhotoModel.PhotoCollection(); }
        private object Activate_81_PhotoControl() { return new global::Talnozo.Views.PhotoControl(); }
        private object Activate_82_PhotoViewModel() { return new global::Talnozo.ViewModels.PhotoViewModel(); }
        private object Activate_83_ViewModelBase() { return new global::Talnozo.ViewModels.Abstracts.ViewModelBase<global::Talnozo.Model.PhotoModel.Photo>(); }
        private object Activate_84_PhotographerDetailControl() { return new global::Talnozo.Views.PhotographerDetailControl(); }
        private object Activate_87_ViewModelBase() { return new global::Talnozo.ViewModels.Abstracts.ViewModelBase<global::Talnozo.Model.PhotoModel.Photographer>(); }
        private object Activate_88_PersonPicture() { return new global::Microsoft.UI.Xaml.Controls.PersonPicture(); }
        private object Activate_90_Contact() { return new global::Windows.ApplicationModel.Contacts.Contact(); }
        private object Activate_92_PhotographerPage() { return new global::Talnozo.Views.PhotographerPage(); }
        private object Activate_95_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
        private object Activate_97_ProductDetailControl() { return new global::Talnozo.Views.ProductDetailControl(); }
        private object Activate_100_ViewModelBase() { return new global::Talnozo.ViewModels.Abstracts.ViewModelBase<global::Talnozo.Model.SaleModel.Product>(); }
        private object Activate_101_IsEqualStateTrigger() { return new global::CommunityToolkit.WinUI.UI.Triggers.IsEqualStateTrigger(); }
        private object Activate_103_ProductPage() { return new global::Talnozo.Views.ProductPage(); }
        private object Activate_106_SchoolDetailControl() { return new global::Talnozo.Views.SchoolDetailControl(); }
        private object Activate_109_ViewModelBase() { return new global::Talnozo.ViewModels.Abstracts.ViewModelBase<global::Talnozo.Model.SchoolModel.School>(); }
        private object Activate_110_SchoolPage() { return new global::Talnozo.Views.SchoolPage(); }
        private object Activate_113_EnumToBooleanConverter() { return new global::Talnozo.Helpers.EnumToBooleanConverter(); }
        private object Activate_114_NullToVisibilityConverter() { return new global::Talnozo.Helpers.NullToVisibilityConverter(); }
        private object Activate_115_SettingsPage() { return new global::Talnozo.Views.SettingsPage(); }
        private object Activate_127_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_129_BehaviorCollection() { return new global::Microsoft.Xaml.Interactivity.BehaviorCollection(); }
        private object Activate_131_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_134_NavHelper() { return new global::Talnozo.Helpers.NavHelper(); }
        private object Activate_135_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_140_ShootingDetailActionControl() { return new global::Talnozo.Views.ShootingDetailActionControl(); }
        private object Activate_143_ViewModelBase() { return new global::Talnozo.ViewModels.Abstracts.ViewModelBase<global::Talnozo.Model.PhotoModel.Shooting>(); }
        private object Activate_144_TokenizingTextBox() { return new global::CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox(); }
        private object Activate_147_HeaderedContentControl() { return new global::CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl(); }
        private object Activate_148_TokenizingTextBoxBehavior() { return new global::Talnozo.Behaviors.TokenizingTextBoxBehavior(); }
        private object Activate_150_ShootingDetailGeneralControl() { return new global::Talnozo.Views.ShootingDetailGeneralControl(); }
        private object Activate_151_CommandBarFlyout() { return new global::Microsoft.UI.Xaml.Controls.CommandBarFlyout(); }
        private object Activate_154_ShootingDetailGroupControl() { return new global::Talnozo.Views.ShootingDetailGroupControl(); }
        private object Activate_155_ListViewSelectionTemplateBehavior() { return new global::Talnozo.Behaviors.ListViewSelectionTemplateBehavior(); }
        private object Activate_158_ShootingDetailOfferControl() { return new global::Talnozo.Views.ShootingDetailOfferControl(); }
        private object Activate_159_ShootingDetailStudentControl() { return new global::Talnozo.Views.ShootingDetailStudentControl(); }
        private object Activate_160_ShootingDetailPage() { return new global::Talnozo.Views.ShootingDetailPage(); }
        private object Activate_162_ShootingPage() { return new global::Talnozo.Views.ShootingPage(); }
        private object Activate_165_DataGrid() { return new global::CommunityToolkit.WinUI.UI.Controls.DataGrid(); }
        private object Activate_167_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>(); }
        private object Activate_168_Collection() { return new global::System.Collections.ObjectModel.Collection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>(); }
        private object Activate_182_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::Microsoft.UI.Xaml.Style>(); }
        private object Activate_183_Collection() { return new global::System.Collections.ObjectModel.Collection<global::Microsoft.UI.Xaml.Style>(); }
        private object Activate_185_DataGridTemplateColumn() { return new global::CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn(); }
        private object Activate_186_StatisticPage() { return new global::Talnozo.Views.StatisticPage(); }

        private void MapAdd_0_XamlControlsResources(object instance, object key, object item)
        { global::System.Collections.Generic.IDictionary<object, object> that = (global::System.Collections.Generic.IDictionary<object, object>)instance; object vkey = (object)key; object vitem = (object)item; that.Add(vkey, vitem); }
        private void VectorAdd_96_IList(object instance, object item)
        { global::System.Collections.Generic.ICollection<object> that = (global::System.Collections.Generic.ICollection<object>)instance; object vitem = (object)item; that.Add(vitem); }

        private void VectorAdd_129_BehaviorCollection(object instance, object item)
        { global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance; global::Microsoft.UI.Xaml.DependencyObject vitem = (global::Microsoft.UI.Xaml.DependencyObject)item; that.Add(vitem); }
        private void VectorAdd_152_IObservableVector(object instance, object item)
        { global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>)instance; global::Microsoft.UI.Xaml.Controls.ICommandBarElement vitem = (global::Microsoft.UI.Xaml.Controls.ICommandBarElement)item; that.Add(vitem); }
        private void VectorAdd_167_ObservableCollection(object instance, object item)
        { global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn> that = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>)instance; global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn vitem = (global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn)item; that.Add(vitem); }
        private void VectorAdd_168_Collection(object instance, object item)
        { global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn> that = (global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn>)instance; global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn vitem = (global::CommunityToolkit.WinUI.UI.Controls.DataGridColumn)item; that.Add(vitem); }
        private void VectorAdd_182_ObservableCollection(object instance, object item)
        { global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style>)instance; global::Microsoft.UI.Xaml.Style vitem = (global::Microsoft.UI.Xaml.Style)item; that.Add(vitem); }
        private void VectorAdd_183_Collection(object instance, object item)
        { global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style> that = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Style>)instance; global::Microsoft.UI.Xaml.Style vitem = (global::Microsoft.UI.Xaml.Style)item; that.Add(vitem); }
    }
}
