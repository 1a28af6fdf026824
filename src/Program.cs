using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        string extractDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IT-Netzrechner");
        Directory.CreateDirectory(extractDir);
        string htmlFile = Path.Combine(extractDir, "index.html");

        // Rewritten on every start, so the page on disk always matches the bundled copy.
        using (Stream src = Assembly.GetExecutingAssembly().GetManifestResourceStream("index.html"))
        using (FileStream dst = File.Create(htmlFile))
            src.CopyTo(dst);

        string url = new Uri(htmlFile).AbsoluteUri;
        try
        {
            var psi = new ProcessStartInfo("msedge", "--app=\"" + url + "\" --window-size=920,900") { UseShellExecute = true };
            Process.Start(psi);
        }
        catch
        {
            // Reached when Edge cannot be started; the shell opens the file in the default
            // browser.
            var psi = new ProcessStartInfo(htmlFile) { UseShellExecute = true };
            Process.Start(psi);
        }
    }
}
