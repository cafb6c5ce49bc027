/*
 * Starts the Windows Forms application with FormFlickr as its main window. The static Debug flag
 * is turned on when the first command-line argument is exactly "debug".
 */
using System;
using System.Windows.Forms;

namespace FlickrDownloadr
{
  public static class Program
  {
    public static bool Debug = false;

    [STAThread]
    public static void Main(string[] args)
    {
      if (args.Length > 0)
      {
        if (args[0] == "debug")
        {
          Debug = true;
        }
      }
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FormFlickr());
    }

    /// <summary>
    /// True when the major version is at least 6 and the build number is at least 7600.
    /// </summary>
    public static bool IsWindows7()
    {
      return Environment.OSVersion.Version.Major >= 6 && Environment.OSVersion.Version.Build >= 7600;
    }
  }
}
