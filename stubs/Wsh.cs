// Stand-in for Windows Script Host's IWshRuntimeLibrary (shortcuts): there is no WSH here.
// Save() writes the shortcut as a small text file at its path: target, working folder, description.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut { string FullName { get; } string Description { get; set; } string WorkingDirectory { get; set; } string TargetPath { get; set; } void Save(); }

    public class WshShell { public object CreateShortcut(string PathLink) { return new WshShortcut { FullName = PathLink }; } }

    class WshShortcut : IWshShortcut
    {
        public string FullName { get; set; }
        public string Description { get; set; }
        public string WorkingDirectory { get; set; }
        public string TargetPath { get; set; }
        public void Save() { System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FullName.Replace('\\', '/'))); System.IO.File.WriteAllLines(FullName, new[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "Description=" + Description }); }
    }
}
