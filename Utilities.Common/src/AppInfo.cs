namespace Utilities.Common {
    /// <summary>
    /// Programm-Informationen, wie sie die Versions-Datei des Update-Servers enthält.
    /// </summary>
    public class AppInfo {
        public string Name { get; set; }
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
    }//AppInfo
}//ns.
