// Stand-in: a small working replacement for the third-party XamDataGrid, which no package served
// here holds. WPF's own DataGrid does the showing; this adds only what MainWindow uses.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "DataPresenter")]

namespace DataPresenter
{
    public class XamDataGrid : DataGrid
    {
        public XamDataGrid()
        {
            // No blank new-row placeholder: the grid shows the table's rows alone.
            CanUserAddRows = false;
        }

        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(XamDataGrid),
                new PropertyMetadata(null, (d, e) => ((XamDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        // The grid it stands for is no Selector: its own selection changes are marked handled
        // before they are raised, so they do not reach the TabControl's SelectionChanged handler.
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            e.Handled = true;
            base.OnSelectionChanged(e);
        }
    }
}
