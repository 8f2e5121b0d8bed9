namespace FourierVisualisierung
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.funcGraph = new ZedGraph.ZedGraphControl();
            this.freqGraph = new ZedGraph.ZedGraphControl();
            this.numN = new System.Windows.Forms.NumericUpDown();
            this.trackN = new System.Windows.Forms.TrackBar();
            this.toggleGesamt = new System.Windows.Forms.CheckBox();
            this.toggleSchwingung = new System.Windows.Forms.CheckBox();
            this.toggleSummeN = new System.Windows.Forms.CheckBox();
            this.toggleSummeN1 = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.TableLayoutPanel layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel flowLayout1 = new System.Windows.Forms.FlowLayoutPanel();
            System.Windows.Forms.Panel trackHarmonicsPanel = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label labelN = new System.Windows.Forms.Label();
            this.trackVolume = new System.Windows.Forms.TrackBar();
            this.numPlayfreq = new System.Windows.Forms.DomainUpDown();
            System.Windows.Forms.PictureBox trackVolumePicture = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Panel trackVolumePanel = new System.Windows.Forms.Panel();
            System.Windows.Forms.PictureBox playfreqPicture = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label playfreqLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel playfreqPanel = new System.Windows.Forms.Panel();
            this.playSummeN = new System.Windows.Forms.CheckBox();
            this.playGesamt = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Panel playPanel = new System.Windows.Forms.Panel();
            this.playPicture = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.FlowLayoutPanel flowLayout2 = new System.Windows.Forms.FlowLayoutPanel();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.funktionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funktionAlsFormelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koeffizientenAlsFormelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einzelnerKoeffizientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBeispiele = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBeispSinus = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBeispDreieck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBeispRechteck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBeispSaegezahn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstImaginaerdarstellung = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstImagKartesisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstellungenImagPolar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstFrequenzdiagramm = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstFreqBetrag = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstFreqTeile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEinstFreqPfeil = new System.Windows.Forms.ToolStripMenuItem();
            this.oboeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            layoutPanel.SuspendLayout();
            flowLayout1.SuspendLayout();
            trackHarmonicsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackN)).BeginInit();
            flowLayout2.SuspendLayout();
            trackVolumePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackVolumePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVolume)).BeginInit();
            playfreqPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(playfreqPicture)).BeginInit();
            playPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playPicture)).BeginInit();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // funcGraph
            // 
            this.funcGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcGraph.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.funcGraph.EditModifierKeys = System.Windows.Forms.Keys.Control;
            this.funcGraph.LinkButtons = System.Windows.Forms.MouseButtons.None;
            this.funcGraph.LinkModifierKeys = System.Windows.Forms.Keys.None;
            this.funcGraph.Location = new System.Drawing.Point(5, 5);
            this.funcGraph.Margin = new System.Windows.Forms.Padding(5);
            this.funcGraph.Name = "funcGraph";
            this.funcGraph.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.funcGraph.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.funcGraph.ScrollGrace = 0D;
            this.funcGraph.ScrollMaxX = 0D;
            this.funcGraph.ScrollMaxY = 0D;
            this.funcGraph.ScrollMaxY2 = 0D;
            this.funcGraph.ScrollMinX = 0D;
            this.funcGraph.ScrollMinY = 0D;
            this.funcGraph.ScrollMinY2 = 0D;
            this.funcGraph.Size = new System.Drawing.Size(392, 350);
            this.funcGraph.TabIndex = 0;
            this.funcGraph.TabStop = false;
            this.funcGraph.UseExtendedPrintDialog = true;
            this.funcGraph.ZoomButtons2 = System.Windows.Forms.MouseButtons.Middle;
            this.funcGraph.ZoomModifierKeys = System.Windows.Forms.Keys.Alt;
            this.funcGraph.ZoomStepFraction = 0.08D;
            // 
            // freqGraph
            // 
            this.freqGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.freqGraph.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.freqGraph.EditModifierKeys = System.Windows.Forms.Keys.Control;
            this.freqGraph.IsEnableVEdit = true;
            this.freqGraph.IsEnableVPan = false;
            this.freqGraph.IsEnableVZoom = false;
            this.freqGraph.LinkButtons = System.Windows.Forms.MouseButtons.None;
            this.freqGraph.LinkModifierKeys = System.Windows.Forms.Keys.None;
            this.freqGraph.Location = new System.Drawing.Point(407, 5);
            this.freqGraph.Margin = new System.Windows.Forms.Padding(5);
            this.freqGraph.Name = "freqGraph";
            this.freqGraph.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.freqGraph.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.freqGraph.ScrollGrace = 0D;
            this.freqGraph.ScrollMaxX = 0D;
            this.freqGraph.ScrollMaxY = 0D;
            this.freqGraph.ScrollMaxY2 = 0D;
            this.freqGraph.ScrollMinX = 0D;
            this.freqGraph.ScrollMinY = 0D;
            this.freqGraph.ScrollMinY2 = 0D;
            this.freqGraph.Size = new System.Drawing.Size(392, 350);
            this.freqGraph.TabIndex = 0;
            this.freqGraph.TabStop = false;
            this.freqGraph.UseExtendedPrintDialog = true;
            this.freqGraph.ZoomButtons2 = System.Windows.Forms.MouseButtons.Middle;
            this.freqGraph.ZoomModifierKeys = System.Windows.Forms.Keys.Alt;
            this.freqGraph.ZoomStepFraction = 0.08D;
            this.freqGraph.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.freqGraph_ZoomEvent);
            this.freqGraph.PointEditEvent += new ZedGraph.ZedGraphControl.PointEditHandler(this.freqGraph_PointEditEvent);
            // 
            // numN
            // 
            this.numN.BackColor = System.Drawing.SystemColors.Control;
            this.numN.Location = new System.Drawing.Point(206, 3);
            this.numN.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numN.Name = "numN";
            this.numN.Size = new System.Drawing.Size(43, 22);
            this.numN.TabIndex = 1;
            this.numN.ValueChanged += new System.EventHandler(this.numN_ValueChanged);
            // 
            // trackN
            // 
            this.trackN.Location = new System.Drawing.Point(-6, 1);
            this.trackN.Margin = new System.Windows.Forms.Padding(0);
            this.trackN.Maximum = 20;
            this.trackN.Name = "trackN";
            this.trackN.Size = new System.Drawing.Size(185, 56);
            this.trackN.TabIndex = 0;
            this.trackN.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackN.Scroll += new System.EventHandler(this.trackN_Scroll);
            // 
            // toggleGesamt
            // 
            this.toggleGesamt.Appearance = System.Windows.Forms.Appearance.Button;
            this.toggleGesamt.Checked = true;
            this.toggleGesamt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toggleGesamt.Location = new System.Drawing.Point(270, 6);
            this.toggleGesamt.Margin = new System.Windows.Forms.Padding(6);
            this.toggleGesamt.Name = "toggleGesamt";
            this.toggleGesamt.Size = new System.Drawing.Size(120, 28);
            this.toggleGesamt.TabIndex = 1;
            this.toggleGesamt.Tag = ((object)(3));
            this.toggleGesamt.Text = "Gesamtfunktion";
            this.toggleGesamt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toggleGesamt.UseVisualStyleBackColor = true;
            this.toggleGesamt.CheckedChanged += new System.EventHandler(this.toggle_CheckedChanged);
            // 
            // toggleSchwingung
            // 
            this.toggleSchwingung.Appearance = System.Windows.Forms.Appearance.Button;
            this.toggleSchwingung.Location = new System.Drawing.Point(6, 46);
            this.toggleSchwingung.Margin = new System.Windows.Forms.Padding(6);
            this.toggleSchwingung.Name = "toggleSchwingung";
            this.toggleSchwingung.Size = new System.Drawing.Size(120, 28);
            this.toggleSchwingung.TabIndex = 2;
            this.toggleSchwingung.Tag = ((object)(0));
            this.toggleSchwingung.Text = "N. Schwingung";
            this.toggleSchwingung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toggleSchwingung.UseVisualStyleBackColor = true;
            this.toggleSchwingung.CheckedChanged += new System.EventHandler(this.toggle_CheckedChanged);
            // 
            // toggleSummeN
            // 
            this.toggleSummeN.Appearance = System.Windows.Forms.Appearance.Button;
            this.toggleSummeN.Location = new System.Drawing.Point(138, 46);
            this.toggleSummeN.Margin = new System.Windows.Forms.Padding(6);
            this.toggleSummeN.Name = "toggleSummeN";
            this.toggleSummeN.Size = new System.Drawing.Size(120, 28);
            this.toggleSummeN.TabIndex = 3;
            this.toggleSummeN.Tag = ((object)(1));
            this.toggleSummeN.Text = "Summe bis N";
            this.toggleSummeN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toggleSummeN.UseVisualStyleBackColor = true;
            this.toggleSummeN.CheckedChanged += new System.EventHandler(this.toggle_CheckedChanged);
            // 
            // toggleSummeN1
            // 
            this.toggleSummeN1.Appearance = System.Windows.Forms.Appearance.Button;
            this.toggleSummeN1.Location = new System.Drawing.Point(270, 46);
            this.toggleSummeN1.Margin = new System.Windows.Forms.Padding(6);
            this.toggleSummeN1.Name = "toggleSummeN1";
            this.toggleSummeN1.Size = new System.Drawing.Size(120, 28);
            this.toggleSummeN1.TabIndex = 4;
            this.toggleSummeN1.Tag = ((object)(2));
            this.toggleSummeN1.Text = "Summe bis N-1";
            this.toggleSummeN1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toggleSummeN1.UseVisualStyleBackColor = true;
            this.toggleSummeN1.CheckedChanged += new System.EventHandler(this.toggle_CheckedChanged);
            // 
            // layoutPanel
            // 
            layoutPanel.ColumnCount = 2;
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            layoutPanel.Controls.Add(this.funcGraph, 0, 0);
            layoutPanel.Controls.Add(this.freqGraph, 1, 0);
            layoutPanel.Controls.Add(flowLayout1, 0, 1);
            layoutPanel.Controls.Add(flowLayout2, 1, 1);
            layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutPanel.Location = new System.Drawing.Point(0, 28);
            layoutPanel.Name = "layoutPanel";
            layoutPanel.RowCount = 2;
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutPanel.Size = new System.Drawing.Size(804, 446);
            layoutPanel.TabIndex = 6;
            // 
            // flowLayout1
            // 
            flowLayout1.AutoSize = true;
            flowLayout1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayout1.Controls.Add(trackHarmonicsPanel);
            flowLayout1.Controls.Add(this.toggleGesamt);
            flowLayout1.Controls.Add(this.toggleSchwingung);
            flowLayout1.Controls.Add(this.toggleSummeN);
            flowLayout1.Controls.Add(this.toggleSummeN1);
            flowLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayout1.Location = new System.Drawing.Point(3, 363);
            flowLayout1.Name = "flowLayout1";
            flowLayout1.Size = new System.Drawing.Size(396, 80);
            flowLayout1.TabIndex = 6;
            // 
            // trackHarmonicsPanel
            // 
            trackHarmonicsPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            trackHarmonicsPanel.Controls.Add(this.numN);
            trackHarmonicsPanel.Controls.Add(labelN);
            trackHarmonicsPanel.Controls.Add(this.trackN);
            trackHarmonicsPanel.Location = new System.Drawing.Point(6, 6);
            trackHarmonicsPanel.Margin = new System.Windows.Forms.Padding(6);
            trackHarmonicsPanel.Name = "trackHarmonicsPanel";
            trackHarmonicsPanel.Size = new System.Drawing.Size(252, 28);
            trackHarmonicsPanel.TabIndex = 0;
            // 
            // labelN
            // 
            labelN.AutoSize = true;
            labelN.Location = new System.Drawing.Point(176, 5);
            labelN.Name = "labelN";
            labelN.Size = new System.Drawing.Size(30, 17);
            labelN.TabIndex = 0;
            labelN.Text = "N =";
            // 
            // trackVolume
            // 
            this.trackVolume.LargeChange = 10;
            this.trackVolume.Location = new System.Drawing.Point(23, 1);
            this.trackVolume.Margin = new System.Windows.Forms.Padding(0);
            this.trackVolume.Maximum = 100;
            this.trackVolume.Name = "trackVolume";
            this.trackVolume.Size = new System.Drawing.Size(99, 56);
            this.trackVolume.SmallChange = 2;
            this.trackVolume.TabIndex = 0;
            this.trackVolume.TickFrequency = 10;
            this.trackVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackVolume.Value = 30;
            this.trackVolume.ValueChanged += new System.EventHandler(this.trackVolume_ValueChanged);
            // 
            // numPlayfreq
            // 
            this.numPlayfreq.Items.Add("2000");
            this.numPlayfreq.Items.Add("1500");
            this.numPlayfreq.Items.Add("1200");
            this.numPlayfreq.Items.Add("1000");
            this.numPlayfreq.Items.Add("800");
            this.numPlayfreq.Items.Add("600");
            this.numPlayfreq.Items.Add("500");
            this.numPlayfreq.Items.Add("400");
            this.numPlayfreq.Items.Add("300");
            this.numPlayfreq.Items.Add("200");
            this.numPlayfreq.Items.Add("100");
            this.numPlayfreq.Location = new System.Drawing.Point(34, 3);
            this.numPlayfreq.Name = "numPlayfreq";
            this.numPlayfreq.ReadOnly = true;
            this.numPlayfreq.Size = new System.Drawing.Size(55, 22);
            this.numPlayfreq.TabIndex = 15;
            this.numPlayfreq.Text = "800";
            this.numPlayfreq.SelectedItemChanged += new System.EventHandler(this.numPlayfreq_ValueChanged);
            // 
            // trackVolumePicture
            // 
            trackVolumePicture.Image = global::FourierVisualisierung.Properties.Resources.Speaker_icon_loud;
            trackVolumePicture.Location = new System.Drawing.Point(5, 3);
            trackVolumePicture.Name = "trackVolumePicture";
            trackVolumePicture.Size = new System.Drawing.Size(22, 22);
            trackVolumePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            trackVolumePicture.TabIndex = 5;
            trackVolumePicture.TabStop = false;
            // 
            // trackVolumePanel
            // 
            trackVolumePanel.BackColor = System.Drawing.SystemColors.ControlLight;
            trackVolumePanel.Controls.Add(trackVolumePicture);
            trackVolumePanel.Controls.Add(this.trackVolume);
            trackVolumePanel.Location = new System.Drawing.Point(6, 6);
            trackVolumePanel.Margin = new System.Windows.Forms.Padding(6);
            trackVolumePanel.Name = "trackVolumePanel";
            trackVolumePanel.Size = new System.Drawing.Size(120, 28);
            trackVolumePanel.TabIndex = 0;
            // 
            // playfreqPicture
            // 
            playfreqPicture.Image = global::FourierVisualisierung.Properties.Resources.Frequency_icon;
            playfreqPicture.Location = new System.Drawing.Point(6, 4);
            playfreqPicture.Name = "playfreqPicture";
            playfreqPicture.Size = new System.Drawing.Size(22, 22);
            playfreqPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            playfreqPicture.TabIndex = 14;
            playfreqPicture.TabStop = false;
            // 
            // playfreqLabel
            // 
            playfreqLabel.AutoSize = true;
            playfreqLabel.Location = new System.Drawing.Point(90, 5);
            playfreqLabel.Name = "playfreqLabel";
            playfreqLabel.Size = new System.Drawing.Size(25, 17);
            playfreqLabel.TabIndex = 13;
            playfreqLabel.Text = "Hz";
            // 
            // playfreqPanel
            // 
            playfreqPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            playfreqPanel.Controls.Add(this.numPlayfreq);
            playfreqPanel.Controls.Add(playfreqPicture);
            playfreqPanel.Controls.Add(playfreqLabel);
            playfreqPanel.Location = new System.Drawing.Point(138, 6);
            playfreqPanel.Margin = new System.Windows.Forms.Padding(6);
            playfreqPanel.Name = "playfreqPanel";
            playfreqPanel.Size = new System.Drawing.Size(120, 28);
            playfreqPanel.TabIndex = 1;
            // 
            // playSummeN
            // 
            this.playSummeN.Appearance = System.Windows.Forms.Appearance.Button;
            this.playSummeN.AutoCheck = false;
            this.playSummeN.Location = new System.Drawing.Point(75, 1);
            this.playSummeN.Margin = new System.Windows.Forms.Padding(6);
            this.playSummeN.Name = "playSummeN";
            this.playSummeN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.playSummeN.Size = new System.Drawing.Size(42, 26);
            this.playSummeN.TabIndex = 1;
            this.playSummeN.Tag = ((object)(1));
            this.playSummeN.Text = "N";
            this.playSummeN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.playSummeN.UseVisualStyleBackColor = true;
            this.playSummeN.Click += new System.EventHandler(this.play_Click);
            // 
            // playGesamt
            // 
            this.playGesamt.Appearance = System.Windows.Forms.Appearance.Button;
            this.playGesamt.AutoCheck = false;
            this.playGesamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playGesamt.Location = new System.Drawing.Point(32, 1);
            this.playGesamt.Margin = new System.Windows.Forms.Padding(6);
            this.playGesamt.Name = "playGesamt";
            this.playGesamt.Size = new System.Drawing.Size(42, 26);
            this.playGesamt.TabIndex = 0;
            this.playGesamt.Tag = ((object)(0));
            this.playGesamt.Text = "∞";
            this.playGesamt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.playGesamt.UseVisualStyleBackColor = true;
            this.playGesamt.Click += new System.EventHandler(this.play_Click);
            // 
            // playPanel
            // 
            playPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            playPanel.Controls.Add(this.playPicture);
            playPanel.Controls.Add(this.playSummeN);
            playPanel.Controls.Add(this.playGesamt);
            playPanel.Location = new System.Drawing.Point(270, 6);
            playPanel.Margin = new System.Windows.Forms.Padding(6);
            playPanel.Name = "playPanel";
            playPanel.Size = new System.Drawing.Size(120, 28);
            playPanel.TabIndex = 2;
            // 
            // playPicture
            // 
            this.playPicture.Image = global::FourierVisualisierung.Properties.Resources.Play_icon;
            this.playPicture.Location = new System.Drawing.Point(5, 3);
            this.playPicture.Name = "playPicture";
            this.playPicture.Size = new System.Drawing.Size(22, 22);
            this.playPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.playPicture.TabIndex = 12;
            this.playPicture.TabStop = false;
            // 
            // flowLayout2
            // 
            flowLayout2.AutoSize = true;
            flowLayout2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayout2.Controls.Add(trackVolumePanel);
            flowLayout2.Controls.Add(playfreqPanel);
            flowLayout2.Controls.Add(playPanel);
            flowLayout2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayout2.Location = new System.Drawing.Point(405, 363);
            flowLayout2.Name = "flowLayout2";
            flowLayout2.Size = new System.Drawing.Size(396, 80);
            flowLayout2.TabIndex = 7;
            // 
            // mainMenu
            // 
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funktionToolStripMenuItem,
            this.menuBeispiele,
            this.menuEinstellungen});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(804, 28);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "mainMenu";
            // 
            // funktionToolStripMenuItem
            // 
            this.funktionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funktionAlsFormelToolStripMenuItem,
            this.koeffizientenAlsFormelToolStripMenuItem,
            this.einzelnerKoeffizientToolStripMenuItem});
            this.funktionToolStripMenuItem.Name = "funktionToolStripMenuItem";
            this.funktionToolStripMenuItem.Size = new System.Drawing.Size(77, 24);
            this.funktionToolStripMenuItem.Text = "Funktion";
            this.funktionToolStripMenuItem.Visible = false;
            // 
            // funktionAlsFormelToolStripMenuItem
            // 
            this.funktionAlsFormelToolStripMenuItem.Name = "funktionAlsFormelToolStripMenuItem";
            this.funktionAlsFormelToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.funktionAlsFormelToolStripMenuItem.Text = "Funktion als Formel";
            this.funktionAlsFormelToolStripMenuItem.Click += new System.EventHandler(this.menuFunktFunktFormel_Click);
            // 
            // koeffizientenAlsFormelToolStripMenuItem
            // 
            this.koeffizientenAlsFormelToolStripMenuItem.Name = "koeffizientenAlsFormelToolStripMenuItem";
            this.koeffizientenAlsFormelToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.koeffizientenAlsFormelToolStripMenuItem.Text = "Koeffizienten als Formel";
            this.koeffizientenAlsFormelToolStripMenuItem.Click += new System.EventHandler(this.menuFunktKoeffFormel_Click);
            // 
            // einzelnerKoeffizientToolStripMenuItem
            // 
            this.einzelnerKoeffizientToolStripMenuItem.Name = "einzelnerKoeffizientToolStripMenuItem";
            this.einzelnerKoeffizientToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.einzelnerKoeffizientToolStripMenuItem.Text = "einzelner Koeffizient";
            this.einzelnerKoeffizientToolStripMenuItem.Click += new System.EventHandler(this.menuFunktKoeff_Click);
            // 
            // menuBeispiele
            // 
            this.menuBeispiele.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBeispSinus,
            this.menuBeispDreieck,
            this.menuBeispRechteck,
            this.menuBeispSaegezahn,
            this.toolStripMenuItem2,
            this.oboeToolStripMenuItem});
            this.menuBeispiele.Name = "menuBeispiele";
            this.menuBeispiele.Size = new System.Drawing.Size(81, 24);
            this.menuBeispiele.Text = "Beispiele";
            // 
            // menuBeispSinus
            // 
            this.menuBeispSinus.Name = "menuBeispSinus";
            this.menuBeispSinus.Size = new System.Drawing.Size(175, 24);
            this.menuBeispSinus.Text = "Sinus";
            this.menuBeispSinus.Click += new System.EventHandler(this.menuBeispSinus_Click);
            // 
            // menuBeispDreieck
            // 
            this.menuBeispDreieck.Name = "menuBeispDreieck";
            this.menuBeispDreieck.Size = new System.Drawing.Size(175, 24);
            this.menuBeispDreieck.Text = "Dreieck";
            this.menuBeispDreieck.Click += new System.EventHandler(this.menuBeispDreieck_Click);
            // 
            // menuBeispRechteck
            // 
            this.menuBeispRechteck.Name = "menuBeispRechteck";
            this.menuBeispRechteck.Size = new System.Drawing.Size(175, 24);
            this.menuBeispRechteck.Text = "Rechteck";
            this.menuBeispRechteck.Click += new System.EventHandler(this.menuBeispRechteck_Click);
            // 
            // menuBeispSaegezahn
            // 
            this.menuBeispSaegezahn.Name = "menuBeispSaegezahn";
            this.menuBeispSaegezahn.Size = new System.Drawing.Size(175, 24);
            this.menuBeispSaegezahn.Text = "Sägezahn";
            this.menuBeispSaegezahn.Click += new System.EventHandler(this.menuBeispSaegezahn_Click);
			// 
            // menuEinstellungen
            // 
            this.menuEinstellungen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEinstImaginaerdarstellung,
            this.menuEinstFrequenzdiagramm});
            this.menuEinstellungen.Name = "menuEinstellungen";
            this.menuEinstellungen.Size = new System.Drawing.Size(109, 24);
            this.menuEinstellungen.Text = "Einstellungen";
            // 
            // menuEinstImaginaerdarstellung
            // 
            this.menuEinstImaginaerdarstellung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEinstImagKartesisch,
            this.menuEinstellungenImagPolar});
            this.menuEinstImaginaerdarstellung.Name = "menuEinstImaginaerdarstellung";
            this.menuEinstImaginaerdarstellung.Size = new System.Drawing.Size(211, 24);
            this.menuEinstImaginaerdarstellung.Text = "Imaginärdarstellung";
            // 
            // menuEinstImagKartesisch
            // 
            this.menuEinstImagKartesisch.Checked = true;
            this.menuEinstImagKartesisch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuEinstImagKartesisch.Name = "menuEinstImagKartesisch";
            this.menuEinstImagKartesisch.Size = new System.Drawing.Size(144, 26);
            this.menuEinstImagKartesisch.Text = "Kartesisch";
            this.menuEinstImagKartesisch.Click += new System.EventHandler(this.menuEinstImag_Click);
            // 
            // menuEinstellungenImagPolar
            // 
            this.menuEinstellungenImagPolar.Name = "menuEinstellungenImagPolar";
            this.menuEinstellungenImagPolar.Size = new System.Drawing.Size(144, 26);
            this.menuEinstellungenImagPolar.Text = "Polar";
            this.menuEinstellungenImagPolar.Click += new System.EventHandler(this.menuEinstImag_Click);
            // 
            // menuEinstFrequenzdiagramm
            // 
            this.menuEinstFrequenzdiagramm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEinstFreqBetrag,
            this.menuEinstFreqTeile,
            this.menuEinstFreqPfeil});
            this.menuEinstFrequenzdiagramm.Name = "menuEinstFrequenzdiagramm";
            this.menuEinstFrequenzdiagramm.Size = new System.Drawing.Size(211, 24);
            this.menuEinstFrequenzdiagramm.Text = "Frequenzdiagramm";
            // 
            // menuEinstFreqBetrag
            // 
            this.menuEinstFreqBetrag.Checked = true;
            this.menuEinstFreqBetrag.CheckOnClick = true;
            this.menuEinstFreqBetrag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuEinstFreqBetrag.Name = "menuEinstFreqBetrag";
            this.menuEinstFreqBetrag.Size = new System.Drawing.Size(226, 26);
            this.menuEinstFreqBetrag.Text = "Betrag";
            this.menuEinstFreqBetrag.Click += new System.EventHandler(this.menuEinstFreqBetrag_Click);
            // 
            // menuEinstFreqTeile
            // 
            this.menuEinstFreqTeile.Checked = true;
            this.menuEinstFreqTeile.CheckOnClick = true;
            this.menuEinstFreqTeile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuEinstFreqTeile.Name = "menuEinstFreqTeile";
            this.menuEinstFreqTeile.Size = new System.Drawing.Size(226, 26);
            this.menuEinstFreqTeile.Text = "Real- und Imaginärteil";
            this.menuEinstFreqTeile.Click += new System.EventHandler(this.menuEinstFreqTeile_Click);
            // 
            // menuEinstFreqPfeil
            // 
            this.menuEinstFreqPfeil.Checked = true;
            this.menuEinstFreqPfeil.CheckOnClick = true;
            this.menuEinstFreqPfeil.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuEinstFreqPfeil.Name = "menuEinstFreqPfeil";
            this.menuEinstFreqPfeil.Size = new System.Drawing.Size(226, 26);
            this.menuEinstFreqPfeil.Text = "Pfeil bei N. Koeffizient";
            this.menuEinstFreqPfeil.Click += new System.EventHandler(this.menuEinstFreqPfeil_Click);
            // 
            // oboeToolStripMenuItem
            // 
            this.oboeToolStripMenuItem.Name = "oboeToolStripMenuItem";
            this.oboeToolStripMenuItem.Size = new System.Drawing.Size(175, 24);
            this.oboeToolStripMenuItem.Text = "Oboe";
            this.oboeToolStripMenuItem.Click += new System.EventHandler(this.menuBeispOboe_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 6);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 474);
            this.Controls.Add(layoutPanel);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Text = "FourierVisualisierung";
            this.Load += new System.EventHandler(this.MainForm_Load);
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            flowLayout1.ResumeLayout(false);
            trackHarmonicsPanel.ResumeLayout(false);
            trackHarmonicsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackN)).EndInit();
            flowLayout2.ResumeLayout(false);
            trackVolumePanel.ResumeLayout(false);
            trackVolumePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(trackVolumePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVolume)).EndInit();
            playfreqPanel.ResumeLayout(false);
            playfreqPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(playfreqPicture)).EndInit();
            playPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.playPicture)).EndInit();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZedGraph.ZedGraphControl funcGraph;
        private ZedGraph.ZedGraphControl freqGraph;
        private System.Windows.Forms.TrackBar trackN;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuBeispiele;
        private System.Windows.Forms.CheckBox toggleGesamt;
        private System.Windows.Forms.CheckBox toggleSchwingung;
        private System.Windows.Forms.CheckBox toggleSummeN;
        private System.Windows.Forms.CheckBox toggleSummeN1;
        private System.Windows.Forms.ToolStripMenuItem menuBeispDreieck;
        private System.Windows.Forms.ToolStripMenuItem menuBeispRechteck;
        private System.Windows.Forms.NumericUpDown numN;
        private System.Windows.Forms.ToolStripMenuItem menuBeispSaegezahn;
        private System.Windows.Forms.ToolStripMenuItem menuEinstellungen;
        private System.Windows.Forms.ToolStripMenuItem menuEinstImaginaerdarstellung;
        private System.Windows.Forms.ToolStripMenuItem menuEinstImagKartesisch;
        private System.Windows.Forms.ToolStripMenuItem menuEinstellungenImagPolar;
        private System.Windows.Forms.ToolStripMenuItem menuEinstFrequenzdiagramm;
        private System.Windows.Forms.ToolStripMenuItem menuEinstFreqBetrag;
        private System.Windows.Forms.ToolStripMenuItem menuEinstFreqTeile;
        private System.Windows.Forms.ToolStripMenuItem menuEinstFreqPfeil;
        private System.Windows.Forms.TrackBar trackVolume;
        private System.Windows.Forms.CheckBox playSummeN;
        private System.Windows.Forms.CheckBox playGesamt;
        private System.Windows.Forms.PictureBox playPicture;
        private System.Windows.Forms.DomainUpDown numPlayfreq;
        private System.Windows.Forms.ToolStripMenuItem menuBeispSinus;
        #region Menustrip
        private System.Windows.Forms.ToolStripMenuItem funktionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem funktionAlsFormelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koeffizientenAlsFormelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einzelnerKoeffizientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oboeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        #endregion
    }
}
