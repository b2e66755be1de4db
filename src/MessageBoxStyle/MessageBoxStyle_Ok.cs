/*
 * Builds, all in its constructor, a fixed-border dialog of 380 by 150 client pixels, centred on
 * its parent, that shows the given title, a bold heading above the message, and a single OK
 * button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MessageBoxStyle
{
    /// <summary>
    /// Hop thong bao co tieu de va noi dung, chi co nut Dong y
    /// </summary>
    public class MessageBoxStyle_Ok : Form
    {
        public MessageBoxStyle_Ok(string strTitle, string strHeading, string strMessage)
        {
            this.Text = strTitle;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ClientSize = new Size(380, 150);
            Label lblHeading = new Label { Text = strHeading, Font = new Font(this.Font, FontStyle.Bold), Location = new Point(12, 12), Size = new Size(356, 22) };
            Label lblMessage = new Label { Text = strMessage, Location = new Point(12, 40), Size = new Size(356, 60) };
            // With DialogResult.OK set, a click closes the form with that result when it is shown
            // through ShowDialog; AcceptButton below makes Enter do the same.
            Button btnOK = new Button { Text = "Đồng ý", DialogResult = DialogResult.OK, Location = new Point(150, 110) };
            this.Controls.AddRange(new Control[] { lblHeading, lblMessage, btnOK });
            this.AcceptButton = btnOK;
        }
    }
}
