/*
 * A date picker built from year, month and day combo boxes that keeps the chosen date in a field
 * and raises DateChanged when a box's selection changes. SetDate fills the year box and selects
 * all three boxes. PopulateDayComboBox rebuilds the day list whenever the month or year changes.
 * The zero-based selectedDay index carries the chosen day across each rebuild and is clamped to
 * the new month's length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Expenses.Controls
{
    public sealed partial class SnappedDatePicker : UserControl
    {
        /// <summary>
        /// Raised by the three selection handlers after the date field has been rebuilt from the
        /// boxes.
        /// </summary>
        public event EventHandler DateChanged;

        private DateTime date;

        private static readonly DependencyProperty dateProperty = DependencyProperty.Register("Date", typeof(DateTime), typeof(SnappedDatePicker), new PropertyMetadata(DateTime.Today));
        public static DependencyProperty DateProperty
        {
            get
            {
                return dateProperty;
            }
        }

        public DateTime Date
        {
            get { return date; }
            // Stores the value, then moves the three boxes to it through SetDate.
            set 
            {
                date = value;
                SetDate(value);
            }
        }

        /// <summary>
        /// Captured once at construction; thisYear is the fallback year when no year is selected.
        /// </summary>
        int thisYear = DateTime.Today.Year;
        int lastYear = DateTime.Today.Year - 1;
        int thisMonth = DateTime.Today.Month;
        int thisDay = DateTime.Today.Day;
        /// <summary>
        /// Zero-based day index, so 0 means the 1st.
        /// </summary>
        int selectedDay = 0;
        public SnappedDatePicker()
        {
            InitializeComponent();
            DateTime dt;
            // Only the abbreviated month names matter here, so the year used to build each date is
            // irrelevant.
            for (int month = 1; month < 13; month++)
            {
                dt = new DateTime(thisYear, month, 1);
                MonthComboBox.Items.Add(dt.ToString("MMM"));
            }
            SetDate(DateTime.Today);
        }

        public void SetDate(DateTime date)
        {
            // Adds the year and the year before as strings if absent; items keep insertion order,
            // so years from later calls are appended after earlier ones.
            if (!YearComboBox.Items.Contains(date.Year.ToString()))
                YearComboBox.Items.Add(date.Year.ToString());
            if (!YearComboBox.Items.Contains((date.Year - 1).ToString()))
                YearComboBox.Items.Add((date.Year - 1).ToString());
            YearComboBox.SelectedValue = date.Year.ToString();          
            MonthComboBox.SelectedIndex = date.Month - 1;
            // Rebuilt before the day index is set, because the valid index range depends on the
            // month: the 31st (index 30) needs 31 items.
            PopulateDayComboBox(date.Month);       
            DayComboBox.SelectedIndex = date.Day - 1;
            selectedDay = DayComboBox.SelectedIndex;
        }

        private void PopulateDayComboBox(int month)
        {
            // Saves the current day before Clear drops the selection, so the day survives the
            // rebuild.
            if (!(DayComboBox.SelectedIndex == -1))
            {
                selectedDay = DayComboBox.SelectedIndex;
            }
            DayComboBox.Items.Clear();
            int year = YearComboBox.SelectedValue != null ? Convert.ToInt32(YearComboBox.SelectedValue) : thisYear;
            DateTime dt;
            int daycount = 31;
            // February's length needs the year, e.g. 29 days in a leap year and 28 otherwise.
            if (month == 4 || month == 6 || month == 9 || month == 11)
            {
                daycount = 30;
            }
            else if (month == 2)
            {
                if (DateTime.IsLeapYear(year)) daycount = 29;
                else daycount = 28;
            }
            for (int day = 1; day <= daycount; day++)
            {
                dt = new DateTime(year, month, day);
                // Pads single digits so labels read like "05 Mon" (the weekday name follows the
                // current culture).
                if (day < 10)
                {
                    DayComboBox.Items.Add(String.Format("0{0} {1}", day, dt.ToString("ddd")));
                }
                else
                {
                    DayComboBox.Items.Add(String.Format("{0} {1}", day, dt.ToString("ddd")));
                }
            }
            // Clamps to the last day, e.g. index 30 (the 31st) becomes index 29 when the new month
            // has 30 days.
            DayComboBox.SelectedIndex = Math.Min(selectedDay, daycount - 1);
        }

        private void YearComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped until month and day are selected; the list is rebuilt because a year change
            // can alter February's length.
            if (MonthComboBox.SelectedIndex >= 0 && DayComboBox.SelectedIndex >= 0)
            {
                PopulateDayComboBox(MonthComboBox.SelectedIndex + 1);
                this.date = new DateTime(Convert.ToInt32(YearComboBox.SelectedValue),
                MonthComboBox.SelectedIndex + 1,
                DayComboBox.SelectedIndex + 1);
                if (DateChanged != null) DateChanged(this, EventArgs.Empty);         
            }
        }

        private void MonthComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            PopulateDayComboBox(MonthComboBox.SelectedIndex + 1);
            // A month change always resets the day to the 1st, overriding the clamped index.
            selectedDay = 0;
            DayComboBox.SelectedIndex = 0;
            this.date = new DateTime(Convert.ToInt32(YearComboBox.SelectedValue),
                MonthComboBox.SelectedIndex + 1,
                DayComboBox.SelectedIndex + 1);
            if (DateChanged != null) DateChanged(this, EventArgs.Empty);          
        }

        private void DayComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only records the index while items exist, so a selection change raised during a
            // rebuild keeps the saved day.
            if (DayComboBox.Items.Count() > 0)
            {
                selectedDay = DayComboBox.SelectedIndex;
            }
            if (MonthComboBox.SelectedItem != null && DayComboBox.SelectedItem != null)
            {
                this.date = new DateTime(Convert.ToInt32(YearComboBox.SelectedValue),
                    MonthComboBox.SelectedIndex + 1,
                    DayComboBox.SelectedIndex + 1);
                if (DateChanged != null) DateChanged(this, EventArgs.Empty);
            }
        }

    }
}
