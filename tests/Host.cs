using System.Diagnostics;

// Runs the host on a scene script in its own process, as a player's start of the game, and returns
// what it printed. Each start uses the data folder given, or a new empty one.
static class Host
{
    public static string NewDataFolder() => Directory.CreateTempSubdirectory("ninja-data-").FullName;

    public static string Play(string script, string dataFolder = null)
    {
        var start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "host.dll"), "-" })
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["PERSISTENT_DATA_PATH"] = dataFolder ?? NewDataFolder();
        using var process = Process.Start(start);
        process.StandardInput.Write(script);
        process.StandardInput.Close();
        Task<string> errors = process.StandardError.ReadToEndAsync();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output + errors.Result;
    }

    /// <summary>The value a "print PATH" line printed (the last one, if printed more than once).</summary>
    public static string Printed(string output, string path) =>
        output.Split('\n').Last(l => l.StartsWith(path + " = ")).Substring(path.Length + 3).TrimEnd('\r');
}
