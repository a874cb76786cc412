/*
 * WPF window that loads its XAML and then uses the supplied search create data model as its data
 * context.
 */
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// Interaction logic for SearchDebugWindow.xaml
    /// </summary>
    public partial class SearchDebugWindow : Window
    {
        public SearchDebugWindow(SearchCreateViewDataModel dataModel)
        {
            this.InitializeComponent();

            this.DataContext = dataModel;
        }
    }
}
