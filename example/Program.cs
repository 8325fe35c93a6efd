/*
 * Hosts a solneTro control on a form sized to fit it. It sets a prompt message and prints both
 * date-change events to the console, then runs the form.
 */
using System;
using System.Windows.Forms;

namespace Sylavik
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      solneTro cal = new solneTro();
      cal.msg = "Pick a start and an end date";
      cal.sDateChanged += delegate(DateTime d) { Console.WriteLine("sDateChanged " + d.ToShortDateString()); };
      cal.eDateChanged += delegate(DateTime d) { Console.WriteLine("eDateChanged " + d.ToShortDateString()); };

      Form form = new Form();
      form.Text = "solneTro";
      form.ClientSize = cal.Size;
      form.Controls.Add(cal);
      Application.Run(form);
    }
  }
}
