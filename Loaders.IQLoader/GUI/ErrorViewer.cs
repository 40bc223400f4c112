/*
 * Shows a message in a fixed-size window: a read-only, vertically scrolling text box above one OK
 * button that closes the window with DialogResult.OK.
 */
using System.Windows.Forms;

namespace Loaders.IQLoader.GUI
{
    /// <summary>
    /// Okno zobrazujici chybovou zpravu.
    /// </summary>
    public class ErrorViewer : Form
    {
        public ErrorViewer(string message)
        {
            Text = "Chyba";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(400, 200);

            TextBox txtZprava = new TextBox();
            txtZprava.Multiline = true;
            txtZprava.ReadOnly = true;
            txtZprava.ScrollBars = ScrollBars.Vertical;
            // Turning CRLF into LF first keeps the second replace from doubling existing CRs, so
            // "a\r\nb\nc" becomes "a\r\nb\r\nc"; a multiline TextBox breaks lines only on CRLF.
            txtZprava.Text = message.Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtZprava.SetBounds(10, 10, 380, 145);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(162, 165, 75, 23);

            Controls.Add(txtZprava);
            Controls.Add(btnOK);
            // Enter and Esc both act as OK.
            AcceptButton = btnOK;
            CancelButton = btnOK;
        }
    }
}
