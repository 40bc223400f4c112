namespace Loaders.IQLoader.GUI
{
    partial class SettingsPanel
    {
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
	    if (disposing && (components != null))
	    {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
	    this.cmbProtokol = new System.Windows.Forms.ComboBox();
	    this.label1 = new System.Windows.Forms.Label();
	    this.groupBox1 = new System.Windows.Forms.GroupBox();
	    this.label4 = new System.Windows.Forms.Label();
	    this.label3 = new System.Windows.Forms.Label();
	    this.txtVzorkovaciFrekvence = new System.Windows.Forms.TextBox();
	    this.groupBox5 = new System.Windows.Forms.GroupBox();
	    this.cmbFiltr = new System.Windows.Forms.ComboBox();
	    this.groupBox4 = new System.Windows.Forms.GroupBox();
	    this.cmbDemod = new System.Windows.Forms.ComboBox();
	    this.lblSirkaPasma = new System.Windows.Forms.Label();
	    this.label8 = new System.Windows.Forms.Label();
	    this.lblTypModulace = new System.Windows.Forms.Label();
	    this.label2 = new System.Windows.Forms.Label();
	    this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
	    this.lblSoubor = new System.Windows.Forms.Label();
	    this.txtSoubor = new System.Windows.Forms.TextBox();
	    this.btnProchazet = new System.Windows.Forms.Button();
	    this.lblResourceDescriptor = new System.Windows.Forms.Label();
	    this.txtResourceDescriptor = new System.Windows.Forms.TextBox();
	    this.lblNosnaFrekvence = new System.Windows.Forms.Label();
	    this.lblPocetVzorku = new System.Windows.Forms.Label();
	    this.txtNosnaFrekvence = new System.Windows.Forms.TextBox();
	    this.txtPocetVzorku = new System.Windows.Forms.TextBox();
	    this.label10 = new System.Windows.Forms.Label();
	    this.lblMerenaSirkaPasma = new System.Windows.Forms.Label();
	    this.txtSirkaPasma = new System.Windows.Forms.TextBox();
	    this.label5 = new System.Windows.Forms.Label();
	    this.groupBox3 = new System.Windows.Forms.GroupBox();
	    this.rdbZeSouboru = new System.Windows.Forms.RadioButton();
	    this.rdbAnalyzator = new System.Windows.Forms.RadioButton();
	    this.groupBox2 = new System.Windows.Forms.GroupBox();
	    this.txtRefLevel = new System.Windows.Forms.TextBox();
	    this.label7 = new System.Windows.Forms.Label();
	    this.lblReferenceLevel = new System.Windows.Forms.Label();
	    this.groupBox1.SuspendLayout();
	    this.groupBox5.SuspendLayout();
	    this.groupBox4.SuspendLayout();
	    this.groupBox3.SuspendLayout();
	    this.groupBox2.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // cmbProtokol
	    // 
	    this.cmbProtokol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.cmbProtokol.FormattingEnabled = true;
	    this.cmbProtokol.Location = new System.Drawing.Point(61, 26);
	    this.cmbProtokol.Name = "cmbProtokol";
	    this.cmbProtokol.Size = new System.Drawing.Size(251, 21);
	    this.cmbProtokol.TabIndex = 0;
	    this.cmbProtokol.SelectedIndexChanged += new System.EventHandler(this.cmbProtokol_SelectedIndexChanged);
	    // 
	    // label1
	    // 
	    this.label1.AutoSize = true;
	    this.label1.Location = new System.Drawing.Point(6, 29);
	    this.label1.Name = "label1";
	    this.label1.Size = new System.Drawing.Size(49, 13);
	    this.label1.TabIndex = 1;
	    this.label1.Text = "Protokol:";
	    // 
	    // groupBox1
	    // 
	    this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
	    this.groupBox1.Controls.Add(this.label4);
	    this.groupBox1.Controls.Add(this.label3);
	    this.groupBox1.Controls.Add(this.txtVzorkovaciFrekvence);
	    this.groupBox1.Controls.Add(this.groupBox5);
	    this.groupBox1.Controls.Add(this.groupBox4);
	    this.groupBox1.Controls.Add(this.lblSirkaPasma);
	    this.groupBox1.Controls.Add(this.label8);
	    this.groupBox1.Controls.Add(this.lblTypModulace);
	    this.groupBox1.Controls.Add(this.label2);
	    this.groupBox1.Controls.Add(this.cmbProtokol);
	    this.groupBox1.Controls.Add(this.label1);
	    this.groupBox1.Location = new System.Drawing.Point(4, 217);
	    this.groupBox1.Name = "groupBox1";
	    this.groupBox1.Size = new System.Drawing.Size(552, 134);
	    this.groupBox1.TabIndex = 2;
	    this.groupBox1.TabStop = false;
	    this.groupBox1.Text = "Nastavení pluginu";
	    // 
	    // label4
	    // 
	    this.label4.AutoSize = true;
	    this.label4.Location = new System.Drawing.Point(286, 56);
	    this.label4.Name = "label4";
	    this.label4.Size = new System.Drawing.Size(26, 13);
	    this.label4.TabIndex = 13;
	    this.label4.Text = "[Hz]";
	    // 
	    // label3
	    // 
	    this.label3.AutoSize = true;
	    this.label3.Location = new System.Drawing.Point(6, 56);
	    this.label3.Name = "label3";
	    this.label3.Size = new System.Drawing.Size(119, 13);
	    this.label3.TabIndex = 12;
	    this.label3.Text = "Vzorkovací frekvence: ";
	    // 
	    // txtVzorkovaciFrekvence
	    // 
	    this.txtVzorkovaciFrekvence.Location = new System.Drawing.Point(131, 53);
	    this.txtVzorkovaciFrekvence.Name = "txtVzorkovaciFrekvence";
	    this.txtVzorkovaciFrekvence.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
	    this.txtVzorkovaciFrekvence.Size = new System.Drawing.Size(149, 20);
	    this.txtVzorkovaciFrekvence.TabIndex = 11;
	    this.txtVzorkovaciFrekvence.Text = "0";
	    // 
	    // groupBox5
	    // 
	    this.groupBox5.Controls.Add(this.cmbFiltr);
	    this.groupBox5.Location = new System.Drawing.Point(318, 77);
	    this.groupBox5.Name = "groupBox5";
	    this.groupBox5.Size = new System.Drawing.Size(228, 51);
	    this.groupBox5.TabIndex = 10;
	    this.groupBox5.TabStop = false;
	    this.groupBox5.Text = "Vstupní filtr";
	    // 
	    // cmbFiltr
	    // 
	    this.cmbFiltr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.cmbFiltr.FormattingEnabled = true;
	    this.cmbFiltr.Location = new System.Drawing.Point(6, 19);
	    this.cmbFiltr.Name = "cmbFiltr";
	    this.cmbFiltr.Size = new System.Drawing.Size(214, 21);
	    this.cmbFiltr.TabIndex = 5;
	    // 
	    // groupBox4
	    // 
	    this.groupBox4.Controls.Add(this.cmbDemod);
	    this.groupBox4.Location = new System.Drawing.Point(318, 19);
	    this.groupBox4.Name = "groupBox4";
	    this.groupBox4.Size = new System.Drawing.Size(228, 51);
	    this.groupBox4.TabIndex = 9;
	    this.groupBox4.TabStop = false;
	    this.groupBox4.Text = "Demodulátor";
	    // 
	    // cmbDemod
	    // 
	    this.cmbDemod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.cmbDemod.FormattingEnabled = true;
	    this.cmbDemod.Location = new System.Drawing.Point(6, 19);
	    this.cmbDemod.Name = "cmbDemod";
	    this.cmbDemod.Size = new System.Drawing.Size(214, 21);
	    this.cmbDemod.TabIndex = 8;
	    // 
	    // lblSirkaPasma
	    // 
	    this.lblSirkaPasma.AutoSize = true;
	    this.lblSirkaPasma.Location = new System.Drawing.Point(131, 108);
	    this.lblSirkaPasma.Name = "lblSirkaPasma";
	    this.lblSirkaPasma.Size = new System.Drawing.Size(73, 13);
	    this.lblSirkaPasma.TabIndex = 7;
	    this.lblSirkaPasma.Text = "<neuvedeno>";
	    // 
	    // label8
	    // 
	    this.label8.AutoSize = true;
	    this.label8.Location = new System.Drawing.Point(54, 108);
	    this.label8.Name = "label8";
	    this.label8.Size = new System.Drawing.Size(71, 13);
	    this.label8.TabIndex = 6;
	    this.label8.Text = "Šířka pásma:";
	    // 
	    // lblTypModulace
	    // 
	    this.lblTypModulace.AutoSize = true;
	    this.lblTypModulace.Location = new System.Drawing.Point(131, 86);
	    this.lblTypModulace.Name = "lblTypModulace";
	    this.lblTypModulace.Size = new System.Drawing.Size(73, 13);
	    this.lblTypModulace.TabIndex = 3;
	    this.lblTypModulace.Text = "<neuvedeno>";
	    // 
	    // label2
	    // 
	    this.label2.AutoSize = true;
	    this.label2.Location = new System.Drawing.Point(48, 86);
	    this.label2.Name = "label2";
	    this.label2.Size = new System.Drawing.Size(77, 13);
	    this.label2.TabIndex = 2;
	    this.label2.Text = "Typ modulace:";
	    // 
	    // openFileDialog
	    // 
	    this.openFileDialog.FileName = "openFileDialog1";
	    this.openFileDialog.Title = "Vybrat zdrojový soubor...";
	    // 
	    // lblSoubor
	    // 
	    this.lblSoubor.AutoSize = true;
	    this.lblSoubor.Location = new System.Drawing.Point(11, 71);
	    this.lblSoubor.Name = "lblSoubor";
	    this.lblSoubor.Size = new System.Drawing.Size(44, 13);
	    this.lblSoubor.TabIndex = 2;
	    this.lblSoubor.Text = "Soubor:";
	    // 
	    // txtSoubor
	    // 
	    this.txtSoubor.BackColor = System.Drawing.SystemColors.Window;
	    this.txtSoubor.Location = new System.Drawing.Point(61, 68);
	    this.txtSoubor.Name = "txtSoubor";
	    this.txtSoubor.ReadOnly = true;
	    this.txtSoubor.Size = new System.Drawing.Size(363, 20);
	    this.txtSoubor.TabIndex = 3;
	    // 
	    // btnProchazet
	    // 
	    this.btnProchazet.Location = new System.Drawing.Point(430, 66);
	    this.btnProchazet.Name = "btnProchazet";
	    this.btnProchazet.Size = new System.Drawing.Size(114, 23);
	    this.btnProchazet.TabIndex = 4;
	    this.btnProchazet.Text = "Procházet";
	    this.btnProchazet.UseVisualStyleBackColor = true;
	    this.btnProchazet.Click += new System.EventHandler(this.btnProchazet_Click);
	    // 
	    // lblResourceDescriptor
	    // 
	    this.lblResourceDescriptor.AutoSize = true;
	    this.lblResourceDescriptor.Location = new System.Drawing.Point(11, 101);
	    this.lblResourceDescriptor.Name = "lblResourceDescriptor";
	    this.lblResourceDescriptor.Size = new System.Drawing.Size(104, 13);
	    this.lblResourceDescriptor.TabIndex = 5;
	    this.lblResourceDescriptor.Text = "ResourceDescriptor:";
	    // 
	    // txtResourceDescriptor
	    // 
	    this.txtResourceDescriptor.Location = new System.Drawing.Point(121, 98);
	    this.txtResourceDescriptor.Name = "txtResourceDescriptor";
	    this.txtResourceDescriptor.Size = new System.Drawing.Size(168, 20);
	    this.txtResourceDescriptor.TabIndex = 6;
	    // 
	    // lblNosnaFrekvence
	    // 
	    this.lblNosnaFrekvence.AutoSize = true;
	    this.lblNosnaFrekvence.Location = new System.Drawing.Point(23, 127);
	    this.lblNosnaFrekvence.Name = "lblNosnaFrekvence";
	    this.lblNosnaFrekvence.Size = new System.Drawing.Size(92, 13);
	    this.lblNosnaFrekvence.TabIndex = 8;
	    this.lblNosnaFrekvence.Text = "Nosná frekvence:";
	    // 
	    // lblPocetVzorku
	    // 
	    this.lblPocetVzorku.AutoSize = true;
	    this.lblPocetVzorku.Location = new System.Drawing.Point(305, 104);
	    this.lblPocetVzorku.Name = "lblPocetVzorku";
	    this.lblPocetVzorku.Size = new System.Drawing.Size(73, 13);
	    this.lblPocetVzorku.TabIndex = 7;
	    this.lblPocetVzorku.Text = "Počet vzorků:";
	    // 
	    // txtNosnaFrekvence
	    // 
	    this.txtNosnaFrekvence.Location = new System.Drawing.Point(121, 124);
	    this.txtNosnaFrekvence.Name = "txtNosnaFrekvence";
	    this.txtNosnaFrekvence.Size = new System.Drawing.Size(117, 20);
	    this.txtNosnaFrekvence.TabIndex = 9;
	    this.txtNosnaFrekvence.Text = "0";
	    this.txtNosnaFrekvence.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // txtPocetVzorku
	    // 
	    this.txtPocetVzorku.Location = new System.Drawing.Point(384, 101);
	    this.txtPocetVzorku.Name = "txtPocetVzorku";
	    this.txtPocetVzorku.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
	    this.txtPocetVzorku.Size = new System.Drawing.Size(120, 20);
	    this.txtPocetVzorku.TabIndex = 8;
	    this.txtPocetVzorku.Text = "0";
	    // 
	    // label10
	    // 
	    this.label10.AutoSize = true;
	    this.label10.Location = new System.Drawing.Point(244, 127);
	    this.label10.Name = "label10";
	    this.label10.Size = new System.Drawing.Size(26, 13);
	    this.label10.TabIndex = 10;
	    this.label10.Text = "[Hz]";
	    // 
	    // lblMerenaSirkaPasma
	    // 
	    this.lblMerenaSirkaPasma.AutoSize = true;
	    this.lblMerenaSirkaPasma.Location = new System.Drawing.Point(6, 156);
	    this.lblMerenaSirkaPasma.Name = "lblMerenaSirkaPasma";
	    this.lblMerenaSirkaPasma.Size = new System.Drawing.Size(109, 13);
	    this.lblMerenaSirkaPasma.TabIndex = 11;
	    this.lblMerenaSirkaPasma.Text = "Měřená šířka pásma:";
	    // 
	    // txtSirkaPasma
	    // 
	    this.txtSirkaPasma.Location = new System.Drawing.Point(121, 153);
	    this.txtSirkaPasma.Name = "txtSirkaPasma";
	    this.txtSirkaPasma.Size = new System.Drawing.Size(117, 20);
	    this.txtSirkaPasma.TabIndex = 12;
	    this.txtSirkaPasma.Text = "0";
	    this.txtSirkaPasma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // label5
	    // 
	    this.label5.AutoSize = true;
	    this.label5.Location = new System.Drawing.Point(244, 156);
	    this.label5.Name = "label5";
	    this.label5.Size = new System.Drawing.Size(26, 13);
	    this.label5.TabIndex = 13;
	    this.label5.Text = "[Hz]";
	    // 
	    // groupBox3
	    // 
	    this.groupBox3.Controls.Add(this.rdbZeSouboru);
	    this.groupBox3.Controls.Add(this.rdbAnalyzator);
	    this.groupBox3.Location = new System.Drawing.Point(6, 19);
	    this.groupBox3.Name = "groupBox3";
	    this.groupBox3.Size = new System.Drawing.Size(538, 43);
	    this.groupBox3.TabIndex = 17;
	    this.groupBox3.TabStop = false;
	    this.groupBox3.Text = "Zdroj dat";
	    // 
	    // rdbZeSouboru
	    // 
	    this.rdbZeSouboru.AutoSize = true;
	    this.rdbZeSouboru.Location = new System.Drawing.Point(6, 19);
	    this.rdbZeSouboru.Name = "rdbZeSouboru";
	    this.rdbZeSouboru.Size = new System.Drawing.Size(59, 17);
	    this.rdbZeSouboru.TabIndex = 15;
	    this.rdbZeSouboru.TabStop = true;
	    this.rdbZeSouboru.Text = "Soubor";
	    this.rdbZeSouboru.UseVisualStyleBackColor = true;
	    this.rdbZeSouboru.CheckedChanged += new System.EventHandler(this.rdbZeSouboru_CheckedChanged);
	    // 
	    // rdbAnalyzator
	    // 
	    this.rdbAnalyzator.AutoSize = true;
	    this.rdbAnalyzator.Location = new System.Drawing.Point(71, 19);
	    this.rdbAnalyzator.Name = "rdbAnalyzator";
	    this.rdbAnalyzator.Size = new System.Drawing.Size(74, 17);
	    this.rdbAnalyzator.TabIndex = 16;
	    this.rdbAnalyzator.TabStop = true;
	    this.rdbAnalyzator.Text = "Analyzátor";
	    this.rdbAnalyzator.UseVisualStyleBackColor = true;
	    this.rdbAnalyzator.CheckedChanged += new System.EventHandler(this.rdbAnalyzator_CheckedChanged);
	    // 
	    // groupBox2
	    // 
	    this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
	    this.groupBox2.Controls.Add(this.txtRefLevel);
	    this.groupBox2.Controls.Add(this.label7);
	    this.groupBox2.Controls.Add(this.lblReferenceLevel);
	    this.groupBox2.Controls.Add(this.groupBox3);
	    this.groupBox2.Controls.Add(this.label5);
	    this.groupBox2.Controls.Add(this.txtSirkaPasma);
	    this.groupBox2.Controls.Add(this.lblMerenaSirkaPasma);
	    this.groupBox2.Controls.Add(this.label10);
	    this.groupBox2.Controls.Add(this.txtPocetVzorku);
	    this.groupBox2.Controls.Add(this.txtNosnaFrekvence);
	    this.groupBox2.Controls.Add(this.lblPocetVzorku);
	    this.groupBox2.Controls.Add(this.lblNosnaFrekvence);
	    this.groupBox2.Controls.Add(this.txtResourceDescriptor);
	    this.groupBox2.Controls.Add(this.lblResourceDescriptor);
	    this.groupBox2.Controls.Add(this.btnProchazet);
	    this.groupBox2.Controls.Add(this.txtSoubor);
	    this.groupBox2.Controls.Add(this.lblSoubor);
	    this.groupBox2.Location = new System.Drawing.Point(4, 4);
	    this.groupBox2.Name = "groupBox2";
	    this.groupBox2.Size = new System.Drawing.Size(552, 207);
	    this.groupBox2.TabIndex = 3;
	    this.groupBox2.TabStop = false;
	    this.groupBox2.Text = "Nastavení zdroje dat";
	    // 
	    // txtRefLevel
	    // 
	    this.txtRefLevel.Location = new System.Drawing.Point(384, 152);
	    this.txtRefLevel.Name = "txtRefLevel";
	    this.txtRefLevel.Size = new System.Drawing.Size(120, 20);
	    this.txtRefLevel.TabIndex = 21;
	    this.txtRefLevel.Text = "-20.00";
	    this.txtRefLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	    // 
	    // label7
	    // 
	    this.label7.AutoSize = true;
	    this.label7.Location = new System.Drawing.Point(510, 156);
	    this.label7.Name = "label7";
	    this.label7.Size = new System.Drawing.Size(34, 13);
	    this.label7.TabIndex = 20;
	    this.label7.Text = "[dBm]";
	    // 
	    // lblReferenceLevel
	    // 
	    this.lblReferenceLevel.AutoSize = true;
	    this.lblReferenceLevel.Location = new System.Drawing.Point(293, 155);
	    this.lblReferenceLevel.Name = "lblReferenceLevel";
	    this.lblReferenceLevel.Size = new System.Drawing.Size(85, 13);
	    this.lblReferenceLevel.TabIndex = 19;
	    this.lblReferenceLevel.Text = "Reference level:";
	    // 
	    // SettingsPanel
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Controls.Add(this.groupBox2);
	    this.Controls.Add(this.groupBox1);
	    this.Name = "SettingsPanel";
	    this.Size = new System.Drawing.Size(559, 356);
	    this.groupBox1.ResumeLayout(false);
	    this.groupBox1.PerformLayout();
	    this.groupBox5.ResumeLayout(false);
	    this.groupBox4.ResumeLayout(false);
	    this.groupBox3.ResumeLayout(false);
	    this.groupBox3.PerformLayout();
	    this.groupBox2.ResumeLayout(false);
	    this.groupBox2.PerformLayout();
	    this.ResumeLayout(false);

	}

        #endregion

        private System.Windows.Forms.ComboBox cmbProtokol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTypModulace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lblSirkaPasma;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbFiltr;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblSoubor;
        private System.Windows.Forms.TextBox txtSoubor;
        private System.Windows.Forms.Button btnProchazet;
        private System.Windows.Forms.Label lblResourceDescriptor;
        private System.Windows.Forms.TextBox txtResourceDescriptor;
        private System.Windows.Forms.Label lblNosnaFrekvence;
        private System.Windows.Forms.Label lblPocetVzorku;
        private System.Windows.Forms.TextBox txtNosnaFrekvence;
        private System.Windows.Forms.TextBox txtPocetVzorku;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblMerenaSirkaPasma;
        private System.Windows.Forms.TextBox txtSirkaPasma;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbZeSouboru;
        private System.Windows.Forms.RadioButton rdbAnalyzator;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbDemod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVzorkovaciFrekvence;
        private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label lblReferenceLevel;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.TextBox txtRefLevel;
	
    }
}
