using System;
using System.IO;

/// <summary>
/// Points the terminal stand-in at a new file of scan lines ("CodeId data"), which the next
/// triggers read.
/// </summary>
static class Scans {
    public static void Use(params string[] lines) {
        string path = Path.Combine(Path.GetTempPath(), "scans-" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllLines(path, lines);
        Environment.SetEnvironmentVariable("TERMINAL_SCANS", path);
    }
}
