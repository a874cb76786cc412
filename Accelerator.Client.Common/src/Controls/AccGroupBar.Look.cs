using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// The look of AccGroupBar (its header row: image, title and status text, as in AccGroupBar.xaml),
    /// built in code above the content that a view puts in the bar. A control compiled from XAML cannot
    /// hold named elements of another view (MC3093), and the views name what they put in the bar.
    /// </summary>
    public partial class AccGroupBar
    {
        private Grid _dpGroupHeader;
        private AccImage titleImage;
        private TextBlock headerText;
        private TextBlock statusText;

        private void InitializeComponent()
        {
            _dpGroupHeader = new Grid();
            _dpGroupHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            _dpGroupHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            _dpGroupHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            titleImage = new AccImage();
            headerText = new TextBlock();
            headerText.SetBinding(TextBlock.TextProperty, new Binding("HeaderText") { Source = this });
            statusText = new TextBlock();
            statusText.SetBinding(TextBlock.TextProperty, new Binding("StatusText") { Source = this });
            Grid.SetColumn(headerText, 1);
            Grid.SetColumn(statusText, 2);
            _dpGroupHeader.Children.Add(titleImage);
            _dpGroupHeader.Children.Add(headerText);
            _dpGroupHeader.Children.Add(statusText);

            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(DockPanel));
            FrameworkElementFactory header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetValue(ContentPresenter.ContentProperty, _dpGroupHeader);
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            panel.AppendChild(header);
            panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            Template = new ControlTemplate(typeof(AccGroupBar)) { VisualTree = panel };
        }
    }
}
