/*
 * Writes an embedded control file into a system folder and registers it with regsvr32 when the
 * install button is clicked, logging each step with a timestamp into the read-only status box. The
 * click handler resolves the folder through a shell32 call, starts regsvr32 on the written file
 * and blocks until it exits. The Exited handler stores the exit code in a field, which the click
 * handler then reads to report success and disable the button, or to report failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace INISSInstaller
{
  public partial class FMain : Form
  {
    /// <summary>
    /// Exit code of the last registration run, set by ProcessEnded; it starts at 0 and keeps its
    /// value between clicks.
    /// </summary>
    int code;

    public FMain()
    {
      InitializeComponent();
      tbStatus.AppendText(FormatLog("Program spustený"));
      tbStatus.AppendText($"{Environment.OSVersion} - {Environment.MachineName} - {(Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit")} (app: {(Environment.Is64BitProcess ? "64-bit" : "32-bit")}){Environment.NewLine}");
    }

    private void bInstall_Click(object sender, EventArgs e)
    {
      tbStatus.AppendText(FormatLog("Inštalácia zahájená..."));

      try
      {
        string targetPath = GetSystemDirectory() + @"\VsFlex7L.ocx";
        File.WriteAllBytes(targetPath, Properties.Resources.Vsflex7L);

        // Quoting the path in Arguments keeps a folder path containing spaces as a single argument
        // for regsvr32.
        Process process = Process.Start(new ProcessStartInfo()
        {
          FileName = @"regsvr32.exe",
          UseShellExecute = false,
          Arguments = $"\"{targetPath}\""
        });

        if (process != null)
        {
          process.EnableRaisingEvents = true;
          process.Exited += new EventHandler(ProcessEnded);
          process.WaitForExit();
          process.Dispose();
        }

        if (code == 0)
        {
          tbStatus.AppendText(FormatLog("Inštalácia úspešne dokončená"));
          bInstall.Enabled = false;
        }
        else
        {
          tbStatus.AppendText(FormatLog("Inštalácia nebola dokončená"));
        }
      }
      catch (Exception ex)
      {
        tbStatus.AppendText(FormatLog(ex.Message));
      }
    }

    private void ProcessEnded(object sender, EventArgs e)
    {
      if (sender is Process process)
      {
        code = process.ExitCode;
      }
    }

    private string FormatLog(string message)
    {
      // Produces entries like "[dd.MM.yyyy HH:mm:ss] - message" ending in a newline, so each
      // appended entry takes its own line.
      return string.Format("[{0:dd.MM.yyyy HH:mm:ss}] - {1}{2}", DateTime.Now, message, Environment.NewLine);
    }

    private void FMain_Load(object sender, EventArgs e)
    {
      this.ActiveControl = bInstall;
    }

    [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
    public static extern bool SHGetSpecialFolderPath(
        IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);

    private string GetSystemDirectory()
    {
      // A 260-character buffer for the shell function to write the folder path into.
      StringBuilder path = new StringBuilder(260);
      SHGetSpecialFolderPath(IntPtr.Zero, path, 0x0029, false);
      return path.ToString();
    }

  }
}
