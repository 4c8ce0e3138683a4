/*
 * Enables visual styles, then runs the FMain window until it closes.
 */
using System;
using System.Windows.Forms;

namespace INISSInstaller
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.Run(new FMain());
    }
  }
}
