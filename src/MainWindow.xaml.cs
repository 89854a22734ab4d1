/*
 * Builds a stock-style DataTable, exposes it through a dependency property and makes the window
 * the grid's data context so the grid can bind to it. The i and len fields act as a shared cursor:
 * LoadTable adds the first batch of rows, and each button click continues from where the last
 * batch stopped. Selecting a tab queues a message box on the grid's dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
namespace XamCalcManager
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            LoadTable();
            // The window is the data context so that bindings in the grid can reach the Table
            // property.
            this.xamGrid.DataContext = this;
        }
  
        public System.Data.DataTable Table
        {
            get { return (System.Data.DataTable)GetValue(TableProperty); }
            set { SetValue(TableProperty, value); }
        }
    
        /// <summary>
        /// As a dependency property, assigning a new table notifies bindings.
        /// </summary>
        public static readonly DependencyProperty TableProperty =
            DependencyProperty.Register("Table", typeof(DataTable), typeof(MainWindow), new UIPropertyMetadata(null));


        private void LoadTable()
        {
            // The columns are only created when there is no table yet; an existing table keeps its
            // columns.
            if (Table == null)
            {
                Table = new System.Data.DataTable();
                Table.Columns.Add("Symbol", typeof(string));
                Table.Columns.Add("PriceDate", typeof(Int32));
                Table.Columns.Add("CurValue", typeof(Int32));
                Table.Columns.Add("Limit", typeof(Int32));
                Table.Columns.Add("Stop", typeof(Int32));
                Table.Columns.Add("Market", typeof(Int32));
                Table.Columns.Add("Next", typeof(Int32));
                Table.Columns.Add("Today", typeof(Int32));
                Table.Columns.Add("Total", typeof(Int32));
                Table.Columns.Add("Avg", typeof(Int32));
                Table.Columns.Add("Settled", typeof(Int32));
                Table.Columns.Add("Executed", typeof(Int32));

            }
            // Field initializers run before the constructor body, so i starts at 1 and len at 5.
            // The loop runs for i = 1 to 4, adding 32 rows, and leaves i at 5.
            for (; i < len; i++)
            {
                //	symbol	Date	Value	Limit	Stop	Market	Next	Today	Total	Avg	Settled	Executed
                Table.Rows.Add("IBM", 100 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("GOOG", 10 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("MSFT", 12 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("ORCL", 50 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("AAPL", 124 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("CITI", 5 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("ATT", 21 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
                Table.Rows.Add("MEFIH", 2 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i, 23 * i);
            }
            // len becomes 10, so the next batch covers i = 5 to 9.
            len = len + 5;
        }


        /// <summary>
        /// i is never reset, so the row values keep rising from batch to batch.
        /// </summary>
        int i=1;
        int len=5;
        private void btnDisp_Click(object sender, RoutedEventArgs e)
        {
            double testd = Convert.ToDouble("50.00");
            // On the first click the loop runs for i = 5 to 9, adding 40 rows. Only Symbol and
            // PriceDate are given, so the other ten columns keep their default value.
            for (; i < len; i++)
            {
                Table.Rows.Add("IBM", 100 * i);
                Table.Rows.Add("GOOG", 10 * i);
                Table.Rows.Add("MSFT", 12 * i);
                Table.Rows.Add("ORCL", 50 * i);
                Table.Rows.Add("AAPL", 124 * i);
                Table.Rows.Add("CITI", 5 * i);
                Table.Rows.Add("ATT", 21 * i);
                Table.Rows.Add("MEFIH", 2 * i);
            }
            // Each click adds five more rounds of eight rows.
            len = len + 5;
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // BeginInvoke queues the message box, so it shows after the selection-change handler
            // returns rather than inside it.
            this.xamGrid.Dispatcher.BeginInvoke((Action)(() => { MessageBox.Show("Event"); }));
        }
    }

}
