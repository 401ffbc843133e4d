#pragma warning disable 436
#pragma warning disable 1591

namespace Talnozo.Talnozo_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type upType = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                    userType.Activator = Activate_0_XamlControlsResources;
                    userType.DictionaryAdd = MapAdd_0_XamlControlsResources;
                    userType.AddMemberName("UseCompactResources");
                    xamlType = userType;
                }
                break;

            case 1:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 2:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 3:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 4:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.ValueType"));
                    userType.AddMemberName("Left");
                    userType.AddMemberName("Top");
                    userType.AddMemberName("Right");
                    userType.AddMemberName("Bottom");
                    xamlType = userType;
                }
                break;

            case 5:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    xamlType = userType;
                }
                break;

            case 6:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 7:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsControl"));
                    userType.Activator = Activate_7_ListDetailsView;
                    userType.AddMemberName("ListPaneBackground");
                    userType.AddMemberName("DetailsPaneBackground");
                    userType.AddMemberName("SelectedIndex");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("DetailsTemplate");
                    userType.AddMemberName("DetailsContentTemplateSelector");
                    userType.AddMemberName("ListPaneItemTemplateSelector");
                    userType.AddMemberName("ListHeader");
                    userType.AddMemberName("ListHeaderTemplate");
                    userType.AddMemberName("ListPaneEmptyContent");
                    userType.AddMemberName("ListPaneEmptyContentTemplate");
                    userType.AddMemberName("DetailsHeader");
                    userType.AddMemberName("DetailsHeaderTemplate");
                    userType.AddMemberName("ListPaneWidth");
                    userType.AddMemberName("NoSelectionContent");
                    userType.AddMemberName("NoSelectionContentTemplate");
                    userType.AddMemberName("ViewState");
                    userType.AddMemberName("ListCommandBar");
                    userType.AddMemberName("DetailsCommandBar");
                    userType.AddMemberName("CompactModeThresholdWidth");
                    userType.AddMemberName("BackButtonBehavior");
                    userType.AddMemberName("MapDetails");
                    xamlType = userType;
                }
                break;

            case 8:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 9:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 10:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 11:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 12:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 13:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("List", CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState.List);
                    userType.AddEnumValue("Details", CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState.Details);
                    userType.AddEnumValue("Both", CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState.Both);
                    xamlType = userType;
                }
                break;

            case 14:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.ValueType"));
                    xamlType = userType;
                }
                break;

            case 15:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 16:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Automatic", CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.Automatic);
                    userType.AddEnumValue("Inline", CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.Inline);
                    userType.AddEnumValue("System", CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.System);
                    userType.AddEnumValue("Manual", CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior.Manual);
                    xamlType = userType;
                }
                break;

            case 17:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.MulticastDelegate"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 18:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Delegate"));
                    xamlType = userType;
                }
                break;

            case 19:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    xamlType = userType;
                }
                break;

            case 20:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.ValueType"));
                    userType.AddMemberName("A");
                    userType.AddMemberName("R");
                    userType.AddMemberName("G");
                    userType.AddMemberName("B");
                    xamlType = userType;
                }
                break;

            case 21:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.ValueType"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 22:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_22_ColorPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 23:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 24:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 25:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 26:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableObject"));
                    xamlType = userType;
                }
                break;

            case 27:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    xamlType = userType;
                }
                break;

            case 28:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 29:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 30:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                    userType.Activator = Activate_30_MainWindow;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 31:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 32:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_32_OrderGroupDetailGeneralControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 33:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.DetailViewModelBase`1<Talnozo.Model.SaleModel.OrderGroup>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 34:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ViewModelBase`1<Talnozo.Model.SaleModel.OrderGroup>"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 35:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.Activator = Activate_35_ViewModelBase;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 36:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.VirtualizingLayout"));
                    userType.Activator = Activate_36_StackLayout;
                    userType.AddMemberName("Orientation");
                    userType.AddMemberName("Spacing");
                    xamlType = userType;
                }
                break;

            case 37:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Layout"));
                    userType.Activator = Activate_37_VirtualizingLayout;
                    xamlType = userType;
                }
                break;

            case 38:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlType = userType;
                }
                break;

            case 39:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 40:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 41:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    userType.Activator = Activate_41_ItemsRepeater;
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("Layout");
                    userType.AddMemberName("Background");
                    userType.AddMemberName("HorizontalCacheLength");
                    userType.AddMemberName("ItemsSourceView");
                    userType.AddMemberName("VerticalCacheLength");
                    xamlType = userType;
                }
                break;

            case 42:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 43:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 44:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    userType.Activator = Activate_44_WebView2;
                    userType.AddMemberName("DefaultBackgroundColor");
                    userType.AddMemberName("CanGoBack");
                    userType.AddMemberName("CanGoForward");
                    userType.AddMemberName("CoreWebView2");
                    userType.AddMemberName("Source");
                    xamlType = userType;
                }
                break;

            case 45:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 46:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 47:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_47_OrderGroupDetailInvoiceControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 48:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.NavigationView>"));
                    userType.Activator = Activate_48_NavigationViewHeaderBehavior;
                    userType.AddMemberName("DefaultHeaderTemplate");
                    userType.AddMemberName("DefaultHeader");
                    userType.AddMemberName("HeaderMode");
                    userType.AddMemberName("HeaderContext");
                    userType.AddMemberName("HeaderTemplate");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 49:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                    userType.AddMemberName("AssociatedObject");
                    xamlType = userType;
                }
                break;

            case 50:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    xamlType = userType;
                }
                break;

            case 51:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.Activator = Activate_51_NavigationView;
                    userType.AddMemberName("IsBackButtonVisible");
                    userType.AddMemberName("IsBackEnabled");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("IsSettingsVisible");
                    userType.AddMemberName("ExpandedModeThresholdWidth");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("PaneFooter");
                    userType.AddMemberName("AlwaysShowHeader");
                    userType.AddMemberName("AutoSuggestBox");
                    userType.AddMemberName("CompactModeThresholdWidth");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("ContentOverlay");
                    userType.AddMemberName("DisplayMode");
                    userType.AddMemberName("FooterMenuItems");
                    userType.AddMemberName("FooterMenuItemsSource");
                    userType.AddMemberName("IsPaneOpen");
                    userType.AddMemberName("IsPaneToggleButtonVisible");
                    userType.AddMemberName("IsPaneVisible");
                    userType.AddMemberName("IsTitleBarAutoPaddingEnabled");
                    userType.AddMemberName("MenuItemContainerStyle");
                    userType.AddMemberName("MenuItemContainerStyleSelector");
                    userType.AddMemberName("MenuItemTemplate");
                    userType.AddMemberName("MenuItemTemplateSelector");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("OpenPaneLength");
                    userType.AddMemberName("OverflowLabelMode");
                    userType.AddMemberName("PaneCustomContent");
                    userType.AddMemberName("PaneDisplayMode");
                    userType.AddMemberName("PaneHeader");
                    userType.AddMemberName("PaneTitle");
                    userType.AddMemberName("PaneToggleButtonStyle");
                    userType.AddMemberName("SelectionFollowsFocus");
                    userType.AddMemberName("SettingsItem");
                    userType.AddMemberName("ShoulderNavigationEnabled");
                    userType.AddMemberName("TemplateSettings");
                    xamlType = userType;
                }
                break;

            case 52:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 53:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Always", Talnozo.Behaviors.NavigationViewHeaderMode.Always);
                    userType.AddEnumValue("Never", Talnozo.Behaviors.NavigationViewHeaderMode.Never);
                    userType.AddEnumValue("Minimal", Talnozo.Behaviors.NavigationViewHeaderMode.Minimal);
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 54:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_54_OrderGroupDetailProductionControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 55:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_55_OrderGroupDetailTalliedControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 56:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_56_OrderGroupDetailToTallyControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 57:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_57_OrderGroupDetailPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 58:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter"));
                    userType.Activator = Activate_58_BoolToVisibilityConverter;
                    xamlType = userType;
                }
                break;

            case 59:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.Activator = Activate_59_BoolToObjectConverter;
                    userType.AddMemberName("TrueValue");
                    userType.AddMemberName("FalseValue");
                    xamlType = userType;
                }
                break;

            case 60:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_60_OrderGroupPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 61:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListViewModelBase`2<Talnozo.Model.SaleModel.OrderGroup, Talnozo.ViewModels.OrderGroupDetailsViewModel>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 62:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 63:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 64:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 65:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_65_NumberBox;
                    userType.AddMemberName("Value");
                    userType.AddMemberName("SpinButtonPlacementMode");
                    userType.AddMemberName("AcceptsExpression");
                    userType.AddMemberName("Description");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("IsWrapEnabled");
                    userType.AddMemberName("LargeChange");
                    userType.AddMemberName("Maximum");
                    userType.AddMemberName("Minimum");
                    userType.AddMemberName("NumberFormatter");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("PreventKeyboardDisplayOnProgrammaticFocus");
                    userType.AddMemberName("SelectionFlyout");
                    userType.AddMemberName("SelectionHighlightColor");
                    userType.AddMemberName("SmallChange");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("TextReadingOrder");
                    userType.AddMemberName("ValidationMode");
                    xamlType = userType;
                }
                break;

            case 66:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 67:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Hidden", Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Hidden);
                    userType.AddEnumValue("Compact", Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Compact);
                    userType.AddEnumValue("Inline", Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode.Inline);
                    xamlType = userType;
                }
                break;

            case 68:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, null);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 69:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 70:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 71:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 72:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 73:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("InvalidInputOverwritten", Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.InvalidInputOverwritten);
                    userType.AddEnumValue("Disabled", Microsoft.UI.Xaml.Controls.NumberBoxValidationMode.Disabled);
                    xamlType = userType;
                }
                break;

            case 74:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_74_OrganizePhotoControl;
                    userType.AddMemberName("ViewModel");
                    userType.AddMemberName("Shooting");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 75:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 76:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 77:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_77_OrganizeStudentPhotoControl;
                    userType.AddMemberName("Shooting");
                    userType.AddMemberName("Group");
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 78:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.Model.PhotoModel.PhotoCollection"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 79:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_79_PhotoCollection;
                    xamlType = userType;
                }
                break;

            case 80:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 81:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_81_PhotoControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 82:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ViewModelBase`1<Talnozo.Model.PhotoModel.Photo>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 83:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.Activator = Activate_83_ViewModelBase;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 84:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_84_PhotographerDetailControl;
                    userType.AddMemberName("ListDetailsMenuItem");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 85:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailItemViewModelBase`1<Talnozo.Model.PhotoModel.Photographer>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 86:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ViewModelBase`1<Talnozo.Model.PhotoModel.Photographer>"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 87:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.Activator = Activate_87_ViewModelBase;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 88:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_88_PersonPicture;
                    userType.AddMemberName("Initials");
                    userType.AddMemberName("BadgeGlyph");
                    userType.AddMemberName("BadgeImageSource");
                    userType.AddMemberName("BadgeNumber");
                    userType.AddMemberName("BadgeText");
                    userType.AddMemberName("Contact");
                    userType.AddMemberName("DisplayName");
                    userType.AddMemberName("IsGroup");
                    userType.AddMemberName("PreferSmallImage");
                    userType.AddMemberName("ProfilePicture");
                    userType.AddMemberName("TemplateSettings");
                    xamlType = userType;
                }
                break;

            case 89:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 90:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 91:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 92:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_92_PhotographerPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 93:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailViewModelBase`1<Talnozo.Model.PhotoModel.Photographer>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 94:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 95:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_95_RadioButtons;
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.RadioButtons.Items");
                    userType.AddMemberName("Items");
                    userType.AddMemberName("MaxColumns");
                    userType.AddMemberName("SelectedIndex");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    userType.AddMemberName("ItemTemplate");
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("SelectedItem");
                    xamlType = userType;
                }
                break;

            case 96:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, null);
                    userType.CollectionAdd = VectorAdd_96_IList;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 97:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_97_ProductDetailControl;
                    userType.AddMemberName("ListDetailsMenuItem");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 98:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailItemViewModelBase`1<Talnozo.Model.SaleModel.Product>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 99:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ViewModelBase`1<Talnozo.Model.SaleModel.Product>"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 100:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.Activator = Activate_100_ViewModelBase;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 101:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.StateTriggerBase"));
                    userType.Activator = Activate_101_IsEqualStateTrigger;
                    userType.AddMemberName("Value");
                    userType.AddMemberName("To");
                    xamlType = userType;
                }
                break;

            case 102:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 103:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_103_ProductPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 104:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailViewModelBase`1<Talnozo.Model.SaleModel.Product>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 105:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 106:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_106_SchoolDetailControl;
                    userType.AddMemberName("ListDetailsMenuItem");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 107:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailItemViewModelBase`1<Talnozo.Model.SchoolModel.School>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 108:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ViewModelBase`1<Talnozo.Model.SchoolModel.School>"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 109:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.Activator = Activate_109_ViewModelBase;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 110:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_110_SchoolPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 111:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailViewModelBase`1<Talnozo.Model.SchoolModel.School>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 112:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 113:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_113_EnumToBooleanConverter;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 114:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_114_NullToVisibilityConverter;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 115:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_115_SettingsPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 116:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 117:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Collapsed", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Collapsed);
                    userType.AddEnumValue("Visible", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Visible);
                    userType.AddEnumValue("Auto", Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible.Auto);
                    xamlType = userType;
                }
                break;

            case 118:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 119:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 120:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Minimal", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Minimal);
                    userType.AddEnumValue("Compact", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Compact);
                    userType.AddEnumValue("Expanded", Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode.Expanded);
                    xamlType = userType;
                }
                break;

            case 121:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 122:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 123:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("MoreLabel", Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.MoreLabel);
                    userType.AddEnumValue("NoLabel", Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode.NoLabel);
                    xamlType = userType;
                }
                break;

            case 124:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Auto", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Auto);
                    userType.AddEnumValue("Left", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left);
                    userType.AddEnumValue("Top", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Top);
                    userType.AddEnumValue("LeftCompact", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact);
                    userType.AddEnumValue("LeftMinimal", Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal);
                    xamlType = userType;
                }
                break;

            case 125:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Disabled", Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Disabled);
                    userType.AddEnumValue("Enabled", Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus.Enabled);
                    xamlType = userType;
                }
                break;

            case 126:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("WhenSelectionFollowsFocus", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.WhenSelectionFollowsFocus);
                    userType.AddEnumValue("Always", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Always);
                    userType.AddEnumValue("Never", Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled.Never);
                    xamlType = userType;
                }
                break;

            case 127:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 128:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.AddMemberName("Behaviors");
                    xamlType = userType;
                }
                break;

            case 129:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                    userType.CollectionAdd = VectorAdd_129_BehaviorCollection;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 130:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 131:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase"));
                    userType.Activator = Activate_131_NavigationViewItem;
                    userType.AddMemberName("Icon");
                    userType.AddMemberName("CompactPaneLength");
                    userType.AddMemberName("HasUnrealizedChildren");
                    userType.AddMemberName("IsChildSelected");
                    userType.AddMemberName("IsExpanded");
                    userType.AddMemberName("MenuItems");
                    userType.AddMemberName("MenuItemsSource");
                    userType.AddMemberName("SelectsOnInvoked");
                    xamlType = userType;
                }
                break;

            case 132:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.AddMemberName("IsSelected");
                    xamlType = userType;
                }
                break;

            case 133:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 134:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_134_NavHelper;
                    userType.AddMemberName("NavigateTo");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 135:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    userType.Activator = Activate_135_ProgressBar;
                    userType.AddMemberName("IsIndeterminate");
                    userType.AddMemberName("ShowError");
                    userType.AddMemberName("ShowPaused");
                    userType.AddMemberName("TemplateSettings");
                    xamlType = userType;
                }
                break;

            case 136:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 137:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 138:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 139:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 140:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_140_ShootingDetailActionControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 141:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.DetailViewModelBase`1<Talnozo.Model.PhotoModel.Shooting>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 142:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ViewModelBase`1<Talnozo.Model.PhotoModel.Shooting>"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 143:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.Activator = Activate_143_ViewModelBase;
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 144:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewBase"));
                    userType.Activator = Activate_144_TokenizingTextBox;
                    userType.AddMemberName("SuggestedItemsSource");
                    userType.AddMemberName("TokenDelimiter");
                    userType.AddMemberName("TokenSpacing");
                    userType.AddMemberName("TokenItemTemplate");
                    userType.AddMemberName("AutoSuggestBoxStyle");
                    userType.AddMemberName("AutoSuggestBoxTextBoxStyle");
                    userType.AddMemberName("TextMemberPath");
                    userType.AddMemberName("TokenItemTemplateSelector");
                    userType.AddMemberName("PlaceholderText");
                    userType.AddMemberName("QueryIcon");
                    userType.AddMemberName("Text");
                    userType.AddMemberName("SuggestedItemTemplate");
                    userType.AddMemberName("SuggestedItemTemplateSelector");
                    userType.AddMemberName("SuggestedItemContainerStyle");
                    userType.AddMemberName("TabNavigateBackOnArrow");
                    userType.AddMemberName("SelectedTokenText");
                    userType.AddMemberName("MaximumTokens");
                    xamlType = userType;
                }
                break;

            case 145:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 146:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 147:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    userType.Activator = Activate_147_HeaderedContentControl;
                    userType.AddMemberName("Orientation");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("HeaderTemplate");
                    xamlType = userType;
                }
                break;

            case 148:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox>"));
                    userType.Activator = Activate_148_TokenizingTextBoxBehavior;
                    userType.AddMemberName("Multiple");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 149:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                    userType.AddMemberName("AssociatedObject");
                    xamlType = userType;
                }
                break;

            case 150:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_150_ShootingDetailGeneralControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 151:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase"));
                    userType.Activator = Activate_151_CommandBarFlyout;
                    userType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.CommandBarFlyout.PrimaryCommands");
                    userType.AddMemberName("PrimaryCommands");
                    userType.AddMemberName("AlwaysExpanded");
                    userType.AddMemberName("SecondaryCommands");
                    xamlType = userType;
                }
                break;

            case 152:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, null);
                    userType.CollectionAdd = VectorAdd_152_IObservableVector;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 153:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 154:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_154_ShootingDetailGroupControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 155:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.ListView>"));
                    userType.Activator = Activate_155_ListViewSelectionTemplateBehavior;
                    userType.AddMemberName("DefaultItemTemplate");
                    userType.AddMemberName("SelectedItemTemplate");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 156:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                    userType.AddMemberName("AssociatedObject");
                    xamlType = userType;
                }
                break;

            case 157:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 158:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_158_ShootingDetailOfferControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 159:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    userType.Activator = Activate_159_ShootingDetailStudentControl;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 160:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_160_ShootingDetailPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 161:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.AddMemberName("ListItemElementName");
                    userType.AddMemberName("ListItemKey");
                    userType.AddMemberName("Key");
                    userType.AddMemberName("AnchorElement");
                    xamlType = userType;
                }
                break;

            case 162:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_162_ShootingPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 163:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListViewModelBase`2<Talnozo.Model.PhotoModel.Shooting, Talnozo.ViewModels.ShootingDetailViewModel>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 164:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 165:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    userType.Activator = Activate_165_DataGrid;
                    userType.AddMemberName("ItemsSource");
                    userType.AddMemberName("AutoGenerateColumns");
                    userType.AddMemberName("CanUserSortColumns");
                    userType.AddMemberName("AlternatingRowBackground");
                    userType.AddMemberName("IsReadOnly");
                    userType.AddMemberName("RowGroupHeaderPropertyNameAlternative");
                    userType.AddMemberName("Columns");
                    userType.AddMemberName("AlternatingRowForeground");
                    userType.AddMemberName("AreRowDetailsFrozen");
                    userType.AddMemberName("AreRowGroupHeadersFrozen");
                    userType.AddMemberName("CanUserReorderColumns");
                    userType.AddMemberName("CanUserResizeColumns");
                    userType.AddMemberName("CellStyle");
                    userType.AddMemberName("ClipboardCopyMode");
                    userType.AddMemberName("ColumnHeaderHeight");
                    userType.AddMemberName("ColumnHeaderStyle");
                    userType.AddMemberName("ColumnWidth");
                    userType.AddMemberName("DataFetchSize");
                    userType.AddMemberName("DragIndicatorStyle");
                    userType.AddMemberName("DropLocationIndicatorStyle");
                    userType.AddMemberName("FrozenColumnCount");
                    userType.AddMemberName("GridLinesVisibility");
                    userType.AddMemberName("HeadersVisibility");
                    userType.AddMemberName("HorizontalGridLinesBrush");
                    userType.AddMemberName("HorizontalScrollBarVisibility");
                    userType.AddMemberName("IsValid");
                    userType.AddMemberName("IncrementalLoadingThreshold");
                    userType.AddMemberName("IncrementalLoadingTrigger");
                    userType.AddMemberName("MaxColumnWidth");
                    userType.AddMemberName("MinColumnWidth");
                    userType.AddMemberName("RowBackground");
                    userType.AddMemberName("RowDetailsTemplate");
                    userType.AddMemberName("RowDetailsVisibilityMode");
                    userType.AddMemberName("RowForeground");
                    userType.AddMemberName("RowHeight");
                    userType.AddMemberName("RowHeaderWidth");
                    userType.AddMemberName("RowHeaderStyle");
                    userType.AddMemberName("RowStyle");
                    userType.AddMemberName("SelectionMode");
                    userType.AddMemberName("SelectedIndex");
                    userType.AddMemberName("SelectedItem");
                    userType.AddMemberName("VerticalGridLinesBrush");
                    userType.AddMemberName("VerticalScrollBarVisibility");
                    userType.AddMemberName("CurrentColumn");
                    userType.AddMemberName("RowGroupHeaderStyles");
                    userType.AddMemberName("SelectedItems");
                    xamlType = userType;
                }
                break;

            case 166:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, null);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 167:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<CommunityToolkit.WinUI.UI.Controls.DataGridColumn>"));
                    userType.CollectionAdd = VectorAdd_167_ObservableCollection;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 168:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_168_Collection;
                    userType.CollectionAdd = VectorAdd_168_Collection;
                    xamlType = userType;
                }
                break;

            case 169:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    userType.AddMemberName("ActualWidth");
                    userType.AddMemberName("CanUserReorder");
                    userType.AddMemberName("CanUserResize");
                    userType.AddMemberName("CanUserSort");
                    userType.AddMemberName("CellStyle");
                    userType.AddMemberName("ClipboardContentBinding");
                    userType.AddMemberName("DisplayIndex");
                    userType.AddMemberName("DragIndicatorStyle");
                    userType.AddMemberName("HeaderStyle");
                    userType.AddMemberName("Header");
                    userType.AddMemberName("IsAutoGenerated");
                    userType.AddMemberName("IsFrozen");
                    userType.AddMemberName("IsReadOnly");
                    userType.AddMemberName("MaxWidth");
                    userType.AddMemberName("MinWidth");
                    userType.AddMemberName("SortDirection");
                    userType.AddMemberName("Tag");
                    userType.AddMemberName("Visibility");
                    userType.AddMemberName("Width");
                    xamlType = userType;
                }
                break;

            case 170:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 171:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.ValueType"));
                    userType.SetBoxedType(GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection"));

userType.BoxInstance = userType.BoxType<global::CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection>;
userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 172:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Ascending", CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection.Ascending);
                    userType.AddEnumValue("Descending", CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection.Descending);
                    xamlType = userType;
                }
                break;

            case 173:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 174:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.ValueType"));
                    userType.CreateFromStringMethod =  (string x) => { return (object)global::CommunityToolkit.WinUI.UI.Controls.DataGridLength.ConvertFromString(x); };
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 175:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("None", CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode.None);
                    userType.AddEnumValue("ExcludeHeader", CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode.ExcludeHeader);
                    userType.AddEnumValue("IncludeHeader", CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode.IncludeHeader);
                    xamlType = userType;
                }
                break;

            case 176:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("None", CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.None);
                    userType.AddEnumValue("Horizontal", CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.Horizontal);
                    userType.AddEnumValue("Vertical", CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.Vertical);
                    userType.AddEnumValue("All", CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility.All);
                    xamlType = userType;
                }
                break;

            case 177:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("None", CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.None);
                    userType.AddEnumValue("Column", CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.Column);
                    userType.AddEnumValue("Row", CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.Row);
                    userType.AddEnumValue("All", CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility.All);
                    xamlType = userType;
                }
                break;

            case 178:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 179:
                {
                    xamlType = new XamlSystemBaseType(typeName, upType);                    
                }
                break;

            case 180:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("VisibleWhenSelected", CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode.VisibleWhenSelected);
                    userType.AddEnumValue("Visible", CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode.Visible);
                    userType.AddEnumValue("Collapsed", CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode.Collapsed);
                    xamlType = userType;
                }
                break;

            case 181:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Enum"));
                    userType.AddEnumValue("Extended", CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode.Extended);
                    userType.AddEnumValue("Single", CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode.Single);
                    xamlType = userType;
                }
                break;

            case 182:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Microsoft.UI.Xaml.Style>"));
                    userType.CollectionAdd = VectorAdd_182_ObservableCollection;
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 183:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Object"));
                    userType.Activator = Activate_183_Collection;
                    userType.CollectionAdd = VectorAdd_183_Collection;
                    xamlType = userType;
                }
                break;

            case 184:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, null);
                    userType.SetIsReturnTypeStub();
                    xamlType = userType;
                }
                break;

            case 185:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn"));
                    userType.Activator = Activate_185_DataGridTemplateColumn;
                    userType.AddMemberName("CellTemplate");
                    userType.AddMemberName("CellEditingTemplate");
                    xamlType = userType;
                }
                break;

            case 186:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                    userType.Activator = Activate_186_StatisticPage;
                    userType.AddMemberName("ViewModel");
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 187:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("Talnozo.ViewModels.Abstracts.ListDetailViewModelBase`1<Talnozo.Model.SaleModel.OrderGroup>"));
                    userType.SetIsReturnTypeStub();
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;

            case 188:
                {
                    XamlUserType userType = new XamlUserType(this, typeName, upType, GetXamlTypeByName("CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient"));
                    userType.SetIsLocalType();
                    xamlType = userType;
                }
                break;
            }
            return xamlType;
        }
    }
}
