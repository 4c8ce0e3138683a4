/*
 * Drives FMain through its named controls: each install test sets SYSTEMX86_DIR to a folder,
 * clicks bInstall, then checks the tbStatus text and whether the button stayed enabled. A
 * successful install leaves the button disabled, while a failing regsvr32 or a missing folder
 * leaves it enabled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace INISSInstaller.Tests
{
  // Runs through the stand-ins that stubs/run puts on PATH and LD_LIBRARY_PATH.
  public class FMainTests
  {
    [Fact]
    public void StartLogsStartLine()
    {
      using (FMain form = new FMain())
      {
        form.Show();
        Assert.Contains("Program spustený", form.Controls["tbStatus"].Text);
      }
    }

    [Fact]
    public void InstallWritesAndRegistersModule()
    {
      string systemDir = NewFolder();
      string log = Install(systemDir, out bool enabled);
      Assert.True(new FileInfo(Path.Combine(systemDir, "VsFlex7L.ocx")).Length > 0);
      Assert.Contains("Inštalácia úspešne dokončená", log);
      Assert.False(enabled);
    }

    [Fact]
    public void InstallLogsFailureWhenRegsvr32Fails()
    {
      string fakeDir = NewFolder();
      string fake = Path.Combine(fakeDir, "regsvr32.exe");
      File.WriteAllText(fake, "#!/bin/sh\nexit 5\n");
      Process.Start("chmod", $"+x \"{fake}\"").WaitForExit();
      string path = Environment.GetEnvironmentVariable("PATH");
      // Putting fakeDir first on PATH makes this script the regsvr32 that is found first, and it
      // exits with code 5.
      Environment.SetEnvironmentVariable("PATH", fakeDir + Path.PathSeparator + path);
      try
      {
        string log = Install(NewFolder(), out bool enabled);
        Assert.Contains("Inštalácia nebola dokončená", log);
        Assert.True(enabled);
      }
      finally
      {
        // Restores PATH so later tests do not pick up the failing script.
        Environment.SetEnvironmentVariable("PATH", path);
      }
    }

    [Fact]
    public void InstallLogsErrorWhenFolderIsMissing()
    {
      // A random name that is never created, so the target folder is absent.
      string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      string log = Install(missing, out bool enabled);
      Assert.Contains(missing, log);
      Assert.DoesNotContain("Inštalácia úspešne dokončená", log);
      Assert.True(enabled);
    }

    private static string NewFolder()
    {
      return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    }

    /// <summary>
    /// Shows the form and clicks install through PerformClick, so the status text and Enabled are
    /// both read before the form is disposed.
    /// </summary>
    private static string Install(string systemDir, out bool enabled)
    {
      Environment.SetEnvironmentVariable("SYSTEMX86_DIR", systemDir);
      using (FMain form = new FMain())
      {
        form.Show();
        Button bInstall = (Button)form.Controls["bInstall"];
        bInstall.PerformClick();
        enabled = bInstall.Enabled;
        return form.Controls["tbStatus"].Text;
      }
    }
  }
}
