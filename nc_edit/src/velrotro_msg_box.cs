/*
 * Builds a fixed-size message window in code. An optional warning icon moves the heading and text
 * to the right, and the buttons are placed leftwards from the right edge. Each button carries a
 * DialogResult, so clicking it closes the window shown with ShowDialog and returns that value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace nc_edit
{
    /// <summary>
    /// Small message window with a bold heading, the message text and the buttons that
    /// DialogButtons names. ShowDialog returns the clicked button's DialogResult.
    /// </summary>
    public class velrotro_msg_box : Form
    {
        public velrotro_msg_box(string titel, string überschrift, string meldung, DialogButtons knöpfe, bool warnung)
        {
            Text = titel;
            ClientSize = new Size(420, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            // links is the left edge of both labels: 12 without the icon, 56 beside the 32-pixel
            // icon. The labels are 400 - links wide, for example 344 with the icon.
            int links = 12;
            if (warnung)
            {
                Controls.Add(new PictureBox { Image = SystemIcons.Warning.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                links = 56;
            }
            Controls.Add(new Label { Text = überschrift, Font = new Font(Font, FontStyle.Bold), Location = new Point(links, 12), Size = new Size(400 - links, 20) });
            Controls.Add(new Label { Text = meldung, Location = new Point(links, 38), Size = new Size(400 - links, 80) });

            // rechts is the right edge of the next button. Abbrechen takes x 318 to 408, then
            // rechts drops by 100, so OK takes 218 to 308, leaving a 10-pixel gap. A DialogButtons
            // value other than the three tested adds no button.
            int rechts = 408;
            if (knöpfe == DialogButtons.Cancel || knöpfe == DialogButtons.OKCancel)
            {
                Button abbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(rechts - 90, 130), Size = new Size(90, 28) };
                Controls.Add(abbrechen);
                // CancelButton makes Escape click Abbrechen; AcceptButton below makes Enter click
                // OK.
                CancelButton = abbrechen;
                rechts -= 100;
            }
            if (knöpfe == DialogButtons.OK || knöpfe == DialogButtons.OKCancel)
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(rechts - 90, 130), Size = new Size(90, 28) };
                Controls.Add(ok);
                AcceptButton = ok;
            }
        }
    }
}
