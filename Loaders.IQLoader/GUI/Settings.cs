/*
 * A settings dialog that places a SettingsPanel above an OK/Storno button row, sizes the window
 * from the panel and then gives the panel the settings and the three provider dictionaries. OK
 * closes the form only after the panel's VerifyAndSave returns true. Storno and Esc close it with
 * Cancel without consulting the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Loaders.IQLoader.GUI
{
    /// <summary>
    /// Dialog s nastavenim IQ loaderu, obsahuje SettingsPanel.
    /// </summary>
    public class Settings : Form
    {
        private SettingsPanel settingsPanel = new SettingsPanel();
        private Button btnOK = new Button();
        private Button btnStorno = new Button();

        public Settings(PluginSettings settings,
                        Dictionary<string, ProviderInfo> protocolProviderTypes,
                        Dictionary<string, ProviderInfo> demodProviderTypes,
                        Dictionary<string, ProviderInfo> filterProviderTypes)
        {
            Text = "Nastavení IQ loaderu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // The panel fills the top; the extra 40 pixels hold the button row, whose buttons sit
            // 8 pixels below the panel.
            ClientSize = new System.Drawing.Size(settingsPanel.Width, settingsPanel.Height + 40);

            btnOK.Text = "OK";
            // Buttons are right-aligned from ClientSize: OK spans Width-170 to Width-95 and Storno
            // spans Width-85 to Width-10, leaving 10-pixel gaps.
            btnOK.SetBounds(ClientSize.Width - 170, settingsPanel.Height + 8, 75, 23);
            // OK gets no DialogResult, so a click does not close the form by itself; btnOK_Click
            // sets the result only after verification succeeds.
            btnOK.Click += new EventHandler(btnOK_Click);
            btnStorno.Text = "Storno";
            btnStorno.SetBounds(ClientSize.Width - 85, settingsPanel.Height + 8, 75, 23);
            // Storno closes the form directly with Cancel and never calls the panel, so nothing is
            // saved.
            btnStorno.DialogResult = DialogResult.Cancel;

            Controls.Add(settingsPanel);
            Controls.Add(btnOK);
            Controls.Add(btnStorno);
            AcceptButton = btnOK;
            CancelButton = btnStorno;

            settingsPanel.SetStructures(settings, protocolProviderTypes, demodProviderTypes, filterProviderTypes);
        }

        /* Dialog se zavre jen se spravne zadanym nastavenim */
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (settingsPanel.VerifyAndSave())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
