namespace IWshRuntimeLibrary
{
    public interface IWshShortcut { string Description { get; set; } string WorkingDirectory { get; set; } string TargetPath { get; set; } void Save(); }
    public class WshShell { public object CreateShortcut(string Yol) { return null; } }
}
