namespace DokumentationsTool
{
    partial class Settings
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxPath = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.btnPath = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblQAMode = new System.Windows.Forms.Label();
            this.tbQuality = new System.Windows.Forms.TrackBar();
            this.lblLow = new System.Windows.Forms.Label();
            this.lblHigh = new System.Windows.Forms.Label();
            this.lblQuality = new System.Windows.Forms.Label();
            this.lblMiddle = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.tbxAuthor = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.lblOffOpenDocument = new System.Windows.Forms.Label();
            this.lblOnOpenDocument = new System.Windows.Forms.Label();
            this.lblModeProjects = new System.Windows.Forms.Label();
            this.lblModeQA = new System.Windows.Forms.Label();
            this.lblMonitor = new System.Windows.Forms.Label();
            this.lblMouse = new System.Windows.Forms.Label();
            this.pModusPrim = new System.Windows.Forms.Panel();
            this.pModusSecound = new System.Windows.Forms.Panel();
            this.picQA = new System.Windows.Forms.PictureBox();
            this.pDocumentOpenPrim = new System.Windows.Forms.Panel();
            this.pDocumentOpenSecound = new System.Windows.Forms.Panel();
            this.lblDocumentOpen = new System.Windows.Forms.Label();
            this.picToggleOpen = new System.Windows.Forms.PictureBox();
            this.pDiscriptionWindowPrim = new System.Windows.Forms.Panel();
            this.pDescriptionWindowSecound = new System.Windows.Forms.Panel();
            this.lblDescriptionWindow = new System.Windows.Forms.Label();
            this.picDesc = new System.Windows.Forms.PictureBox();
            this.pImpressum = new System.Windows.Forms.Panel();
            this.picImpressum = new System.Windows.Forms.PictureBox();
            this.lblImpressum = new System.Windows.Forms.Label();
            this.picHelp = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuality)).BeginInit();
            this.pModusPrim.SuspendLayout();
            this.pModusSecound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQA)).BeginInit();
            this.pDocumentOpenPrim.SuspendLayout();
            this.pDocumentOpenSecound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picToggleOpen)).BeginInit();
            this.pDiscriptionWindowPrim.SuspendLayout();
            this.pDescriptionWindowSecound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDesc)).BeginInit();
            this.pImpressum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImpressum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxPath
            // 
            this.tbxPath.BackColor = System.Drawing.SystemColors.Control;
            this.tbxPath.Depth = 0;
            this.tbxPath.Enabled = false;
            this.tbxPath.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPath.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tbxPath.Hint = "";
            this.tbxPath.Location = new System.Drawing.Point(59, 49);
            this.tbxPath.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbxPath.Name = "tbxPath";
            this.tbxPath.PasswordChar = '\0';
            this.tbxPath.SelectedText = "";
            this.tbxPath.SelectionLength = 0;
            this.tbxPath.SelectionStart = 0;
            this.tbxPath.Size = new System.Drawing.Size(634, 23);
            this.tbxPath.TabIndex = 0;
            this.tbxPath.UseSystemPasswordChar = false;
            // 
            // btnPath
            // 
            this.btnPath.BackColor = System.Drawing.Color.DimGray;
            this.btnPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPath.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPath.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPath.Location = new System.Drawing.Point(699, 49);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(29, 20);
            this.btnPath.TabIndex = 1;
            this.btnPath.Text = "...";
            this.btnPath.UseVisualStyleBackColor = false;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            this.btnPath.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.BackColor = System.Drawing.Color.Transparent;
            this.lblPath.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblPath.Location = new System.Drawing.Point(20, 10);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(225, 23);
            this.lblPath.TabIndex = 4;
            this.lblPath.Text = "Gespeichertes Verzeichnis:";
            // 
            // lblQAMode
            // 
            this.lblQAMode.BackColor = System.Drawing.Color.Transparent;
            this.lblQAMode.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQAMode.ForeColor = System.Drawing.Color.White;
            this.lblQAMode.Location = new System.Drawing.Point(0, 0);
            this.lblQAMode.Name = "lblQAMode";
            this.lblQAMode.Size = new System.Drawing.Size(219, 45);
            this.lblQAMode.TabIndex = 8;
            this.lblQAMode.Text = "Modus";
            this.lblQAMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbQuality
            // 
            this.tbQuality.Location = new System.Drawing.Point(59, 378);
            this.tbQuality.Maximum = 2;
            this.tbQuality.Name = "tbQuality";
            this.tbQuality.Size = new System.Drawing.Size(659, 45);
            this.tbQuality.TabIndex = 12;
            this.tbQuality.ValueChanged += new System.EventHandler(this.tbQuality_ValueChanged);
            // 
            // lblLow
            // 
            this.lblLow.AutoSize = true;
            this.lblLow.BackColor = System.Drawing.Color.Transparent;
            this.lblLow.Font = new System.Drawing.Font("Calibri Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLow.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblLow.Location = new System.Drawing.Point(41, 349);
            this.lblLow.Name = "lblLow";
            this.lblLow.Size = new System.Drawing.Size(73, 26);
            this.lblLow.TabIndex = 13;
            this.lblLow.Text = "Niedrig";
            this.lblLow.Click += new System.EventHandler(this.lblQuality_Click);
            this.lblLow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // lblHigh
            // 
            this.lblHigh.AutoSize = true;
            this.lblHigh.BackColor = System.Drawing.Color.Transparent;
            this.lblHigh.Font = new System.Drawing.Font("Calibri Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHigh.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblHigh.Location = new System.Drawing.Point(672, 349);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Size = new System.Drawing.Size(56, 26);
            this.lblHigh.TabIndex = 14;
            this.lblHigh.Text = "Hoch";
            this.lblHigh.Click += new System.EventHandler(this.lblQuality_Click);
            this.lblHigh.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.BackColor = System.Drawing.Color.Transparent;
            this.lblQuality.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuality.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblQuality.Location = new System.Drawing.Point(19, 319);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(80, 23);
            this.lblQuality.TabIndex = 15;
            this.lblQuality.Text = "Qualität:";
            // 
            // lblMiddle
            // 
            this.lblMiddle.AutoSize = true;
            this.lblMiddle.BackColor = System.Drawing.Color.Transparent;
            this.lblMiddle.Font = new System.Drawing.Font("Calibri Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiddle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblMiddle.Location = new System.Drawing.Point(359, 349);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new System.Drawing.Size(63, 26);
            this.lblMiddle.TabIndex = 16;
            this.lblMiddle.Text = "Mittel";
            this.lblMiddle.Click += new System.EventHandler(this.lblQuality_Click);
            this.lblMiddle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthor.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblAuthor.Location = new System.Drawing.Point(19, 75);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(152, 23);
            this.lblAuthor.TabIndex = 17;
            this.lblAuthor.Text = "Name des Autors:";
            // 
            // tbxAuthor
            // 
            this.tbxAuthor.BackColor = System.Drawing.SystemColors.Control;
            this.tbxAuthor.Depth = 0;
            this.tbxAuthor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxAuthor.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tbxAuthor.Hint = "";
            this.tbxAuthor.Location = new System.Drawing.Point(59, 112);
            this.tbxAuthor.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbxAuthor.Name = "tbxAuthor";
            this.tbxAuthor.PasswordChar = '\0';
            this.tbxAuthor.SelectedText = "";
            this.tbxAuthor.SelectionLength = 0;
            this.tbxAuthor.SelectionStart = 0;
            this.tbxAuthor.Size = new System.Drawing.Size(247, 23);
            this.tbxAuthor.TabIndex = 18;
            this.tbxAuthor.UseSystemPasswordChar = false;
            this.tbxAuthor.TextChanged += new System.EventHandler(this.tbxAuthor_TextChanged);
            // 
            // lblOffOpenDocument
            // 
            this.lblOffOpenDocument.AutoSize = true;
            this.lblOffOpenDocument.BackColor = System.Drawing.Color.Transparent;
            this.lblOffOpenDocument.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffOpenDocument.ForeColor = System.Drawing.Color.Gray;
            this.lblOffOpenDocument.Location = new System.Drawing.Point(40, 77);
            this.lblOffOpenDocument.Name = "lblOffOpenDocument";
            this.lblOffOpenDocument.Size = new System.Drawing.Size(39, 23);
            this.lblOffOpenDocument.TabIndex = 19;
            this.lblOffOpenDocument.Text = "Aus";
            // 
            // lblOnOpenDocument
            // 
            this.lblOnOpenDocument.AutoSize = true;
            this.lblOnOpenDocument.BackColor = System.Drawing.Color.Transparent;
            this.lblOnOpenDocument.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnOpenDocument.ForeColor = System.Drawing.Color.Gray;
            this.lblOnOpenDocument.Location = new System.Drawing.Point(156, 77);
            this.lblOnOpenDocument.Name = "lblOnOpenDocument";
            this.lblOnOpenDocument.Size = new System.Drawing.Size(33, 23);
            this.lblOnOpenDocument.TabIndex = 20;
            this.lblOnOpenDocument.Text = "Ein";
            // 
            // lblModeProjects
            // 
            this.lblModeProjects.AutoSize = true;
            this.lblModeProjects.BackColor = System.Drawing.Color.Transparent;
            this.lblModeProjects.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeProjects.ForeColor = System.Drawing.Color.Gray;
            this.lblModeProjects.Location = new System.Drawing.Point(4, 76);
            this.lblModeProjects.Name = "lblModeProjects";
            this.lblModeProjects.Size = new System.Drawing.Size(75, 23);
            this.lblModeProjects.TabIndex = 21;
            this.lblModeProjects.Text = "Projekte";
            // 
            // lblModeQA
            // 
            this.lblModeQA.AutoSize = true;
            this.lblModeQA.BackColor = System.Drawing.Color.Transparent;
            this.lblModeQA.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeQA.ForeColor = System.Drawing.Color.Gray;
            this.lblModeQA.Location = new System.Drawing.Point(156, 76);
            this.lblModeQA.Name = "lblModeQA";
            this.lblModeQA.Size = new System.Drawing.Size(34, 23);
            this.lblModeQA.TabIndex = 22;
            this.lblModeQA.Text = "QA";
            // 
            // lblMonitor
            // 
            this.lblMonitor.AutoSize = true;
            this.lblMonitor.BackColor = System.Drawing.Color.Transparent;
            this.lblMonitor.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonitor.ForeColor = System.Drawing.Color.Gray;
            this.lblMonitor.Location = new System.Drawing.Point(142, 76);
            this.lblMonitor.Name = "lblMonitor";
            this.lblMonitor.Size = new System.Drawing.Size(77, 23);
            this.lblMonitor.TabIndex = 26;
            this.lblMonitor.Text = "Zentriert";
            // 
            // lblMouse
            // 
            this.lblMouse.AutoSize = true;
            this.lblMouse.BackColor = System.Drawing.Color.Transparent;
            this.lblMouse.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMouse.ForeColor = System.Drawing.Color.Gray;
            this.lblMouse.Location = new System.Drawing.Point(-3, 76);
            this.lblMouse.Name = "lblMouse";
            this.lblMouse.Size = new System.Drawing.Size(80, 23);
            this.lblMouse.TabIndex = 25;
            this.lblMouse.Text = "Bei Maus";
            // 
            // pModusPrim
            // 
            this.pModusPrim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pModusPrim.Controls.Add(this.pModusSecound);
            this.pModusPrim.Controls.Add(this.picQA);
            this.pModusPrim.Controls.Add(this.lblModeQA);
            this.pModusPrim.Controls.Add(this.lblModeProjects);
            this.pModusPrim.Location = new System.Drawing.Point(284, 163);
            this.pModusPrim.Name = "pModusPrim";
            this.pModusPrim.Size = new System.Drawing.Size(219, 119);
            this.pModusPrim.TabIndex = 31;
            // 
            // pModusSecound
            // 
            this.pModusSecound.BackColor = System.Drawing.Color.DarkOrange;
            this.pModusSecound.Controls.Add(this.lblQAMode);
            this.pModusSecound.Dock = System.Windows.Forms.DockStyle.Top;
            this.pModusSecound.Location = new System.Drawing.Point(0, 0);
            this.pModusSecound.Name = "pModusSecound";
            this.pModusSecound.Size = new System.Drawing.Size(219, 45);
            this.pModusSecound.TabIndex = 0;
            // 
            // picQA
            // 
            this.picQA.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
            this.picQA.Location = new System.Drawing.Point(85, 64);
            this.picQA.Name = "picQA";
            this.picQA.Size = new System.Drawing.Size(65, 48);
            this.picQA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQA.TabIndex = 9;
            this.picQA.TabStop = false;
            this.picQA.Click += new System.EventHandler(this.picQA_Click);
            // 
            // pDocumentOpenPrim
            // 
            this.pDocumentOpenPrim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pDocumentOpenPrim.Controls.Add(this.pDocumentOpenSecound);
            this.pDocumentOpenPrim.Controls.Add(this.picToggleOpen);
            this.pDocumentOpenPrim.Controls.Add(this.lblOffOpenDocument);
            this.pDocumentOpenPrim.Controls.Add(this.lblOnOpenDocument);
            this.pDocumentOpenPrim.Location = new System.Drawing.Point(509, 163);
            this.pDocumentOpenPrim.Name = "pDocumentOpenPrim";
            this.pDocumentOpenPrim.Size = new System.Drawing.Size(219, 119);
            this.pDocumentOpenPrim.TabIndex = 32;
            // 
            // pDocumentOpenSecound
            // 
            this.pDocumentOpenSecound.BackColor = System.Drawing.Color.DarkOrange;
            this.pDocumentOpenSecound.Controls.Add(this.lblDocumentOpen);
            this.pDocumentOpenSecound.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDocumentOpenSecound.Location = new System.Drawing.Point(0, 0);
            this.pDocumentOpenSecound.Name = "pDocumentOpenSecound";
            this.pDocumentOpenSecound.Size = new System.Drawing.Size(219, 45);
            this.pDocumentOpenSecound.TabIndex = 0;
            // 
            // lblDocumentOpen
            // 
            this.lblDocumentOpen.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumentOpen.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentOpen.ForeColor = System.Drawing.Color.White;
            this.lblDocumentOpen.Location = new System.Drawing.Point(0, 0);
            this.lblDocumentOpen.Name = "lblDocumentOpen";
            this.lblDocumentOpen.Size = new System.Drawing.Size(219, 45);
            this.lblDocumentOpen.TabIndex = 8;
            this.lblDocumentOpen.Text = "Fertige Dokumente \r\nöffnen";
            this.lblDocumentOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picToggleOpen
            // 
            this.picToggleOpen.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
            this.picToggleOpen.Location = new System.Drawing.Point(85, 63);
            this.picToggleOpen.Name = "picToggleOpen";
            this.picToggleOpen.Size = new System.Drawing.Size(65, 48);
            this.picToggleOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picToggleOpen.TabIndex = 6;
            this.picToggleOpen.TabStop = false;
            this.picToggleOpen.Click += new System.EventHandler(this.picToggleOpen_Click);
            // 
            // pDiscriptionWindowPrim
            // 
            this.pDiscriptionWindowPrim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pDiscriptionWindowPrim.Controls.Add(this.pDescriptionWindowSecound);
            this.pDiscriptionWindowPrim.Controls.Add(this.lblMonitor);
            this.pDiscriptionWindowPrim.Controls.Add(this.picDesc);
            this.pDiscriptionWindowPrim.Controls.Add(this.lblMouse);
            this.pDiscriptionWindowPrim.Location = new System.Drawing.Point(59, 163);
            this.pDiscriptionWindowPrim.Name = "pDiscriptionWindowPrim";
            this.pDiscriptionWindowPrim.Size = new System.Drawing.Size(219, 119);
            this.pDiscriptionWindowPrim.TabIndex = 33;
            // 
            // pDescriptionWindowSecound
            // 
            this.pDescriptionWindowSecound.BackColor = System.Drawing.Color.DarkOrange;
            this.pDescriptionWindowSecound.Controls.Add(this.lblDescriptionWindow);
            this.pDescriptionWindowSecound.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDescriptionWindowSecound.Location = new System.Drawing.Point(0, 0);
            this.pDescriptionWindowSecound.Name = "pDescriptionWindowSecound";
            this.pDescriptionWindowSecound.Size = new System.Drawing.Size(219, 45);
            this.pDescriptionWindowSecound.TabIndex = 0;
            // 
            // lblDescriptionWindow
            // 
            this.lblDescriptionWindow.BackColor = System.Drawing.Color.Transparent;
            this.lblDescriptionWindow.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescriptionWindow.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionWindow.Location = new System.Drawing.Point(0, 0);
            this.lblDescriptionWindow.Name = "lblDescriptionWindow";
            this.lblDescriptionWindow.Size = new System.Drawing.Size(219, 45);
            this.lblDescriptionWindow.TabIndex = 8;
            this.lblDescriptionWindow.Text = "Beschreibungsfenster\r\nzentrieren";
            this.lblDescriptionWindow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDesc
            // 
            this.picDesc.Image = global::DokumentationsTool.Properties.Resources.Toggle_Off_50;
            this.picDesc.Location = new System.Drawing.Point(71, 63);
            this.picDesc.Name = "picDesc";
            this.picDesc.Size = new System.Drawing.Size(65, 48);
            this.picDesc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDesc.TabIndex = 24;
            this.picDesc.TabStop = false;
            this.picDesc.Click += new System.EventHandler(this.picDesc_Click);
            // 
            // pImpressum
            // 
            this.pImpressum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pImpressum.Controls.Add(this.picImpressum);
            this.pImpressum.Controls.Add(this.lblImpressum);
            this.pImpressum.Location = new System.Drawing.Point(594, 490);
            this.pImpressum.Name = "pImpressum";
            this.pImpressum.Size = new System.Drawing.Size(186, 48);
            this.pImpressum.TabIndex = 34;
            this.pImpressum.Click += new System.EventHandler(this.pImpressum_Click);
            // 
            // picImpressum
            // 
            this.picImpressum.Image = global::DokumentationsTool.Properties.Resources.certificate_with_medal;
            this.picImpressum.Location = new System.Drawing.Point(12, 4);
            this.picImpressum.Name = "picImpressum";
            this.picImpressum.Size = new System.Drawing.Size(42, 41);
            this.picImpressum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImpressum.TabIndex = 1;
            this.picImpressum.TabStop = false;
            this.picImpressum.Click += new System.EventHandler(this.pImpressum_Click);
            // 
            // lblImpressum
            // 
            this.lblImpressum.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpressum.ForeColor = System.Drawing.Color.DimGray;
            this.lblImpressum.Location = new System.Drawing.Point(73, 4);
            this.lblImpressum.Name = "lblImpressum";
            this.lblImpressum.Size = new System.Drawing.Size(108, 40);
            this.lblImpressum.TabIndex = 0;
            this.lblImpressum.Text = "Verdienste";
            this.lblImpressum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImpressum.Click += new System.EventHandler(this.pImpressum_Click);
            // 
            // picHelp
            // 
            this.picHelp.BackColor = System.Drawing.Color.DarkOrange;
            this.picHelp.Image = global::DokumentationsTool.Properties.Resources.information_white;
            this.picHelp.Location = new System.Drawing.Point(738, 5);
            this.picHelp.Name = "picHelp";
            this.picHelp.Padding = new System.Windows.Forms.Padding(5);
            this.picHelp.Size = new System.Drawing.Size(40, 40);
            this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHelp.TabIndex = 35;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            this.picHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.pImpressum);
            this.Controls.Add(this.pDiscriptionWindowPrim);
            this.Controls.Add(this.pDocumentOpenPrim);
            this.Controls.Add(this.pModusPrim);
            this.Controls.Add(this.tbxAuthor);
            this.Controls.Add(this.lblAuthor);
            this.Controls.Add(this.lblMiddle);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.lblHigh);
            this.Controls.Add(this.lblLow);
            this.Controls.Add(this.tbQuality);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.tbxPath);
            this.Name = "Settings";
            this.Size = new System.Drawing.Size(788, 545);
            ((System.ComponentModel.ISupportInitialize)(this.tbQuality)).EndInit();
            this.pModusPrim.ResumeLayout(false);
            this.pModusPrim.PerformLayout();
            this.pModusSecound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picQA)).EndInit();
            this.pDocumentOpenPrim.ResumeLayout(false);
            this.pDocumentOpenPrim.PerformLayout();
            this.pDocumentOpenSecound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picToggleOpen)).EndInit();
            this.pDiscriptionWindowPrim.ResumeLayout(false);
            this.pDiscriptionWindowPrim.PerformLayout();
            this.pDescriptionWindowSecound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDesc)).EndInit();
            this.pImpressum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImpressum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblQAMode;
        private System.Windows.Forms.PictureBox picToggleOpen;
        private System.Windows.Forms.PictureBox picQA;
        private System.Windows.Forms.Label lblDocumentOpen;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.Label lblPath;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbxPath;
        private System.Windows.Forms.TrackBar tbQuality;
        private System.Windows.Forms.Label lblLow;
        private System.Windows.Forms.Label lblHigh;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.Label lblMiddle;
        private System.Windows.Forms.Label lblAuthor;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbxAuthor;
        private System.Windows.Forms.Label lblOffOpenDocument;
        private System.Windows.Forms.Label lblOnOpenDocument;
        private System.Windows.Forms.Label lblModeProjects;
        private System.Windows.Forms.Label lblModeQA;
        private System.Windows.Forms.PictureBox picDesc;
        private System.Windows.Forms.Label lblMonitor;
        private System.Windows.Forms.Label lblMouse;
        private System.Windows.Forms.Panel pModusPrim;
        private System.Windows.Forms.Panel pModusSecound;
        private System.Windows.Forms.Panel pDocumentOpenPrim;
        private System.Windows.Forms.Panel pDocumentOpenSecound;
        private System.Windows.Forms.Panel pDiscriptionWindowPrim;
        private System.Windows.Forms.Panel pDescriptionWindowSecound;
        private System.Windows.Forms.Label lblDescriptionWindow;
        private System.Windows.Forms.Panel pImpressum;
        private System.Windows.Forms.Label lblImpressum;
        private System.Windows.Forms.PictureBox picImpressum;
        private System.Windows.Forms.PictureBox picHelp;
    }
}
