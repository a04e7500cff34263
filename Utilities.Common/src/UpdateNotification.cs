using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Utilities.Common {
    /// <summary>
    /// Prüft anhand einer Versions-Datei, ob es eine neuere Version der Software gibt.
    /// </summary>
    public class UpdateNotification {
        /// <summary>
        /// Tritt ein, wenn der Benutzer `Erinnerung nicht mehr zeigen` gewählt hat.
        /// </summary>
        public event EventHandler StopShowNotification;

        /// <summary>
        /// Lädt die Versions-Datei und zeigt den Update-Dialog, wenn ihre Version neuer ist.
        /// </summary>
        public async Task CheckVersionAsync(string currentVersion, string url) {
            AppInfo info;
            using(WebClient client = new WebClient()) {
                byte[] daten = await client.DownloadDataTaskAsync(url);
                info = (AppInfo)new XmlSerializer(typeof(AppInfo)).Deserialize(new MemoryStream(daten));
            }//using

            if(new Version(info.Version) > new Version(currentVersion)) {
                using(UpdateInfoDialog dialog = new UpdateInfoDialog(info)) {
                    dialog.ShowDialog();
                    if(dialog.NeverShowAgain) {
                        this.StopShowNotification?.Invoke(this, EventArgs.Empty);
                    }//if
                }//using
            }//if
        }//CheckVersionAsync()
    }//UpdateNotification
}//ns.
