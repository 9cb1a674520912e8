using System;
using System.Windows.Forms;

namespace SmartDeviceSNMP
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [MTAThread]
    static void Main()
    {
     
      // Form1 is the main window; the process exits when it closes.
      Application.Run(new Form1());
    }
  }
}
