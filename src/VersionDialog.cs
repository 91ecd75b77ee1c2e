/*
 * Builds a small fixed-border dialog in code that shows Application.ProductName and ProductVersion
 * above an OK button.
 */
using System.Windows.Forms;

namespace DesktopTimer
{
    /// <summary>
    /// バージョン情報を表示するダイアログ
    /// </summary>
    public class VersionDialog : Form
    {
        public VersionDialog()
        {
            Label versionLabel = new Label();
            versionLabel.AutoSize = true;
            versionLabel.Location = new System.Drawing.Point(12, 15);
            versionLabel.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;

            Button okButton = new Button();
            // The button's DialogResult together with AcceptButton lets either a click or Enter
            // close the dialog with OK when it is shown by ShowDialog.
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new System.Drawing.Point(117, 60);
            okButton.Text = "OK";

            this.Controls.Add(versionLabel);
            this.Controls.Add(okButton);
            this.AcceptButton = okButton;
            this.ClientSize = new System.Drawing.Size(204, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
        }
    }
}
