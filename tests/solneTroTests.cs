/*
 * Tests the solneTro control through its child controls, found by name, and the events it raises.
 * Show builds, configures and displays each control. The helpers then click day cells, or use
 * reflection to raise mouse-up on the month and year buttons. Cells btn1 to btn37 hold the day
 * grid and btn38 is the leap-year cell.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sylavik
{
  // Each test hosts the control on a shown Form, as a program does, so solneTro_Load runs.
  public class solneTroTests
  {
    /// <summary>
    /// Sets currentDate and runs setup before the form is shown, so settings such as msg,
    /// dateFormat and showLeapYear are already in place when load runs.
    /// </summary>
    static solneTro Show(DateTime currentDate, Action<solneTro> setup = null)
    {
      solneTro cal = new solneTro();
      cal.currentDate = currentDate;
      if (setup != null) setup(cal);
      Form form = new Form();
      form.Controls.Add(cal);
      form.Show();
      return cal;
    }

    static Control Child(solneTro cal, string name)
    {
      return cal.Controls[name];
    }

    static void MouseUp(solneTro cal, string name, MouseButtons button)
    {
      // OnMouseUp is protected on Control, so reflection raises MouseUp on a child without a real
      // mouse; the button in the args is what the month and year steps branch on.
      typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(Child(cal, name), new object[] { new MouseEventArgs(button, 1, 0, 0, 0) });
    }

    static void Click(solneTro cal, int cell)
    {
      ((Button)Child(cal, "btn" + cell)).PerformClick();
    }

    /// <summary>
    /// Builds the expected month label from the current culture's abbreviated name, upper-cased, so
    /// the assertions don't depend on an English culture.
    /// </summary>
    static string Month(DateTime d)
    {
      return string.Format("{0:MMM}", d).ToUpper();
    }

    [Fact]
    public void LoadShowsMonthAndMessageOnce()
    {
      DateTime feb = new DateTime(2028, 2, 10);
      solneTro cal = Show(feb, c => c.msg = "hello");

      // 1 February 2028 is a Tuesday, so day 1 stands in cell 3 and day 29 in cell 31.
      for (int i = 1; i <= 37; i++)
      {
        Control cell = Child(cal, "btn" + i);
        bool day = i >= 3 && i <= 31;
        Assert.Equal(day ? (i - 2).ToString() : "", cell.Text);
        Assert.Equal(day, cell.Enabled);
      }
      Assert.Equal(Month(feb), Child(cal, "btnMonth").Text);
      Assert.Equal("2028", Child(cal, "btnYear").Text);
      ToolTip tips = (ToolTip)typeof(solneTro).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cal);
      Assert.Equal("Left Click add Month | Right Click sub Month", tips.GetToolTip(Child(cal, "btnMonth")));
      Assert.Equal("Left Click add Year | Right Click sub Year", tips.GetToolTip(Child(cal, "btnYear")));
      // Both ends of the range start at today, not at the currentDate being shown, because nothing
      // has been picked yet.
      string today = DateTime.Today.ToShortDateString();
      Assert.Equal(today + " - " + today, Child(cal, "labDateRange").Text);
      Assert.Equal("hello", Child(cal, "labMessage").Text);
      // msg reads back null after load while the label keeps the text, so the message is taken
      // once and then cleared.
      Assert.Null(cal.msg);
    }

    [Fact]
    public void TwoPicksShowEarlierDateFirstAndFireEvents()
    {
      solneTro cal = Show(new DateTime(2028, 2, 10));
      DateTime s = DateTime.MinValue, e = DateTime.MinValue;
      cal.sDateChanged += d => s = d;
      cal.eDateChanged += d => e = d;

      // With the month starting in cell 3, cell n holds day n - 2. The later day is picked first
      // to check that the range is put in order rather than taken in click order.
      Click(cal, 22); // 20 February
      Click(cal, 7);  // 5 February

      DateTime from = new DateTime(2028, 2, 5), to = new DateTime(2028, 2, 20);
      Assert.Equal(from.ToShortDateString() + " - " + to.ToShortDateString(), Child(cal, "labDateRange").Text);
      // sDateChanged gets the earlier date and eDateChanged the later one, whatever the click
      // order.
      Assert.Equal(from, s);
      Assert.Equal(to, e);
    }

    [Fact]
    public void DateFormatWritesTheRange()
    {
      solneTro cal = Show(new DateTime(2028, 2, 10), c => c.dateFormat = "yyyy-MM-dd");

      Click(cal, 22);
      Click(cal, 7);

      Assert.Equal("2028-02-05 - 2028-02-20", Child(cal, "labDateRange").Text);
    }

    [Fact]
    public void MonthButtonStepsForwardOnLeftAndBackOtherwise()
    {
      solneTro cal = Show(new DateTime(2028, 2, 10));

      MouseUp(cal, "btnMonth", MouseButtons.Left);
      Assert.Equal(Month(new DateTime(2028, 3, 1)), Child(cal, "btnMonth").Text);
      // The next month starts in cell 4, so its day 31 lands in cell 34 and cell 35 is left blank.
      Assert.Equal("31", Child(cal, "btn34").Text); // 1 March 2028 is a Wednesday
      Assert.Equal("", Child(cal, "btn35").Text);

      // Two steps back from the stepped-forward month pass the starting month and reach the one
      // before it.
      MouseUp(cal, "btnMonth", MouseButtons.Right);
      MouseUp(cal, "btnMonth", MouseButtons.Right);
      Assert.Equal(Month(new DateTime(2028, 1, 1)), Child(cal, "btnMonth").Text);
    }

    [Fact]
    public void YearButtonStepsForwardOnLeftAndBackOtherwise()
    {
      solneTro cal = Show(new DateTime(2028, 2, 10));

      MouseUp(cal, "btnYear", MouseButtons.Left);
      Assert.Equal("2029", Child(cal, "btnYear").Text);
      // Stepping the year keeps the month. The same month a year on starts in cell 5, so day 28
      // falls in cell 32.
      Assert.Equal("28", Child(cal, "btn32").Text); // February 2029 has 28 days from Thursday
      Assert.Equal("", Child(cal, "btn33").Text);

      // A middle click steps back like a right click. One step forward and two back leave the year
      // one below the start.
      MouseUp(cal, "btnYear", MouseButtons.Middle);
      MouseUp(cal, "btnYear", MouseButtons.Right);
      Assert.Equal("2027", Child(cal, "btnYear").Text);
    }

    [Fact]
    public void OnlyTodaysCellIsShaded()
    {
      solneTro cal = Show(DateTime.Today);
      // Compares ARGB values because Color equality also compares names. Returns the first shaded
      // cell, or 0 when no cell is shaded.
      Func<int> shaded = () =>
      {
        for (int i = 1; i <= 37; i++)
          if (Child(cal, "btn" + i).BackColor.ToArgb() == Color.FromArgb(50, 50, 50).ToArgb()) return i;
        return 0;
      };
      Assert.Equal(DateTime.Today.Day.ToString(), Child(cal, "btn" + shaded()).Text);

      // The same day a year away is not today, so the earlier shading must be cleared.
      MouseUp(cal, "btnYear", MouseButtons.Left);
      Assert.Equal(0, shaded());
    }

    [Fact]
    public void LeapCellShowsOnlyInLeapYears()
    {
      solneTro cal = Show(new DateTime(2028, 2, 10));
      Assert.Equal("LEAP", Child(cal, "btn38").Text);
      Assert.True(Child(cal, "btn38").Enabled);

      MouseUp(cal, "btnYear", MouseButtons.Left);
      Assert.Equal("", Child(cal, "btn38").Text);
      Assert.False(Child(cal, "btn38").Enabled);

      // With showLeapYear off before load, btn38 is never created, so the lookup by name returns
      // null.
      Assert.Null(Child(Show(new DateTime(2028, 2, 10), c => c.showLeapYear = false), "btn38"));
    }

    [Fact]
    public void LeapCellClickPicksNothing()
    {
      solneTro cal = Show(new DateTime(2028, 2, 10));
      string range = Child(cal, "labDateRange").Text;
      bool fired = false;
      cal.sDateChanged += d => fired = true;
      cal.eDateChanged += d => fired = true;

      Click(cal, 38);

      Assert.Equal(range, Child(cal, "labDateRange").Text);
      Assert.False(fired);
    }

    [Fact]
    public void LeapTurnedOnAfterLoadStepsMonthsWithoutError()
    {
      // Turning the option on after load leaves no btn38 to update. The test treats an empty
      // message label after a month step as the absence of an error.
      solneTro cal = Show(new DateTime(2028, 2, 10), c => c.showLeapYear = false);
      cal.showLeapYear = true;

      MouseUp(cal, "btnMonth", MouseButtons.Left);

      Assert.Equal("", Child(cal, "labMessage").Text);
    }
  }
}
