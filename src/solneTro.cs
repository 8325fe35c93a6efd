/*
 * Month calendar control that builds its grid of day buttons once on load, then renumbers them
 * whenever the shown month changes, and lets the user pick a start date and an end date with two
 * clicks. showCalendar creates the buttons into btn and calls setDate, which numbers the cells for
 * the month held in currentDateX. The month and year buttons shift currentDateX and call setDate
 * again. OnClickBtn uses firstSelected to alternate between first and second pick, keeps sDate no
 * later than eDate, updates the range label and raises sDateChanged and eDateChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sylavik
{
  public partial class solneTro : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Format used for both dates in the range label; null falls back to the short date pattern
    /// "d".
    /// </summary>
    public string dateFormat = null;
    /// <summary>
    /// Shown in the message label by showCalendar and then cleared, so it appears only for the
    /// first build.
    /// </summary>
    public string msg = null;
    
    public solneTro()
    {
      InitializeComponent(); 
    }
 
		////////////////////////////////////////////////////////////////////////////////////////
    
    public bool oneDate = false;
    public bool twoDates = false;
    
    private int startDay = 0;
    /// <summary>
    /// Indexes into btn of the cells coloured for the start and end picks, 0 when there is none, so
    /// their colour can be reset on a later pick.
    /// </summary>
    private int d1 = 0;
    private int d2 = 0;
 		private DateTime sDate = DateTime.Now;
 		private DateTime eDate = DateTime.Now;
 		/// <summary>
 		/// 0 means the next day click sets the start date; 1 means it sets the end date.
 		/// </summary>
 		private int firstSelected = 0;
 		
 		/////////////////////////////////////////////////////////////////////////////////////
 		private DateTime currentDateX = DateTime.Now;
 		public DateTime currentDate{
 			get{return currentDateX;}
 			set{currentDateX = value;}
 		}

		////////////////////////////////////////////////////////////////////////////////////

    private bool showLeapYearX = true;
    public bool showLeapYear
    {
      get { return showLeapYearX; }
      set { showLeapYearX = value; }
    }

		////////////////////////////////////////////////////////////////////////////////////
    Font AFont = new Font("Arial", 12, FontStyle.Bold);
    /// <summary>
    /// Indexed from 1 so that an index equals the cell's Tag; slot 0 stays null, and slot 38 is
    /// filled only when the leap cell is built.
    /// </summary>
    Button[] btn = new Button[39];

    private void solneTro_Load(object sender, EventArgs e)
    {
      showCalendar();
      toolTip1.SetToolTip(btnYear, "Left Click add Year | Right Click sub Year");
      toolTip1.SetToolTip(btnMonth, "Left Click add Month | Right Click sub Month");
      toolTip1.Active = true;
    }

    private void showCalendar()
    {

      int row = 0;
      int col = 0;
      int i = 0;

       int max = 37;
      
      // The 38th cell holds the LEAP marker. 37 day cells are enough: a 31-day month whose 1st
      // falls on Saturday needs 6 blank cells plus 31 day cells.
      if (showLeapYearX) max = 38; else max = 37;
       
      this.SuspendLayout();
      for (row = 0; row <= 5; row++)
      {
        for (col = 0; col <= 6; col++)
        {
          if (i < max)
          {
            i = i + 1;
            btn[i] = new Button();
            btn[i].Font = AFont;
            btn[i].Tag = i.ToString();
            btn[i].Name = "btn" + i.ToString();
            btn[i].Size = new System.Drawing.Size(56, 48);
            btn[i].FlatStyle = FlatStyle.Flat;
            btn[i].FlatAppearance.BorderColor = Color.FromArgb(40, 40, 40);
            btn[i].FlatAppearance.BorderSize = 4;
            // Cells fill left to right, seven per row, starting at y=96 below the weekday header
            // row at y=50.
            btn[i].Location = new System.Drawing.Point(col * 56, row * 48 + 96);
            btn[i].ForeColor = Color.White;
            btn[i].BackColor = Color.FromArgb(40, 40, 40);

            btn[i].Click += new EventHandler(OnClickBtn);
            this.Controls.Add(btn[i]);
          }
        }
      }
      this.ResumeLayout();
      // setDate writes into the buttons, so it can run only after the grid has been built.
      setDate();
      labDateRange.Text = sDate.ToString(dateFormat ?? "d") + " - " + eDate.ToString(dateFormat ?? "d");
      labMessage.Font = AFont;
      labMessage.Text = msg;
      msg = null;
      
    }

    private void setDate()
    {
      int r = 0;
      int c = 0;
      DateTime curDate = currentDateX;

      try
      {
        // Weekday of the 1st, with 0 for Sunday, gives the number of leading blank cells. Example:
        // if the 1st is a Wednesday, dow is 3, cells 1 to 3 stay empty and cell 4 shows 1.
        int dow = (int)curDate.AddDays(-(curDate.Day - 1)).DayOfWeek;
        int nDays = DateTime.DaysInMonth(curDate.Year, curDate.Month);
        int month = DateTime.Now.Month;

        btnMonth.Text = string.Format("{0:MMM}", curDate).ToUpper();
        btnYear.Text = string.Format("{0:yyyy}", curDate).ToUpper();
      
        this.SuspendLayout();
     
        // Every day cell is first cleared and disabled, and only cells past the offset get a day
        // number, so blank cells can't be clicked.
        for (r = 1; r <= 37; r++)
        {
          btn[r].Text = null;
          btn[r].BackColor = Color.FromArgb(20, 20, 20);
          btn[r].Enabled = false;
        
          if (c < nDays){ 
            if (r > dow){
              c = c + 1;
              btn[r].Text = c.ToString();
              btn[r].BackColor = Color.FromArgb(20, 20, 20);
              btn[r].Enabled = true;
              // Today's date (day, month and year) is shaded only when no first pick is waiting.
              if (c == DateTime.Now.Day & month == curDate.Month & DateTime.Now.Year == curDate.Year & firstSelected == 0){
                btn[r].BackColor = Color.FromArgb(50, 50, 50);
                startDay = c;
              }
            }
          }
        }
      
        // btn[38] exists only if showLeapYear was true when showCalendar ran.
        if (showLeapYear & btn[38] != null){  
          if (DateTime.IsLeapYear(curDate.Year)){
              btn[38].Enabled = true;
              btn[38].Text = "LEAP";
          }else{
            btn[38].Enabled = false;
            btn[38].Text = null;
          }
        }
      
        this.ResumeLayout();
      }
      catch (Exception ex)
      {
        labMessage.Text = ex.Message;
      }
    }

    private void OnClickBtn(object sender, EventArgs e){
    
      // Tag holds the cell index as text, set in showCalendar.
      int tg = Convert.ToInt16(((Control)sender).Tag);
      // The LEAP cell holds no day, so a click on it picks nothing.
      if (tg == 38) return;
      // Only enabled cells can be clicked, and each of them carries a day number, so the parse
      // yields a valid day of the shown month.
      currentDateX = new DateTime(currentDateX.Year, currentDateX.Month, Convert.ToInt16(btn[tg].Text));
    
      switch (firstSelected){
        case 0:
          // A new first pick clears the colours of both earlier picks.
          if (d1 > 0){btn[d1].BackColor = Color.FromArgb(20, 20, 20);}
          if (d2 > 0){btn[d2].BackColor = Color.FromArgb(20, 20, 20);}
          d1 = tg;
          btn[tg].BackColor = Color.Green;
          sDate = currentDateX;
          firstSelected = 1;
          break;
        case 1:
          if (d2 > 0){btn[d2].BackColor = Color.FromArgb(20, 20, 20);}
          d2 = tg;
          btn[tg].BackColor = Color.Green;
          eDate = currentDateX;
          firstSelected = 0;
          break;
      }
    
      // Keeps the range in order. Example: a second pick of the 5th after a first pick of the 20th
      // gives sDate 20th and eDate 5th, which become 5th to 20th. After a first pick later than
      // the old end date, both dates become the picked day.
      if (sDate > eDate){
        eDate = sDate;
        sDate = currentDateX;
      }
      
      labDateRange.Text = sDate.ToString(dateFormat ?? "d") + " - " + eDate.ToString(dateFormat ?? "d");
      
      // Both events fire on every pick, even when only one of the dates changed.
      if (sDateChanged != null) {
       sDateChanged(sDate);
      }
    
      if (eDateChanged != null) {
       eDateChanged(eDate);
      }

    }
		public delegate void sDateChangedEventHandler(DateTime d);
		public event sDateChangedEventHandler sDateChanged;
		
    public delegate void eDateChangedEventHandler(DateTime d);
		public event eDateChangedEventHandler eDateChanged;

    /// <summary>
    /// The left button moves a year forward; any other button moves a year back. AddYears turns Feb
    /// 29 into Feb 28 in a non-leap year.
    /// </summary>
    private void btnYear_MouseUp(object sender, MouseEventArgs e)
    {
      DateTime d;
      if (e.Button == MouseButtons.Left){
        d = currentDateX.AddYears(1);
      }else{
        d = currentDateX.AddYears(-1);
      }
      btnYear.Text = string.Format("{0:yyyy}", d).ToUpper();
      currentDateX = d;
      setDate();
    }

    /// <summary>
    /// AddMonths clamps the day to the length of the new month, so Jan 31 moves to Feb 28 or Feb
    /// 29.
    /// </summary>
    private void btnMonth_MouseUp(object sender, MouseEventArgs e)
    {
      DateTime d;
      if (e.Button == MouseButtons.Left){
        d = currentDateX.AddMonths(1);
      }else{
        d = currentDateX.AddMonths(-1);
      }
        btnMonth.Text = string.Format("{0:MMM}", d).ToUpper();
        currentDateX = d;
        setDate();
    }

  }

}
