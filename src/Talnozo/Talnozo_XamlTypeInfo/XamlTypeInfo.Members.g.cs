#pragma warning disable 1591

namespace Talnozo.Talnozo_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
    private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
    {
        global::Talnozo.Talnozo_XamlTypeInfo.XamlMember xamlMember = null;

        switch(longMemberName)
        {
            case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "UseCompactResources", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                break;
            case "Microsoft.UI.Xaml.Thickness.Left":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Left", "Double");
                xamlMember.Getter = get_1_Thickness_Left;
                xamlMember.Setter = set_1_Thickness_Left;
                break;
            case "Microsoft.UI.Xaml.Thickness.Top":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Top", "Double");
                xamlMember.Getter = get_2_Thickness_Top;
                xamlMember.Setter = set_2_Thickness_Top;
                break;
            case "Microsoft.UI.Xaml.Thickness.Right":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Right", "Double");
                xamlMember.Getter = get_3_Thickness_Right;
                xamlMember.Setter = set_3_Thickness_Right;
                break;
            case "Microsoft.UI.Xaml.Thickness.Bottom":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Bottom", "Double");
                xamlMember.Getter = get_4_Thickness_Bottom;
                xamlMember.Setter = set_4_Thickness_Bottom;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListPaneBackground":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListPaneBackground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_5_ListDetailsView_ListPaneBackground;
                xamlMember.Setter = set_5_ListDetailsView_ListPaneBackground;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.DetailsPaneBackground":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DetailsPaneBackground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_6_ListDetailsView_DetailsPaneBackground;
                xamlMember.Setter = set_6_ListDetailsView_DetailsPaneBackground;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.SelectedIndex":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedIndex", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_7_ListDetailsView_SelectedIndex;
                xamlMember.Setter = set_7_ListDetailsView_SelectedIndex;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.SelectedItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_8_ListDetailsView_SelectedItem;
                xamlMember.Setter = set_8_ListDetailsView_SelectedItem;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.DetailsTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DetailsTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_9_ListDetailsView_DetailsTemplate;
                xamlMember.Setter = set_9_ListDetailsView_DetailsTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.DetailsContentTemplateSelector":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DetailsContentTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_10_ListDetailsView_DetailsContentTemplateSelector;
                xamlMember.Setter = set_10_ListDetailsView_DetailsContentTemplateSelector;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListPaneItemTemplateSelector":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListPaneItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_11_ListDetailsView_ListPaneItemTemplateSelector;
                xamlMember.Setter = set_11_ListDetailsView_ListPaneItemTemplateSelector;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListHeader":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListHeader", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_12_ListDetailsView_ListHeader;
                xamlMember.Setter = set_12_ListDetailsView_ListHeader;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListHeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListHeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_13_ListDetailsView_ListHeaderTemplate;
                xamlMember.Setter = set_13_ListDetailsView_ListHeaderTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListPaneEmptyContent":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListPaneEmptyContent", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_14_ListDetailsView_ListPaneEmptyContent;
                xamlMember.Setter = set_14_ListDetailsView_ListPaneEmptyContent;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListPaneEmptyContentTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListPaneEmptyContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_15_ListDetailsView_ListPaneEmptyContentTemplate;
                xamlMember.Setter = set_15_ListDetailsView_ListPaneEmptyContentTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.DetailsHeader":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DetailsHeader", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_16_ListDetailsView_DetailsHeader;
                xamlMember.Setter = set_16_ListDetailsView_DetailsHeader;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.DetailsHeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DetailsHeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_17_ListDetailsView_DetailsHeaderTemplate;
                xamlMember.Setter = set_17_ListDetailsView_DetailsHeaderTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListPaneWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListPaneWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_18_ListDetailsView_ListPaneWidth;
                xamlMember.Setter = set_18_ListDetailsView_ListPaneWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.NoSelectionContent":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "NoSelectionContent", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_19_ListDetailsView_NoSelectionContent;
                xamlMember.Setter = set_19_ListDetailsView_NoSelectionContent;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.NoSelectionContentTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "NoSelectionContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_20_ListDetailsView_NoSelectionContentTemplate;
                xamlMember.Setter = set_20_ListDetailsView_NoSelectionContentTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ViewState":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewState", "CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_21_ListDetailsView_ViewState;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.ListCommandBar":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListCommandBar", "Microsoft.UI.Xaml.Controls.CommandBar");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_22_ListDetailsView_ListCommandBar;
                xamlMember.Setter = set_22_ListDetailsView_ListCommandBar;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.DetailsCommandBar":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DetailsCommandBar", "Microsoft.UI.Xaml.Controls.CommandBar");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_23_ListDetailsView_DetailsCommandBar;
                xamlMember.Setter = set_23_ListDetailsView_DetailsCommandBar;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.CompactModeThresholdWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CompactModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_24_ListDetailsView_CompactModeThresholdWidth;
                xamlMember.Setter = set_24_ListDetailsView_CompactModeThresholdWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.BackButtonBehavior":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "BackButtonBehavior", "CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_25_ListDetailsView_BackButtonBehavior;
                xamlMember.Setter = set_25_ListDetailsView_BackButtonBehavior;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.ListDetailsView.MapDetails":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ListDetailsView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MapDetails", "System.Func`2<Object, Object>");
                xamlMember.Getter = get_26_ListDetailsView_MapDetails;
                xamlMember.Setter = set_26_ListDetailsView_MapDetails;
                break;
            case "Windows.UI.Color.A":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "A", "Byte");
                xamlMember.Getter = get_27_Color_A;
                xamlMember.Setter = set_27_Color_A;
                break;
            case "Windows.UI.Color.R":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "R", "Byte");
                xamlMember.Getter = get_28_Color_R;
                xamlMember.Setter = set_28_Color_R;
                break;
            case "Windows.UI.Color.G":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "G", "Byte");
                xamlMember.Getter = get_29_Color_G;
                xamlMember.Setter = set_29_Color_G;
                break;
            case "Windows.UI.Color.B":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Windows.UI.Color");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "B", "Byte");
                xamlMember.Getter = get_30_Color_B;
                xamlMember.Setter = set_30_Color_B;
                break;
            case "Talnozo.Views.ColorPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ColorPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ColorPageViewModel");
                xamlMember.Getter = get_31_ColorPage_ViewModel;
                xamlMember.Setter = set_31_ColorPage_ViewModel;
                break;
            case "Talnozo.Views.CouponGroupSelectionControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.CouponGroupSelectionControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.CouponGroupSelectionViewModel");
                xamlMember.Getter = get_32_CouponGroupSelectionControl_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.OrderGroupDetailGeneralControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupDetailGeneralControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupDetailsViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_33_OrderGroupDetailGeneralControl_ViewModel;
                xamlMember.Setter = set_33_OrderGroupDetailGeneralControl_ViewModel;
                break;
            case "Microsoft.UI.Xaml.Controls.StackLayout.Orientation":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackLayout");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_34_StackLayout_Orientation;
                xamlMember.Setter = set_34_StackLayout_Orientation;
                break;
            case "Microsoft.UI.Xaml.Controls.StackLayout.Spacing":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackLayout");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Spacing", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_35_StackLayout_Spacing;
                xamlMember.Setter = set_35_StackLayout_Spacing;
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ItemTemplate", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_36_ItemsRepeater_ItemTemplate;
                xamlMember.Setter = set_36_ItemsRepeater_ItemTemplate;
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_37_ItemsRepeater_ItemsSource;
                xamlMember.Setter = set_37_ItemsRepeater_ItemsSource;
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Layout":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Layout", "Microsoft.UI.Xaml.Controls.Layout");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_38_ItemsRepeater_Layout;
                xamlMember.Setter = set_38_ItemsRepeater_Layout;
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Background":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Background", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_39_ItemsRepeater_Background;
                xamlMember.Setter = set_39_ItemsRepeater_Background;
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.HorizontalCacheLength":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HorizontalCacheLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_40_ItemsRepeater_HorizontalCacheLength;
                xamlMember.Setter = set_40_ItemsRepeater_HorizontalCacheLength;
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceView":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ItemsSourceView", "Microsoft.UI.Xaml.Controls.ItemsSourceView");
                xamlMember.Getter = get_41_ItemsRepeater_ItemsSourceView;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.VerticalCacheLength":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "VerticalCacheLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_42_ItemsRepeater_VerticalCacheLength;
                xamlMember.Setter = set_42_ItemsRepeater_VerticalCacheLength;
                break;
            case "Microsoft.UI.Xaml.Controls.WebView2.DefaultBackgroundColor":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DefaultBackgroundColor", "Windows.UI.Color");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_43_WebView2_DefaultBackgroundColor;
                xamlMember.Setter = set_43_WebView2_DefaultBackgroundColor;
                break;
            case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanGoBack", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_44_WebView2_CanGoBack;
                xamlMember.Setter = set_44_WebView2_CanGoBack;
                break;
            case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanGoForward", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_45_WebView2_CanGoForward;
                xamlMember.Setter = set_45_WebView2_CanGoForward;
                break;
            case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2");
                xamlMember.Getter = get_46_WebView2_CoreWebView2;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Source", "System.Uri");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_47_WebView2_Source;
                xamlMember.Setter = set_47_WebView2_Source;
                break;
            case "Talnozo.Views.OrderGroupDetailInvoiceControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupDetailInvoiceControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupDetailsViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_48_OrderGroupDetailInvoiceControl_ViewModel;
                xamlMember.Setter = set_48_OrderGroupDetailInvoiceControl_ViewModel;
                break;
            case "Talnozo.Behaviors.NavigationViewHeaderBehavior.DefaultHeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.NavigationViewHeaderBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DefaultHeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.Getter = get_49_NavigationViewHeaderBehavior_DefaultHeaderTemplate;
                xamlMember.Setter = set_49_NavigationViewHeaderBehavior_DefaultHeaderTemplate;
                break;
            case "Talnozo.Behaviors.NavigationViewHeaderBehavior.DefaultHeader":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.NavigationViewHeaderBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DefaultHeader", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_50_NavigationViewHeaderBehavior_DefaultHeader;
                xamlMember.Setter = set_50_NavigationViewHeaderBehavior_DefaultHeader;
                break;
            case "Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.NavigationView>.AssociatedObject":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.NavigationView>");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AssociatedObject", "Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember.Getter = get_51_Behavior_AssociatedObject;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Behaviors.NavigationViewHeaderBehavior.HeaderMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.NavigationViewHeaderBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderMode", "Talnozo.Behaviors.NavigationViewHeaderMode");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.Controls.Page");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_52_NavigationViewHeaderBehavior_HeaderMode;
                xamlMember.Setter = set_52_NavigationViewHeaderBehavior_HeaderMode;
                break;
            case "Talnozo.Behaviors.NavigationViewHeaderBehavior.HeaderContext":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.NavigationViewHeaderBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderContext", "Object");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.Controls.Page");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_53_NavigationViewHeaderBehavior_HeaderContext;
                xamlMember.Setter = set_53_NavigationViewHeaderBehavior_HeaderContext;
                break;
            case "Talnozo.Behaviors.NavigationViewHeaderBehavior.HeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.NavigationViewHeaderBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.Controls.Page");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_54_NavigationViewHeaderBehavior_HeaderTemplate;
                xamlMember.Setter = set_54_NavigationViewHeaderBehavior_HeaderTemplate;
                break;
            case "Talnozo.Views.OrderGroupDetailProductionControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupDetailProductionControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupDetailsViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_55_OrderGroupDetailProductionControl_ViewModel;
                xamlMember.Setter = set_55_OrderGroupDetailProductionControl_ViewModel;
                break;
            case "Talnozo.Views.OrderGroupDetailTalliedControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupDetailTalliedControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupDetailsViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_56_OrderGroupDetailTalliedControl_ViewModel;
                xamlMember.Setter = set_56_OrderGroupDetailTalliedControl_ViewModel;
                break;
            case "Talnozo.Views.OrderGroupDetailToTallyControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupDetailToTallyControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupDetailsViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_57_OrderGroupDetailToTallyControl_ViewModel;
                xamlMember.Setter = set_57_OrderGroupDetailToTallyControl_ViewModel;
                break;
            case "Talnozo.Views.OrderGroupDetailPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupDetailPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupDetailsViewModel");
                xamlMember.Getter = get_58_OrderGroupDetailPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.TrueValue":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TrueValue", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_59_BoolToObjectConverter_TrueValue;
                xamlMember.Setter = set_59_BoolToObjectConverter_TrueValue;
                break;
            case "CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.FalseValue":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "FalseValue", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_60_BoolToObjectConverter_FalseValue;
                xamlMember.Setter = set_60_BoolToObjectConverter_FalseValue;
                break;
            case "Talnozo.Views.OrderGroupPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderGroupPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderGroupViewModel");
                xamlMember.Getter = get_61_OrderGroupPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.OrderWithoutCouponControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrderWithoutCouponControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrderWithoutCouponViewModel");
                xamlMember.Getter = get_62_OrderWithoutCouponControl_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.Value":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_63_NumberBox_Value;
                xamlMember.Setter = set_63_NumberBox_Value;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.SpinButtonPlacementMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SpinButtonPlacementMode", "Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_64_NumberBox_SpinButtonPlacementMode;
                xamlMember.Setter = set_64_NumberBox_SpinButtonPlacementMode;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.AcceptsExpression":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AcceptsExpression", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_65_NumberBox_AcceptsExpression;
                xamlMember.Setter = set_65_NumberBox_AcceptsExpression;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.Description":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Description", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_66_NumberBox_Description;
                xamlMember.Setter = set_66_NumberBox_Description;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.Header":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_67_NumberBox_Header;
                xamlMember.Setter = set_67_NumberBox_Header;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.HeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_68_NumberBox_HeaderTemplate;
                xamlMember.Setter = set_68_NumberBox_HeaderTemplate;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.IsWrapEnabled":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsWrapEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_69_NumberBox_IsWrapEnabled;
                xamlMember.Setter = set_69_NumberBox_IsWrapEnabled;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.LargeChange":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "LargeChange", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_70_NumberBox_LargeChange;
                xamlMember.Setter = set_70_NumberBox_LargeChange;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.Maximum":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_71_NumberBox_Maximum;
                xamlMember.Setter = set_71_NumberBox_Maximum;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.Minimum":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_72_NumberBox_Minimum;
                xamlMember.Setter = set_72_NumberBox_Minimum;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.NumberFormatter":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "NumberFormatter", "Windows.Globalization.NumberFormatting.INumberFormatter2");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_73_NumberBox_NumberFormatter;
                xamlMember.Setter = set_73_NumberBox_NumberFormatter;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.PlaceholderText":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PlaceholderText", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_74_NumberBox_PlaceholderText;
                xamlMember.Setter = set_74_NumberBox_PlaceholderText;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.PreventKeyboardDisplayOnProgrammaticFocus":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PreventKeyboardDisplayOnProgrammaticFocus", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_75_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus;
                xamlMember.Setter = set_75_NumberBox_PreventKeyboardDisplayOnProgrammaticFocus;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.SelectionFlyout":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectionFlyout", "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_76_NumberBox_SelectionFlyout;
                xamlMember.Setter = set_76_NumberBox_SelectionFlyout;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.SelectionHighlightColor":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectionHighlightColor", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_77_NumberBox_SelectionHighlightColor;
                xamlMember.Setter = set_77_NumberBox_SelectionHighlightColor;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.SmallChange":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SmallChange", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_78_NumberBox_SmallChange;
                xamlMember.Setter = set_78_NumberBox_SmallChange;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.Text":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Text", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_79_NumberBox_Text;
                xamlMember.Setter = set_79_NumberBox_Text;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.TextReadingOrder":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TextReadingOrder", "Microsoft.UI.Xaml.TextReadingOrder");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_80_NumberBox_TextReadingOrder;
                xamlMember.Setter = set_80_NumberBox_TextReadingOrder;
                break;
            case "Microsoft.UI.Xaml.Controls.NumberBox.ValidationMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NumberBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ValidationMode", "Microsoft.UI.Xaml.Controls.NumberBoxValidationMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_81_NumberBox_ValidationMode;
                xamlMember.Setter = set_81_NumberBox_ValidationMode;
                break;
            case "Talnozo.Views.OrganizePhotoControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrganizePhotoControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrganizePhotoViewModel");
                xamlMember.Getter = get_82_OrganizePhotoControl_ViewModel;
                xamlMember.Setter = set_82_OrganizePhotoControl_ViewModel;
                break;
            case "Talnozo.Views.OrganizePhotoControl.Shooting":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrganizePhotoControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Shooting", "Talnozo.Model.PhotoModel.Shooting");
                xamlMember.Getter = get_83_OrganizePhotoControl_Shooting;
                xamlMember.Setter = set_83_OrganizePhotoControl_Shooting;
                break;
            case "Talnozo.Views.OrganizeStudentPhotoControl.Shooting":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrganizeStudentPhotoControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Shooting", "Talnozo.Model.PhotoModel.Shooting");
                xamlMember.Getter = get_84_OrganizeStudentPhotoControl_Shooting;
                xamlMember.Setter = set_84_OrganizeStudentPhotoControl_Shooting;
                break;
            case "Talnozo.Views.OrganizeStudentPhotoControl.Group":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrganizeStudentPhotoControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Group", "Talnozo.Model.SchoolModel.Group");
                xamlMember.Getter = get_85_OrganizeStudentPhotoControl_Group;
                xamlMember.Setter = set_85_OrganizeStudentPhotoControl_Group;
                break;
            case "Talnozo.Views.OrganizeStudentPhotoControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.OrganizeStudentPhotoControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.OrganizeStudentPhotoViewModel");
                xamlMember.Getter = get_86_OrganizeStudentPhotoControl_ViewModel;
                xamlMember.Setter = set_86_OrganizeStudentPhotoControl_ViewModel;
                break;
            case "Talnozo.Views.PhotoControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.PhotoControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.PhotoViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_87_PhotoControl_ViewModel;
                xamlMember.Setter = set_87_PhotoControl_ViewModel;
                break;
            case "Talnozo.Views.PhotographerDetailControl.ListDetailsMenuItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.PhotographerDetailControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListDetailsMenuItem", "Talnozo.ViewModels.PhotographerItemViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_88_PhotographerDetailControl_ListDetailsMenuItem;
                xamlMember.Setter = set_88_PhotographerDetailControl_ListDetailsMenuItem;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.Initials":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Initials", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_89_PersonPicture_Initials;
                xamlMember.Setter = set_89_PersonPicture_Initials;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeGlyph":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "BadgeGlyph", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_90_PersonPicture_BadgeGlyph;
                xamlMember.Setter = set_90_PersonPicture_BadgeGlyph;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeImageSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "BadgeImageSource", "Microsoft.UI.Xaml.Media.ImageSource");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_91_PersonPicture_BadgeImageSource;
                xamlMember.Setter = set_91_PersonPicture_BadgeImageSource;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeNumber":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "BadgeNumber", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_92_PersonPicture_BadgeNumber;
                xamlMember.Setter = set_92_PersonPicture_BadgeNumber;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.BadgeText":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "BadgeText", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_93_PersonPicture_BadgeText;
                xamlMember.Setter = set_93_PersonPicture_BadgeText;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.Contact":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Contact", "Windows.ApplicationModel.Contacts.Contact");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_94_PersonPicture_Contact;
                xamlMember.Setter = set_94_PersonPicture_Contact;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.DisplayName":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DisplayName", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_95_PersonPicture_DisplayName;
                xamlMember.Setter = set_95_PersonPicture_DisplayName;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.IsGroup":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsGroup", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_96_PersonPicture_IsGroup;
                xamlMember.Setter = set_96_PersonPicture_IsGroup;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.PreferSmallImage":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PreferSmallImage", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_97_PersonPicture_PreferSmallImage;
                xamlMember.Setter = set_97_PersonPicture_PreferSmallImage;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.ProfilePicture":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ProfilePicture", "Microsoft.UI.Xaml.Media.ImageSource");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_98_PersonPicture_ProfilePicture;
                xamlMember.Setter = set_98_PersonPicture_ProfilePicture;
                break;
            case "Microsoft.UI.Xaml.Controls.PersonPicture.TemplateSettings":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.PersonPictureTemplateSettings");
                xamlMember.Getter = get_99_PersonPicture_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.PhotographerPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.PhotographerPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.PhotographerViewModel");
                xamlMember.Getter = get_100_PhotographerPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.Items":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Items", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_101_RadioButtons_Items;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.MaxColumns":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MaxColumns", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_102_RadioButtons_MaxColumns;
                xamlMember.Setter = set_102_RadioButtons_MaxColumns;
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedIndex":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedIndex", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_103_RadioButtons_SelectedIndex;
                xamlMember.Setter = set_103_RadioButtons_SelectedIndex;
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.Header":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_104_RadioButtons_Header;
                xamlMember.Setter = set_104_RadioButtons_Header;
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.HeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_105_RadioButtons_HeaderTemplate;
                xamlMember.Setter = set_105_RadioButtons_HeaderTemplate;
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ItemTemplate", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_106_RadioButtons_ItemTemplate;
                xamlMember.Setter = set_106_RadioButtons_ItemTemplate;
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.ItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_107_RadioButtons_ItemsSource;
                xamlMember.Setter = set_107_RadioButtons_ItemsSource;
                break;
            case "Microsoft.UI.Xaml.Controls.RadioButtons.SelectedItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButtons");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_108_RadioButtons_SelectedItem;
                xamlMember.Setter = set_108_RadioButtons_SelectedItem;
                break;
            case "Talnozo.Views.ProductDetailControl.ListDetailsMenuItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ProductDetailControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListDetailsMenuItem", "Talnozo.ViewModels.ProductItemViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_109_ProductDetailControl_ListDetailsMenuItem;
                xamlMember.Setter = set_109_ProductDetailControl_ListDetailsMenuItem;
                break;
            case "CommunityToolkit.WinUI.UI.Triggers.IsEqualStateTrigger.Value":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Triggers.IsEqualStateTrigger");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Value", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_110_IsEqualStateTrigger_Value;
                xamlMember.Setter = set_110_IsEqualStateTrigger_Value;
                break;
            case "CommunityToolkit.WinUI.UI.Triggers.IsEqualStateTrigger.To":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Triggers.IsEqualStateTrigger");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "To", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_111_IsEqualStateTrigger_To;
                xamlMember.Setter = set_111_IsEqualStateTrigger_To;
                break;
            case "Talnozo.Views.ProductPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ProductPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ProductViewModel");
                xamlMember.Getter = get_112_ProductPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.SchoolDetailControl.ListDetailsMenuItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.SchoolDetailControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListDetailsMenuItem", "Talnozo.ViewModels.SchoolItemViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_113_SchoolDetailControl_ListDetailsMenuItem;
                xamlMember.Setter = set_113_SchoolDetailControl_ListDetailsMenuItem;
                break;
            case "Talnozo.Views.SchoolPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.SchoolPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.SchoolViewModel");
                xamlMember.Getter = get_114_SchoolPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.SettingsPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.SettingsPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.SettingsViewModel");
                xamlMember.Getter = get_115_SettingsPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_116_NavigationView_IsBackButtonVisible;
                xamlMember.Setter = set_116_NavigationView_IsBackButtonVisible;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsBackEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_117_NavigationView_IsBackEnabled;
                xamlMember.Setter = set_117_NavigationView_IsBackEnabled;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_118_NavigationView_SelectedItem;
                xamlMember.Setter = set_118_NavigationView_SelectedItem;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsSettingsVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_119_NavigationView_IsSettingsVisible;
                xamlMember.Setter = set_119_NavigationView_IsSettingsVisible;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_120_NavigationView_ExpandedModeThresholdWidth;
                xamlMember.Setter = set_120_NavigationView_ExpandedModeThresholdWidth;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_121_NavigationView_Header;
                xamlMember.Setter = set_121_NavigationView_Header;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_122_NavigationView_MenuItems;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_123_NavigationView_HeaderTemplate;
                xamlMember.Setter = set_123_NavigationView_HeaderTemplate;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PaneFooter", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_124_NavigationView_PaneFooter;
                xamlMember.Setter = set_124_NavigationView_PaneFooter;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AlwaysShowHeader", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_125_NavigationView_AlwaysShowHeader;
                xamlMember.Setter = set_125_NavigationView_AlwaysShowHeader;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AutoSuggestBox", "Microsoft.UI.Xaml.Controls.AutoSuggestBox");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_126_NavigationView_AutoSuggestBox;
                xamlMember.Setter = set_126_NavigationView_AutoSuggestBox;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CompactModeThresholdWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_127_NavigationView_CompactModeThresholdWidth;
                xamlMember.Setter = set_127_NavigationView_CompactModeThresholdWidth;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CompactPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_128_NavigationView_CompactPaneLength;
                xamlMember.Setter = set_128_NavigationView_CompactPaneLength;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ContentOverlay", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_129_NavigationView_ContentOverlay;
                xamlMember.Setter = set_129_NavigationView_ContentOverlay;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_130_NavigationView_DisplayMode;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_131_NavigationView_FooterMenuItems;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "FooterMenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_132_NavigationView_FooterMenuItemsSource;
                xamlMember.Setter = set_132_NavigationView_FooterMenuItemsSource;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsPaneOpen", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_133_NavigationView_IsPaneOpen;
                xamlMember.Setter = set_133_NavigationView_IsPaneOpen;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_134_NavigationView_IsPaneToggleButtonVisible;
                xamlMember.Setter = set_134_NavigationView_IsPaneToggleButtonVisible;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsPaneVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_135_NavigationView_IsPaneVisible;
                xamlMember.Setter = set_135_NavigationView_IsPaneVisible;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_136_NavigationView_IsTitleBarAutoPaddingEnabled;
                xamlMember.Setter = set_136_NavigationView_IsTitleBarAutoPaddingEnabled;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItemContainerStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_137_NavigationView_MenuItemContainerStyle;
                xamlMember.Setter = set_137_NavigationView_MenuItemContainerStyle;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItemContainerStyleSelector", "Microsoft.UI.Xaml.Controls.StyleSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_138_NavigationView_MenuItemContainerStyleSelector;
                xamlMember.Setter = set_138_NavigationView_MenuItemContainerStyleSelector;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_139_NavigationView_MenuItemTemplate;
                xamlMember.Setter = set_139_NavigationView_MenuItemTemplate;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_140_NavigationView_MenuItemTemplateSelector;
                xamlMember.Setter = set_140_NavigationView_MenuItemTemplateSelector;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_141_NavigationView_MenuItemsSource;
                xamlMember.Setter = set_141_NavigationView_MenuItemsSource;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "OpenPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_142_NavigationView_OpenPaneLength;
                xamlMember.Setter = set_142_NavigationView_OpenPaneLength;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_143_NavigationView_OverflowLabelMode;
                xamlMember.Setter = set_143_NavigationView_OverflowLabelMode;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PaneCustomContent", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_144_NavigationView_PaneCustomContent;
                xamlMember.Setter = set_144_NavigationView_PaneCustomContent;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_145_NavigationView_PaneDisplayMode;
                xamlMember.Setter = set_145_NavigationView_PaneDisplayMode;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PaneHeader", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_146_NavigationView_PaneHeader;
                xamlMember.Setter = set_146_NavigationView_PaneHeader;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PaneTitle", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_147_NavigationView_PaneTitle;
                xamlMember.Setter = set_147_NavigationView_PaneTitle;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PaneToggleButtonStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_148_NavigationView_PaneToggleButtonStyle;
                xamlMember.Setter = set_148_NavigationView_PaneToggleButtonStyle;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_149_NavigationView_SelectionFollowsFocus;
                xamlMember.Setter = set_149_NavigationView_SelectionFollowsFocus;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SettingsItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_150_NavigationView_SettingsItem;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_151_NavigationView_ShoulderNavigationEnabled;
                xamlMember.Setter = set_151_NavigationView_ShoulderNavigationEnabled;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_152_NavigationView_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.Xaml.Interactivity.Interaction.Behaviors":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.Xaml.Interactivity.Interaction");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Behaviors", "Microsoft.Xaml.Interactivity.BehaviorCollection");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_153_Interaction_Behaviors;
                xamlMember.Setter = set_153_Interaction_Behaviors;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Icon", "Microsoft.UI.Xaml.Controls.IconElement");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_154_NavigationViewItem_Icon;
                xamlMember.Setter = set_154_NavigationViewItem_Icon;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CompactPaneLength", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_155_NavigationViewItem_CompactPaneLength;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_156_NavigationViewItem_HasUnrealizedChildren;
                xamlMember.Setter = set_156_NavigationViewItem_HasUnrealizedChildren;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsChildSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_157_NavigationViewItem_IsChildSelected;
                xamlMember.Setter = set_157_NavigationViewItem_IsChildSelected;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_158_NavigationViewItem_IsExpanded;
                xamlMember.Setter = set_158_NavigationViewItem_IsExpanded;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_159_NavigationViewItem_MenuItems;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MenuItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_160_NavigationViewItem_MenuItemsSource;
                xamlMember.Setter = set_160_NavigationViewItem_MenuItemsSource;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectsOnInvoked", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_161_NavigationViewItem_SelectsOnInvoked;
                xamlMember.Setter = set_161_NavigationViewItem_SelectsOnInvoked;
                break;
            case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsSelected", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_162_NavigationViewItemBase_IsSelected;
                xamlMember.Setter = set_162_NavigationViewItemBase_IsSelected;
                break;
            case "Talnozo.Helpers.NavHelper.NavigateTo":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Helpers.NavHelper");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "NavigateTo", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_163_NavHelper_NavigateTo;
                xamlMember.Setter = set_163_NavHelper_NavigateTo;
                break;
            case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsIndeterminate", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_164_ProgressBar_IsIndeterminate;
                xamlMember.Setter = set_164_ProgressBar_IsIndeterminate;
                break;
            case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ShowError", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_165_ProgressBar_ShowError;
                xamlMember.Setter = set_165_ProgressBar_ShowError;
                break;
            case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ShowPaused", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_166_ProgressBar_ShowPaused;
                xamlMember.Setter = set_166_ProgressBar_ShowPaused;
                break;
            case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                xamlMember.Getter = get_167_ProgressBar_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.ShellPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShellPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShellViewModel");
                xamlMember.Getter = get_168_ShellPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.ShootingDetailActionControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingDetailActionControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingDetailViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_169_ShootingDetailActionControl_ViewModel;
                xamlMember.Setter = set_169_ShootingDetailActionControl_ViewModel;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.SuggestedItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SuggestedItemsSource", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_170_TokenizingTextBox_SuggestedItemsSource;
                xamlMember.Setter = set_170_TokenizingTextBox_SuggestedItemsSource;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.TokenDelimiter":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TokenDelimiter", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_171_TokenizingTextBox_TokenDelimiter;
                xamlMember.Setter = set_171_TokenizingTextBox_TokenDelimiter;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.TokenSpacing":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TokenSpacing", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_172_TokenizingTextBox_TokenSpacing;
                xamlMember.Setter = set_172_TokenizingTextBox_TokenSpacing;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.TokenItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TokenItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_173_TokenizingTextBox_TokenItemTemplate;
                xamlMember.Setter = set_173_TokenizingTextBox_TokenItemTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.AutoSuggestBoxStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AutoSuggestBoxStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_174_TokenizingTextBox_AutoSuggestBoxStyle;
                xamlMember.Setter = set_174_TokenizingTextBox_AutoSuggestBoxStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.AutoSuggestBoxTextBoxStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AutoSuggestBoxTextBoxStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_175_TokenizingTextBox_AutoSuggestBoxTextBoxStyle;
                xamlMember.Setter = set_175_TokenizingTextBox_AutoSuggestBoxTextBoxStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.TextMemberPath":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TextMemberPath", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_176_TokenizingTextBox_TextMemberPath;
                xamlMember.Setter = set_176_TokenizingTextBox_TextMemberPath;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.TokenItemTemplateSelector":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TokenItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_177_TokenizingTextBox_TokenItemTemplateSelector;
                xamlMember.Setter = set_177_TokenizingTextBox_TokenItemTemplateSelector;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.PlaceholderText":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PlaceholderText", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_178_TokenizingTextBox_PlaceholderText;
                xamlMember.Setter = set_178_TokenizingTextBox_PlaceholderText;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.QueryIcon":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "QueryIcon", "Microsoft.UI.Xaml.Controls.IconSource");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_179_TokenizingTextBox_QueryIcon;
                xamlMember.Setter = set_179_TokenizingTextBox_QueryIcon;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.Text":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Text", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_180_TokenizingTextBox_Text;
                xamlMember.Setter = set_180_TokenizingTextBox_Text;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.SuggestedItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SuggestedItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_181_TokenizingTextBox_SuggestedItemTemplate;
                xamlMember.Setter = set_181_TokenizingTextBox_SuggestedItemTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.SuggestedItemTemplateSelector":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SuggestedItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_182_TokenizingTextBox_SuggestedItemTemplateSelector;
                xamlMember.Setter = set_182_TokenizingTextBox_SuggestedItemTemplateSelector;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.SuggestedItemContainerStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SuggestedItemContainerStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_183_TokenizingTextBox_SuggestedItemContainerStyle;
                xamlMember.Setter = set_183_TokenizingTextBox_SuggestedItemContainerStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.TabNavigateBackOnArrow":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "TabNavigateBackOnArrow", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_184_TokenizingTextBox_TabNavigateBackOnArrow;
                xamlMember.Setter = set_184_TokenizingTextBox_TabNavigateBackOnArrow;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.SelectedTokenText":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedTokenText", "String");
                xamlMember.Getter = get_185_TokenizingTextBox_SelectedTokenText;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox.MaximumTokens":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MaximumTokens", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_186_TokenizingTextBox_MaximumTokens;
                xamlMember.Setter = set_186_TokenizingTextBox_MaximumTokens;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl.Orientation":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_187_HeaderedContentControl_Orientation;
                xamlMember.Setter = set_187_HeaderedContentControl_Orientation;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl.Header":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_188_HeaderedContentControl_Header;
                xamlMember.Setter = set_188_HeaderedContentControl_Header;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl.HeaderTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.HeaderedContentControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_189_HeaderedContentControl_HeaderTemplate;
                xamlMember.Setter = set_189_HeaderedContentControl_HeaderTemplate;
                break;
            case "Talnozo.Behaviors.TokenizingTextBoxBehavior.Multiple":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.TokenizingTextBoxBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Multiple", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_190_TokenizingTextBoxBehavior_Multiple;
                xamlMember.Setter = set_190_TokenizingTextBoxBehavior_Multiple;
                break;
            case "Microsoft.Xaml.Interactivity.Behavior`1<CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox>.AssociatedObject":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox>");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AssociatedObject", "CommunityToolkit.WinUI.UI.Controls.TokenizingTextBox");
                xamlMember.Getter = get_191_Behavior_AssociatedObject;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.ShootingDetailGeneralControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingDetailGeneralControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingDetailViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_192_ShootingDetailGeneralControl_ViewModel;
                xamlMember.Setter = set_192_ShootingDetailGeneralControl_ViewModel;
                break;
            case "Microsoft.UI.Xaml.Controls.CommandBarFlyout.PrimaryCommands":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.CommandBarFlyout");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "PrimaryCommands", "Windows.Foundation.Collections.IObservableVector`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
                xamlMember.Getter = get_193_CommandBarFlyout_PrimaryCommands;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.UI.Xaml.Controls.CommandBarFlyout.AlwaysExpanded":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.CommandBarFlyout");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AlwaysExpanded", "Boolean");
                xamlMember.Getter = get_194_CommandBarFlyout_AlwaysExpanded;
                xamlMember.Setter = set_194_CommandBarFlyout_AlwaysExpanded;
                break;
            case "Microsoft.UI.Xaml.Controls.CommandBarFlyout.SecondaryCommands":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.CommandBarFlyout");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SecondaryCommands", "Windows.Foundation.Collections.IObservableVector`1<Microsoft.UI.Xaml.Controls.ICommandBarElement>");
                xamlMember.Getter = get_195_CommandBarFlyout_SecondaryCommands;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.ShootingDetailGroupControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingDetailGroupControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingDetailViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_196_ShootingDetailGroupControl_ViewModel;
                xamlMember.Setter = set_196_ShootingDetailGroupControl_ViewModel;
                break;
            case "Talnozo.Behaviors.ListViewSelectionTemplateBehavior.DefaultItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.ListViewSelectionTemplateBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DefaultItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_197_ListViewSelectionTemplateBehavior_DefaultItemTemplate;
                xamlMember.Setter = set_197_ListViewSelectionTemplateBehavior_DefaultItemTemplate;
                break;
            case "Talnozo.Behaviors.ListViewSelectionTemplateBehavior.SelectedItemTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Behaviors.ListViewSelectionTemplateBehavior");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_198_ListViewSelectionTemplateBehavior_SelectedItemTemplate;
                xamlMember.Setter = set_198_ListViewSelectionTemplateBehavior_SelectedItemTemplate;
                break;
            case "Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.ListView>.AssociatedObject":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.ListView>");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AssociatedObject", "Microsoft.UI.Xaml.Controls.ListView");
                xamlMember.Getter = get_199_Behavior_AssociatedObject;
                xamlMember.SetIsReadOnly();
                break;
            case "Talnozo.Views.ShootingDetailOfferControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingDetailOfferControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingDetailViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_200_ShootingDetailOfferControl_ViewModel;
                xamlMember.Setter = set_200_ShootingDetailOfferControl_ViewModel;
                break;
            case "Talnozo.Views.ShootingDetailStudentControl.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingDetailStudentControl");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingDetailViewModel");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_201_ShootingDetailStudentControl_ViewModel;
                xamlMember.Setter = set_201_ShootingDetailStudentControl_ViewModel;
                break;
            case "Talnozo.Views.ShootingDetailPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingDetailPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingDetailViewModel");
                xamlMember.Getter = get_202_ShootingDetailPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Animations.Connected.ListItemElementName":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Connected");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListItemElementName", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_203_Connected_ListItemElementName;
                xamlMember.Setter = set_203_Connected_ListItemElementName;
                break;
            case "CommunityToolkit.WinUI.UI.Animations.Connected.ListItemKey":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Connected");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ListItemKey", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_204_Connected_ListItemKey;
                xamlMember.Setter = set_204_Connected_ListItemKey;
                break;
            case "CommunityToolkit.WinUI.UI.Animations.Connected.Key":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Connected");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Key", "String");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_205_Connected_Key;
                xamlMember.Setter = set_205_Connected_Key;
                break;
            case "CommunityToolkit.WinUI.UI.Animations.Connected.AnchorElement":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Connected");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AnchorElement", "Microsoft.UI.Xaml.UIElement");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_206_Connected_AnchorElement;
                xamlMember.Setter = set_206_Connected_AnchorElement;
                break;
            case "Talnozo.Views.ShootingPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.ShootingPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.ShootingViewModel");
                xamlMember.Getter = get_207_ShootingPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.ItemsSource":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ItemsSource", "System.Collections.IEnumerable");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_208_DataGrid_ItemsSource;
                xamlMember.Setter = set_208_DataGrid_ItemsSource;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.AutoGenerateColumns":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AutoGenerateColumns", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_209_DataGrid_AutoGenerateColumns;
                xamlMember.Setter = set_209_DataGrid_AutoGenerateColumns;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.CanUserSortColumns":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanUserSortColumns", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_210_DataGrid_CanUserSortColumns;
                xamlMember.Setter = set_210_DataGrid_CanUserSortColumns;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.AlternatingRowBackground":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AlternatingRowBackground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_211_DataGrid_AlternatingRowBackground;
                xamlMember.Setter = set_211_DataGrid_AlternatingRowBackground;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.IsReadOnly":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsReadOnly", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_212_DataGrid_IsReadOnly;
                xamlMember.Setter = set_212_DataGrid_IsReadOnly;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowGroupHeaderPropertyNameAlternative":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowGroupHeaderPropertyNameAlternative", "String");
                xamlMember.Getter = get_213_DataGrid_RowGroupHeaderPropertyNameAlternative;
                xamlMember.Setter = set_213_DataGrid_RowGroupHeaderPropertyNameAlternative;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.Columns":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Columns", "System.Collections.ObjectModel.ObservableCollection`1<CommunityToolkit.WinUI.UI.Controls.DataGridColumn>");
                xamlMember.Getter = get_214_DataGrid_Columns;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.ActualWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ActualWidth", "Double");
                xamlMember.Getter = get_215_DataGridColumn_ActualWidth;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.CanUserReorder":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanUserReorder", "Boolean");
                xamlMember.Getter = get_216_DataGridColumn_CanUserReorder;
                xamlMember.Setter = set_216_DataGridColumn_CanUserReorder;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.CanUserResize":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanUserResize", "Boolean");
                xamlMember.Getter = get_217_DataGridColumn_CanUserResize;
                xamlMember.Setter = set_217_DataGridColumn_CanUserResize;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.CanUserSort":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanUserSort", "Boolean");
                xamlMember.Getter = get_218_DataGridColumn_CanUserSort;
                xamlMember.Setter = set_218_DataGridColumn_CanUserSort;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.CellStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.Getter = get_219_DataGridColumn_CellStyle;
                xamlMember.Setter = set_219_DataGridColumn_CellStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.ClipboardContentBinding":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ClipboardContentBinding", "Microsoft.UI.Xaml.Data.Binding");
                xamlMember.Getter = get_220_DataGridColumn_ClipboardContentBinding;
                xamlMember.Setter = set_220_DataGridColumn_ClipboardContentBinding;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.DisplayIndex":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DisplayIndex", "Int32");
                xamlMember.Getter = get_221_DataGridColumn_DisplayIndex;
                xamlMember.Setter = set_221_DataGridColumn_DisplayIndex;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.DragIndicatorStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DragIndicatorStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.Getter = get_222_DataGridColumn_DragIndicatorStyle;
                xamlMember.Setter = set_222_DataGridColumn_DragIndicatorStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.HeaderStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.Getter = get_223_DataGridColumn_HeaderStyle;
                xamlMember.Setter = set_223_DataGridColumn_HeaderStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.Header":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Header", "Object");
                xamlMember.Getter = get_224_DataGridColumn_Header;
                xamlMember.Setter = set_224_DataGridColumn_Header;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.IsAutoGenerated":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsAutoGenerated", "Boolean");
                xamlMember.Getter = get_225_DataGridColumn_IsAutoGenerated;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.IsFrozen":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsFrozen", "Boolean");
                xamlMember.Getter = get_226_DataGridColumn_IsFrozen;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.IsReadOnly":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsReadOnly", "Boolean");
                xamlMember.Getter = get_227_DataGridColumn_IsReadOnly;
                xamlMember.Setter = set_227_DataGridColumn_IsReadOnly;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.MaxWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MaxWidth", "Double");
                xamlMember.Getter = get_228_DataGridColumn_MaxWidth;
                xamlMember.Setter = set_228_DataGridColumn_MaxWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.MinWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MinWidth", "Double");
                xamlMember.Getter = get_229_DataGridColumn_MinWidth;
                xamlMember.Setter = set_229_DataGridColumn_MinWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.SortDirection":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SortDirection", "System.Nullable`1<CommunityToolkit.WinUI.UI.Controls.DataGridSortDirection>");
                xamlMember.Getter = get_230_DataGridColumn_SortDirection;
                xamlMember.Setter = set_230_DataGridColumn_SortDirection;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.Tag":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Tag", "Object");
                xamlMember.Getter = get_231_DataGridColumn_Tag;
                xamlMember.Setter = set_231_DataGridColumn_Tag;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.Visibility":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Visibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_232_DataGridColumn_Visibility;
                xamlMember.Setter = set_232_DataGridColumn_Visibility;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridColumn.Width":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "Width", "CommunityToolkit.WinUI.UI.Controls.DataGridLength");
                xamlMember.Getter = get_233_DataGridColumn_Width;
                xamlMember.Setter = set_233_DataGridColumn_Width;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.AlternatingRowForeground":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AlternatingRowForeground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_234_DataGrid_AlternatingRowForeground;
                xamlMember.Setter = set_234_DataGrid_AlternatingRowForeground;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.AreRowDetailsFrozen":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AreRowDetailsFrozen", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_235_DataGrid_AreRowDetailsFrozen;
                xamlMember.Setter = set_235_DataGrid_AreRowDetailsFrozen;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.AreRowGroupHeadersFrozen":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "AreRowGroupHeadersFrozen", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_236_DataGrid_AreRowGroupHeadersFrozen;
                xamlMember.Setter = set_236_DataGrid_AreRowGroupHeadersFrozen;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.CanUserReorderColumns":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanUserReorderColumns", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_237_DataGrid_CanUserReorderColumns;
                xamlMember.Setter = set_237_DataGrid_CanUserReorderColumns;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.CanUserResizeColumns":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CanUserResizeColumns", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_238_DataGrid_CanUserResizeColumns;
                xamlMember.Setter = set_238_DataGrid_CanUserResizeColumns;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.CellStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_239_DataGrid_CellStyle;
                xamlMember.Setter = set_239_DataGrid_CellStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.ClipboardCopyMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ClipboardCopyMode", "CommunityToolkit.WinUI.UI.Controls.DataGridClipboardCopyMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_240_DataGrid_ClipboardCopyMode;
                xamlMember.Setter = set_240_DataGrid_ClipboardCopyMode;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.ColumnHeaderHeight":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ColumnHeaderHeight", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_241_DataGrid_ColumnHeaderHeight;
                xamlMember.Setter = set_241_DataGrid_ColumnHeaderHeight;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.ColumnHeaderStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ColumnHeaderStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_242_DataGrid_ColumnHeaderStyle;
                xamlMember.Setter = set_242_DataGrid_ColumnHeaderStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.ColumnWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ColumnWidth", "CommunityToolkit.WinUI.UI.Controls.DataGridLength");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_243_DataGrid_ColumnWidth;
                xamlMember.Setter = set_243_DataGrid_ColumnWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.DataFetchSize":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DataFetchSize", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_244_DataGrid_DataFetchSize;
                xamlMember.Setter = set_244_DataGrid_DataFetchSize;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.DragIndicatorStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DragIndicatorStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_245_DataGrid_DragIndicatorStyle;
                xamlMember.Setter = set_245_DataGrid_DragIndicatorStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.DropLocationIndicatorStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "DropLocationIndicatorStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_246_DataGrid_DropLocationIndicatorStyle;
                xamlMember.Setter = set_246_DataGrid_DropLocationIndicatorStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.FrozenColumnCount":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "FrozenColumnCount", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_247_DataGrid_FrozenColumnCount;
                xamlMember.Setter = set_247_DataGrid_FrozenColumnCount;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.GridLinesVisibility":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "GridLinesVisibility", "CommunityToolkit.WinUI.UI.Controls.DataGridGridLinesVisibility");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_248_DataGrid_GridLinesVisibility;
                xamlMember.Setter = set_248_DataGrid_GridLinesVisibility;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.HeadersVisibility":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HeadersVisibility", "CommunityToolkit.WinUI.UI.Controls.DataGridHeadersVisibility");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_249_DataGrid_HeadersVisibility;
                xamlMember.Setter = set_249_DataGrid_HeadersVisibility;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.HorizontalGridLinesBrush":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HorizontalGridLinesBrush", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_250_DataGrid_HorizontalGridLinesBrush;
                xamlMember.Setter = set_250_DataGrid_HorizontalGridLinesBrush;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.HorizontalScrollBarVisibility":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "HorizontalScrollBarVisibility", "Microsoft.UI.Xaml.Controls.ScrollBarVisibility");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_251_DataGrid_HorizontalScrollBarVisibility;
                xamlMember.Setter = set_251_DataGrid_HorizontalScrollBarVisibility;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.IsValid":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IsValid", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_252_DataGrid_IsValid;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.IncrementalLoadingThreshold":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IncrementalLoadingThreshold", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_253_DataGrid_IncrementalLoadingThreshold;
                xamlMember.Setter = set_253_DataGrid_IncrementalLoadingThreshold;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.IncrementalLoadingTrigger":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "IncrementalLoadingTrigger", "Microsoft.UI.Xaml.Controls.IncrementalLoadingTrigger");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_254_DataGrid_IncrementalLoadingTrigger;
                xamlMember.Setter = set_254_DataGrid_IncrementalLoadingTrigger;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.MaxColumnWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MaxColumnWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_255_DataGrid_MaxColumnWidth;
                xamlMember.Setter = set_255_DataGrid_MaxColumnWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.MinColumnWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "MinColumnWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_256_DataGrid_MinColumnWidth;
                xamlMember.Setter = set_256_DataGrid_MinColumnWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowBackground":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowBackground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_257_DataGrid_RowBackground;
                xamlMember.Setter = set_257_DataGrid_RowBackground;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowDetailsTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowDetailsTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_258_DataGrid_RowDetailsTemplate;
                xamlMember.Setter = set_258_DataGrid_RowDetailsTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowDetailsVisibilityMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowDetailsVisibilityMode", "CommunityToolkit.WinUI.UI.Controls.DataGridRowDetailsVisibilityMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_259_DataGrid_RowDetailsVisibilityMode;
                xamlMember.Setter = set_259_DataGrid_RowDetailsVisibilityMode;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowForeground":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowForeground", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_260_DataGrid_RowForeground;
                xamlMember.Setter = set_260_DataGrid_RowForeground;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowHeight":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowHeight", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_261_DataGrid_RowHeight;
                xamlMember.Setter = set_261_DataGrid_RowHeight;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowHeaderWidth":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowHeaderWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_262_DataGrid_RowHeaderWidth;
                xamlMember.Setter = set_262_DataGrid_RowHeaderWidth;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowHeaderStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowHeaderStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_263_DataGrid_RowHeaderStyle;
                xamlMember.Setter = set_263_DataGrid_RowHeaderStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowStyle":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_264_DataGrid_RowStyle;
                xamlMember.Setter = set_264_DataGrid_RowStyle;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.SelectionMode":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectionMode", "CommunityToolkit.WinUI.UI.Controls.DataGridSelectionMode");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_265_DataGrid_SelectionMode;
                xamlMember.Setter = set_265_DataGrid_SelectionMode;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.SelectedIndex":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedIndex", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_266_DataGrid_SelectedIndex;
                xamlMember.Setter = set_266_DataGrid_SelectedIndex;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.SelectedItem":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_267_DataGrid_SelectedItem;
                xamlMember.Setter = set_267_DataGrid_SelectedItem;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.VerticalGridLinesBrush":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "VerticalGridLinesBrush", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_268_DataGrid_VerticalGridLinesBrush;
                xamlMember.Setter = set_268_DataGrid_VerticalGridLinesBrush;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.VerticalScrollBarVisibility":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "VerticalScrollBarVisibility", "Microsoft.UI.Xaml.Controls.ScrollBarVisibility");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_269_DataGrid_VerticalScrollBarVisibility;
                xamlMember.Setter = set_269_DataGrid_VerticalScrollBarVisibility;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.CurrentColumn":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CurrentColumn", "CommunityToolkit.WinUI.UI.Controls.DataGridColumn");
                xamlMember.Getter = get_270_DataGrid_CurrentColumn;
                xamlMember.Setter = set_270_DataGrid_CurrentColumn;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.RowGroupHeaderStyles":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "RowGroupHeaderStyles", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Style>");
                xamlMember.Getter = get_271_DataGrid_RowGroupHeaderStyles;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGrid.SelectedItems":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGrid");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "SelectedItems", "System.Collections.IList");
                xamlMember.Getter = get_272_DataGrid_SelectedItems;
                xamlMember.SetIsReadOnly();
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn.CellTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CellTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.Getter = get_273_DataGridTemplateColumn_CellTemplate;
                xamlMember.Setter = set_273_DataGridTemplateColumn_CellTemplate;
                break;
            case "CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn.CellEditingTemplate":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DataGridTemplateColumn");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "CellEditingTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.Getter = get_274_DataGridTemplateColumn_CellEditingTemplate;
                xamlMember.Setter = set_274_DataGridTemplateColumn_CellEditingTemplate;
                break;
            case "Talnozo.Views.StatisticPage.ViewModel":
                _ = (global::Talnozo.Talnozo_XamlTypeInfo.XamlUserType)this.GetXamlTypeByName("Talnozo.Views.StatisticPage");
                xamlMember = new global::Talnozo.Talnozo_XamlTypeInfo.XamlMember(this, "ViewModel", "Talnozo.ViewModels.StatisticViewModel");
                xamlMember.Getter = get_275_StatisticPage_ViewModel;
                xamlMember.SetIsReadOnly();
                break;
        }
        return xamlMember;
        }
    }
}

#pragma warning restore 1591
