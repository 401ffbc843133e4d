namespace Talnozo.Views
{
    public sealed partial class OrderGroupDetailToTallyControl : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public global::Talnozo.ViewModels.OrderGroupDetailsViewModel ViewModel
        {
            get
            {
                return base.GetValue(ViewModelProperty) as global::Talnozo.ViewModels.OrderGroupDetailsViewModel;
            }
            set
            {
                base.SetValue(ViewModelProperty, value);
            }
        }

        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ViewModelProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                  "ViewModel", typeof(global::Talnozo.ViewModels.OrderGroupDetailsViewModel), 
                  typeof(global::Talnozo.Views.OrderGroupDetailToTallyControl), 
                  new global::Microsoft.UI.Xaml.PropertyMetadata(null));


        private readonly global::System.Collections.Generic.List<global::Windows.System.VirtualKey> _indexKey = new() { global::Windows.System.VirtualKey.Number1, global::Windows.System.VirtualKey.Number2, global::Windows.System.VirtualKey.Number3, global::Windows.System.VirtualKey.Number4, global::Windows.System.VirtualKey.Number5, global::Windows.System.VirtualKey.Number6, global::Windows.System.VirtualKey.Number7, global::Windows.System.VirtualKey.Number8, global::Windows.System.VirtualKey.Number9, global::Windows.System.VirtualKey.F1, global::Windows.System.VirtualKey.F2, global::Windows.System.VirtualKey.F3, global::Windows.System.VirtualKey.F4, global::Windows.System.VirtualKey.F5, global::Windows.System.VirtualKey.F6, global::Windows.System.VirtualKey.F7, global::Windows.System.VirtualKey.F8 };
        private readonly global::System.Collections.Generic.List<global::Windows.System.VirtualKey> _arrowKey = new()
        {
            global::Windows.System.VirtualKey.Up,
            global::Windows.System.VirtualKey.Down,
            global::Windows.System.VirtualKey.Tab
        };
        public OrderGroupDetailToTallyControl()
        {
            this.InitializeComponent();
        }

        private void OrderItem_KeyDown(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (sender is not global::Microsoft.UI.Xaml.Controls.ListView listView)
                return;


            if (_arrowKey.Contains(e.Key))
            {
                if (Arrow_KeyDown(listView, e.Key))
                    e.Handled = true;
            }
            else
            {
                int index = _indexKey.IndexOf(e.Key);
                if (index != -1)
                {
                    Quantity_KeyDown(index);
                    e.Handled = true;
                }
            }
        }

        private void Quantity_KeyDown(int index)
        {
            index = index % 9;
            bool positive = !global::Microsoft.UI.Input.InputKeyboardSource.GetKeyStateForCurrentThread(global::Windows.System.VirtualKey.Shift).HasFlag(Windows.UI.Core.CoreVirtualKeyStates.Down);
            if (global::Microsoft.UI.Input.InputKeyboardSource.GetKeyStateForCurrentThread((global::Windows.System.VirtualKey)223).HasFlag(global::Windows.UI.Core.CoreVirtualKeyStates.Down)
                || global::Microsoft.UI.Input.InputKeyboardSource.GetKeyStateForCurrentThread(global::Windows.System.VirtualKey.Multiply).HasFlag(global::Windows.UI.Core.CoreVirtualKeyStates.Down))
            {
                ViewModel.SwitchSpecificCommand.Execute(index);
            }
            else if (positive)
            {
                ViewModel.IncrementOrderItemQuantityCommand.Execute(index);
            }
            else
            {
                ViewModel.DecrementOrderItemQuantityCommand.Execute(index);
            }
        }

        private bool Arrow_KeyDown(global::Microsoft.UI.Xaml.Controls.ListView listView, global::Windows.System.VirtualKey key)
        {
            var otherListView = listView == GroupOrderItemList ? StudentOrderItemList : GroupOrderItemList;
            bool tabGroupAtTheEnd = key == global::Windows.System.VirtualKey.Tab && listView == GroupOrderItemList;
            bool downAtTheEnd = key == global::Windows.System.VirtualKey.Down && listView.SelectedIndex + 1 == listView.Items.Count;
            bool UpAtTheEnd = key == global::Windows.System.VirtualKey.Up && listView.SelectedIndex == 0;

            if (tabGroupAtTheEnd || downAtTheEnd)
            {
                otherListView.Focus(global::Microsoft.UI.Xaml.FocusState.Programmatic);
                otherListView.SelectedIndex = 0;
                listView.SelectedItem = null;
                return true;
            }
            else if(UpAtTheEnd)
            {
                otherListView.Focus(global::Microsoft.UI.Xaml.FocusState.Programmatic);
                otherListView.SelectedIndex = otherListView.Items.Count - 1;
                listView.SelectedItem = null;
                return true;
            }
            return false;
        }


        private void Image_ImageOpened(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            if(GroupOrderItemList.FocusState == global::Microsoft.UI.Xaml.FocusState.Unfocused && StudentOrderItemList.FocusState == global::Microsoft.UI.Xaml.FocusState.Unfocused)
            {
                GroupOrderItemList.Focus(global::Microsoft.UI.Xaml.FocusState.Programmatic);
                GroupOrderItemList.SelectedIndex = 0;
            }
        }
    }
}
