/*
 * Fills the date-time box's year, month, day, hour and minute lists, echoes search text into a
 * text block, and shows each screenshot taken in an image until the window closes.
 */
using System.Linq;
using System.Windows;
using ivf_tl_CustomControls;

namespace Example
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // Range takes a start and a count: five years, 2024 to 2028, while days run 1 to 31
            // for every month.
            TimeBox.YearItemSource = Enumerable.Range(2024, 5).ToList();
            TimeBox.MonthItemSource = Enumerable.Range(1, 12).ToList();
            TimeBox.DayItemSource = Enumerable.Range(1, 31).ToList();
            TimeBox.HourItemSource = Enumerable.Range(0, 24).ToList();
            TimeBox.MinItemSource = Enumerable.Range(0, 60).ToList();

            SearchBox.TestEvent += (box, text) => SearchText.Text = "Searched: " + text;

            // Snapped is static: the handler goes when the window closes.
            Screenshot.Snapped += OnSnapped;
            Closed += (s, e) => Screenshot.Snapped -= OnSnapped;
        }

        private void OnSnapped(object sender, FunctionEventArgs<System.Windows.Media.ImageSource> e)
        {
            SnapImage.Source = e.Info;
        }
    }
}
