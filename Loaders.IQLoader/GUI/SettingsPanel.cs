/*
 * Lets the user configure an IQ-loading plugin. SetStructures receives a shared PluginSettings
 * object and three ProviderInfo dictionaries, fills the protocol, demodulator and filter combo
 * boxes from them, picks a data-source radio button and copies the stored values into the text
 * boxes. Checking a radio button enables the controls of one source and disables the other's: the
 * file path and browse button, or the analyzer's descriptor, sample count, center frequency,
 * bandwidth and reference level. VerifyAndSave later reads every control and collects all
 * validation errors. It then either writes the values back into the same settings object or shows
 * the errors in one dialog. SetStructures must run before VerifyAndSave, since both use the stored
 * references.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace Loaders.IQLoader.GUI
{
    public partial class SettingsPanel : UserControl
    {
        /* Interni struktury pluginu */
        private PluginSettings                  settings;
        /// <summary>
        /// Provider tables supplied by SetStructures. Only their values are shown, in the
        /// dictionary's enumeration order; the keys are not read here.
        /// </summary>
        private Dictionary<string, ProviderInfo> protocolProviderTypes;
        private Dictionary<string, ProviderInfo> demodProviderTypes;
        private Dictionary<string, ProviderInfo> filterProviderTypes;

        public SettingsPanel()
        {
            InitializeComponent();
        }
        
        /* Zpřístupnění interních struktur */
        public void SetStructures(PluginSettings                   settings,
                                  Dictionary<string, ProviderInfo> protocolProviderTypes,
                                  Dictionary<string, ProviderInfo> demodProviderTypes,
                                  Dictionary<string, ProviderInfo> filterProviderTypes )
        {
            // References are kept, not copied, so VerifyAndSave later writes into the caller's own
            // PluginSettings instance.
            this.settings = settings;
            this.protocolProviderTypes = protocolProviderTypes;
            this.demodProviderTypes = demodProviderTypes;
            this.filterProviderTypes = filterProviderTypes;
            
            // The radio button is set first. Because the designer checks neither button, setting
            // one here raises CheckedChanged, which enables the right controls before the text
            // boxes are filled. Each combo update then sets SelectedIndex. For the protocol box, a
            // change of index raises SelectedIndexChanged, which fills the modulation and
            // bandwidth labels.
            UpdateDataProviderRadioButtons();
            UpdateProtocolComboBox();
            UpdateDemodComboBox();
            UpdateFilterComboBox();

            txtVzorkovaciFrekvence.Text = this.settings.SampleRate.ToString();
            txtNosnaFrekvence.Text      = this.settings.CenterFrequency.ToString();
            txtPocetVzorku.Text         = this.settings.PocetVzorku.ToString();
            // Reference level is written with the en-US number format, so it always uses '.' as
            // the decimal separator (e.g. -20.5 becomes "-20.5"). VerifyAndSave parses it with the
            // same format, so the value round-trips under any system culture. The integer fields
            // use the current culture on both sides.
            txtRefLevel.Text            = this.settings.RefLevel.ToString(new System.Globalization.CultureInfo("en-US", false).NumberFormat);
            txtResourceDescriptor.Text  = this.settings.ResourceDescriptor;
            txtSirkaPasma.Text          = this.settings.Bandwith.ToString();
            txtSoubor.Text              = this.settings.FilePath;
                      
        }

        /* Výběr zdroje dat podle nastavení, výchozí je soubor */
        private void UpdateDataProviderRadioButtons()
        {
            // Any dataProvider value other than DP_FILE or DP_ANALYZER falls through to the file
            // source at the end.
            if (settings.dataProvider == EDataProvider.DP_FILE)
            {
                rdbZeSouboru.Checked = true;
                return;
            }
            if (settings.dataProvider == EDataProvider.DP_ANALYZER)   
            {
                rdbAnalyzator.Checked = true;
                return;
            }
            rdbZeSouboru.Checked = true;
        }

        /* Konfigurace pole s výběrem protokol provideru */
        private void UpdateProtocolComboBox()
        {
            // With no providers the box is only disabled. Items are neither cleared nor selected,
            // so on a fresh panel it stays at index -1 and VerifyAndSave reports the missing
            // protocol provider.
            if (protocolProviderTypes.Count == 0)
            {
                cmbProtokol.Enabled = false;
                return;
            }

            cmbProtokol.Enabled = true;
            cmbProtokol.Items.Clear();
            foreach (KeyValuePair<string, ProviderInfo> pair in protocolProviderTypes)
            {
                // The ProviderInfo objects themselves are the items. DisplayMember "Name" makes
                // the box show their Name, which is also the text FindStringExact matches below.
                cmbProtokol.Items.Add(pair.Value);
            }
            cmbProtokol.DisplayMember = "Name";
            cmbProtokol.ValueMember   = "Typ";
            if (settings.ProtocolProvider == null)
            {
                cmbProtokol.SelectedIndex = 0;
            }
            else
            {
                // FindStringExact does a case-insensitive match on the displayed Name and returns
                // -1 when no item matches the saved provider's Name. That leaves the box with no
                // selection, which VerifyAndSave then reports.
                cmbProtokol.SelectedIndex = cmbProtokol.FindStringExact(settings.ProtocolProvider.Name);
            }
        }

        /* Konfigurace pole s výběrem demod provideru */
        private void UpdateDemodComboBox()
        {
            // Same pattern as the protocol box: disabled and left unselected when there are no
            // demodulators, otherwise filled with ProviderInfo items and matched by Name.
            if (demodProviderTypes.Count == 0)
            {
                cmbDemod.Enabled = false;
                return;
            }

            cmbDemod.Enabled = true;
            cmbDemod.Items.Clear();
            foreach (KeyValuePair<string, ProviderInfo> pair in demodProviderTypes)
            {
                cmbDemod.Items.Add(pair.Value);
            }
            cmbDemod.DisplayMember = "Name";
            cmbDemod.ValueMember   = "Typ";

            if (settings.DemodulationProvider == null)
                cmbDemod.SelectedIndex = 0;
            else
            {
                cmbDemod.SelectedIndex = cmbDemod.FindStringExact(settings.DemodulationProvider.Name);
            }
        }

        /* Konfigurace pole s výběrem filter provideru */
        private void UpdateFilterComboBox()
        {
            // Filter providers follow the same fill-and-match steps; a saved FilterProvider whose
            // Name is absent yields index -1.
            if (filterProviderTypes.Count == 0)
            {
                cmbFiltr.Enabled = false;
                return;
            }

            cmbFiltr.Enabled = true;
            cmbFiltr.Items.Clear();
            foreach (KeyValuePair<string, ProviderInfo> pair in filterProviderTypes)
            {
                cmbFiltr.Items.Add(pair.Value);
            }
            cmbFiltr.DisplayMember = "Name";
            cmbFiltr.ValueMember   = "Typ";

            if (settings.FilterProvider == null)
            {
                cmbFiltr.SelectedIndex = 0;
            }
            else
            {
                cmbFiltr.SelectedIndex = cmbFiltr.FindStringExact(settings.FilterProvider.Name);
            }
        }
        
        /* Metody pro modifikaci GUI */
        private void selectSourceFromFile()
        {
            // File source: every analyzer-only control is disabled, labels included, and only the
            // path box and browse button stay enabled. The path box is read-only, so btnProchazet
            // is the only way to set it.
            txtResourceDescriptor.Enabled = false;
            lblResourceDescriptor.Enabled = false;

            txtPocetVzorku.Enabled = false;
            lblPocetVzorku.Enabled = false;

            txtNosnaFrekvence.Enabled = false;
            lblNosnaFrekvence.Enabled = false;

            txtSirkaPasma.Enabled = false;
            lblMerenaSirkaPasma.Enabled = false;

            txtRefLevel.Enabled = false;
            lblReferenceLevel.Enabled = false;


            txtSoubor.Enabled = true;
            lblSoubor.Enabled = true;
            btnProchazet.Enabled = true;
        }

        private void selectSourceFromAnalyzer()
        {
            // Mirror of selectSourceFromFile: each control's Enabled is the inverse of its value
            // there.
            txtResourceDescriptor.Enabled = true;
            lblResourceDescriptor.Enabled = true;

            txtPocetVzorku.Enabled = true;
            lblPocetVzorku.Enabled = true;

            txtNosnaFrekvence.Enabled = true;
            lblNosnaFrekvence.Enabled = true;

            txtSirkaPasma.Enabled = true;
            lblMerenaSirkaPasma.Enabled = true;

            txtRefLevel.Enabled = true;
            lblReferenceLevel.Enabled = true;

            txtSoubor.Enabled = false;
            lblSoubor.Enabled = false;
            btnProchazet.Enabled = false;
        }

        /* Zpracování událostí GUI */
        private void btnProchazet_Click(object sender, EventArgs e)
        {
            // The path changes only when the dialog is confirmed; cancelling keeps the previous
            // text.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtSoubor.Text = openFileDialog.FileName;
            }
        }

        private void cmbProtokol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1, for example after FindStringExact found nothing, leaves the labels showing
            // their previous text.
            if (cmbProtokol.SelectedIndex != -1)
            {
                ProviderInfo protocol = (ProviderInfo)cmbProtokol.SelectedItem;
                // The labels show what the chosen protocol requires; VerifyAndSave compares this
                // same ModulationType with the demodulator's.
                lblTypModulace.Text = protocol.ModulationType.ToString();
                lblSirkaPasma.Text = protocol.Bw.ToString()+" Hz";
            }
        }

        private void rdbZeSouboru_CheckedChanged(object sender, EventArgs e)
        {
            selectSourceFromFile();
        }

        private void rdbAnalyzator_CheckedChanged(object sender, EventArgs e)
        {
            selectSourceFromAnalyzer();
        }

        /* Pokud je zadane vše spravně, vrátí true a natavení plugin uloží */
        public bool VerifyAndSave()
        {
            // Every check below runs even after an earlier one fails, so outErrorText gathers all
            // problems for one dialog. datainokIQ becomes false on any of them, and then nothing
            // is saved.
            string outErrorText = "";
            bool  datainokIQ = true;
            int sampleRate = 0;
            int nosna = 0, pasmo=0, pocetvz=0;
            double reflvl = 0;

            /* Verifikace vstupu - demodulace */
            if (cmbDemod.SelectedIndex == -1)
            {
                outErrorText += "Nebyla vybrána žádná demodulace.\n";
                datainokIQ = false;
            }
            /* Verifikace vstupu - protokol provider */
            if (cmbProtokol.SelectedIndex == -1)
            {
                outErrorText += "Nebyla vybrán žádný Protocol Provider.\n";
                datainokIQ = false;
            }
            /* Verifikace vstupu - filtr */
            if (cmbFiltr.SelectedIndex == -1)
            {
                outErrorText += "Nebyl vybrán žádný Filter Provider.\n";
                datainokIQ = false;
            }
            /* Shoda mezi protokol providerem a demodulatorem */
            ProviderInfo protocolInfo = (ProviderInfo)cmbProtokol.SelectedItem;
            ProviderInfo demodInfo = (ProviderInfo)cmbDemod.SelectedItem;
            // The modulation match is tested only when both boxes have a selection, since a
            // missing selection was already reported above. A protocol whose ModulationType
            // differs from the demodulator's adds one error naming the required type.
            if (protocolInfo != null && demodInfo != null && !protocolInfo.ModulationType.Equals(demodInfo.ModulationType))
            {
                outErrorText += "Protocol provider požaduje jiný typ demodulace ("+protocolInfo.ModulationType.ToString()+").\n";
                datainokIQ = false;
            }
            /* Verifikace vstupu - sample rate */
            try
            {
                // Sample rate is checked for both sources. Convert.ToInt32 uses the current
                // culture: "" or "12.5" raise FormatException, and anything above 2147483647
                // raises OverflowException. Inputs such as "0" or "-8000" parse but fail the
                // positivity test.
                sampleRate = Convert.ToInt32(txtVzorkovaciFrekvence.Text);
                if (sampleRate <= 0)
                {
                    outErrorText += "Vzorkovací frekvence musí být kladné číslo.\n";
                    datainokIQ = false;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                outErrorText += "Vzorkovací frekvence musí být celé kladné číslo.\n";
                datainokIQ = false;
            }
            /* Verifikace vstupu - zdroj dat //.....Soubor.....// */
            if (rdbZeSouboru.Checked)
            {
                // For the file source, only emptiness of the path is checked here.
                if (txtSoubor.Text == "")
                {
                    outErrorText += "Nebyla zadána cesta k souboru.\n";
                    datainokIQ = false;
                }
            }
            else
            {
                /* Verifikace vsupu - zdroj dat //.....Analyzátor.....// */
                if (rdbAnalyzator.Checked)
                {
                    if (txtResourceDescriptor.Text == "")
                    {
                        outErrorText += "Nebyl zadán Resource Descriptor.\n";
                        datainokIQ = false;
                    }
                    try
                    {
                        // Sample count, center frequency and bandwidth share one rule: an Int32
                        // greater than zero, parsed in the current culture. A center frequency
                        // above 2147483647 therefore fails through the overflow catch.
                        pocetvz = Convert.ToInt32(txtPocetVzorku.Text);
                        if (pocetvz <= 0)
                        {
                            outErrorText += "Počet vzorků musí být kladné číslo.\n";
                            datainokIQ = false;
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        outErrorText += "Pole Počet vzorků nebylo vyplněno nebo obsahuje chybu.\n";
                        datainokIQ = false;
                    }
                    try
                    {
                        nosna = Convert.ToInt32(txtNosnaFrekvence.Text);
                        if (nosna <= 0)
                        {
                            outErrorText += "Nosná frekvence musí být kladné číslo.\n";
                            datainokIQ = false;
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        outErrorText += "Pole nosná frekvence nebylo vyplněno nebo obsahuje chybu.\n";
                        datainokIQ = false;
                    }
                    try
                    {
                        pasmo = Convert.ToInt32(txtSirkaPasma.Text);
                        if (pasmo <= 0)
                        {
                            outErrorText += "Šířka pásma musí být kladné číslo.\n";
                            datainokIQ = false;
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        outErrorText += "Pole šířka pásma nebylo vyplněno nebo obsahuje chybu.\n";
                        datainokIQ = false;
                    }
                    try
                    {
                        System.Globalization.NumberFormatInfo nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
                        // Parsed with the en-US format to match SetStructures. Any number is
                        // accepted, including negatives such as the designer default -20.00; there
                        // is no range check.
                        reflvl = Convert.ToDouble(txtRefLevel.Text,nfi);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        outErrorText += "Pole Reference level nebylo vyplněno nebo obsahuje chybu.\n";
                        datainokIQ = false;
                    }

                }
                else
                {
                    // Reached only if neither radio button is checked.
                    outErrorText += "Interní chyba. Zdroj dat nenastaven.\n";
                    datainokIQ = false;
                }
            }
            /* Kontrola chyb */
            if (datainokIQ)
            {
                // Saving changes the shared settings object. Providers and sample rate are always
                // written, then only the active source's fields. The other source's stored values
                // therefore survive a switch and reappear the next time SetStructures runs.
                settings.ProtocolProvider = protocolInfo;
                settings.DemodulationProvider = demodInfo;
                settings.FilterProvider = (ProviderInfo)cmbFiltr.SelectedItem;
                settings.SampleRate = sampleRate;
                if (rdbZeSouboru.Checked)
                {
                    settings.dataProvider = EDataProvider.DP_FILE;
                    settings.FilePath = txtSoubor.Text;
                }
                else
                {
                    // Reached only with rdbAnalyzator checked, because the no-source case already
                    // cleared datainokIQ.
                    settings.dataProvider = EDataProvider.DP_ANALYZER;
                    settings.CenterFrequency       = nosna;
                    settings.ResourceDescriptor    = txtResourceDescriptor.Text;
                    settings.PocetVzorku           = pocetvz;
                    settings.Bandwith              = pasmo;
                    settings.RefLevel              = reflvl;
                }
            }
            else
            {
                // On failure settings is left untouched and the collected messages, one per line,
                // are shown modally.
                new ErrorViewer(outErrorText).ShowDialog();
            }

            // True only when every check passed and settings was updated.
            return datainokIQ;
        }
    }
}
