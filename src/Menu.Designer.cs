namespace Visual_Text_Converter {
    partial class Menu {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.mnsMenu = new System.Windows.Forms.MenuStrip();
            this.menFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menFileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menFileLastFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.menFileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnhHome = new Visual_Text_Converter.MenuHome();
            this.mnsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMenu
            // 
            this.mnsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menFile,
            this.menHelpMenu});
            this.mnsMenu.Location = new System.Drawing.Point(0, 0);
            this.mnsMenu.Name = "mnsMenu";
            this.mnsMenu.Size = new System.Drawing.Size(871, 24);
            this.mnsMenu.TabIndex = 0;
            // 
            // menFile
            // 
            this.menFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menFileNew,
            this.menFileOpen,
            this.menFileSeparator1,
            this.menFileSave,
            this.menFileSaveAs,
            this.menFileSeparator2,
            this.menFileLastFiles,
            this.menFileSeparator3,
            this.menFileClose});
            this.menFile.Name = "menFile";
            this.menFile.Size = new System.Drawing.Size(46, 20);
            this.menFile.Text = "&Datei";
            // 
            // menFileNew
            // 
            this.menFileNew.Name = "menFileNew";
            this.menFileNew.Size = new System.Drawing.Size(200, 22);
            this.menFileNew.Text = "&Neu";
            this.menFileNew.Click += new System.EventHandler(this.menFileNew_Click);
            // 
            // menFileOpen
            // 
            this.menFileOpen.Name = "menFileOpen";
            this.menFileOpen.Size = new System.Drawing.Size(200, 22);
            this.menFileOpen.Text = "Ö&ffnen...";
            this.menFileOpen.Click += new System.EventHandler(this.menFileOpen_Click);
            // 
            // menFileSeparator1
            // 
            this.menFileSeparator1.Name = "menFileSeparator1";
            this.menFileSeparator1.Size = new System.Drawing.Size(197, 6);
            // 
            // menFileSave
            // 
            this.menFileSave.Enabled = false;
            this.menFileSave.Name = "menFileSave";
            this.menFileSave.Size = new System.Drawing.Size(200, 22);
            this.menFileSave.Text = "&Speichern";
            this.menFileSave.Click += new System.EventHandler(this.menFileSave_Click);
            // 
            // menFileSaveAs
            // 
            this.menFileSaveAs.Name = "menFileSaveAs";
            this.menFileSaveAs.Size = new System.Drawing.Size(200, 22);
            this.menFileSaveAs.Text = "Speichern &unter...";
            this.menFileSaveAs.Click += new System.EventHandler(this.menFileSaveAs_Click);
            // 
            // menFileSeparator2
            // 
            this.menFileSeparator2.Name = "menFileSeparator2";
            this.menFileSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // menFileLastFiles
            // 
            this.menFileLastFiles.Enabled = false;
            this.menFileLastFiles.Name = "menFileLastFiles";
            this.menFileLastFiles.Size = new System.Drawing.Size(200, 22);
            this.menFileLastFiles.Text = "&Zuletzt geöffnet";
            // 
            // menFileSeparator3
            // 
            this.menFileSeparator3.Name = "menFileSeparator3";
            this.menFileSeparator3.Size = new System.Drawing.Size(197, 6);
            // 
            // menFileClose
            // 
            this.menFileClose.Name = "menFileClose";
            this.menFileClose.Size = new System.Drawing.Size(200, 22);
            this.menFileClose.Text = "Schl&ießen";
            this.menFileClose.Click += new System.EventHandler(this.menFileClose_Click);
            // 
            // menHelpMenu
            // 
            this.menHelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelp});
            this.menHelpMenu.Name = "menHelpMenu";
            this.menHelpMenu.Size = new System.Drawing.Size(44, 20);
            this.menHelpMenu.Text = "&Hilfe";
            // 
            // menHelp
            // 
            this.menHelp.Name = "menHelp";
            this.menHelp.Size = new System.Drawing.Size(160, 22);
            this.menHelp.Text = "&Hilfethemen";
            this.menHelp.Click += new System.EventHandler(this.menHelp_Click);
            // 
            // mnhHome
            // 
            this.mnhHome.BackColor = System.Drawing.Color.Transparent;
            this.mnhHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnhHome.Location = new System.Drawing.Point(0, 24);
            this.mnhHome.Name = "mnhHome";
            this.mnhHome.Size = new System.Drawing.Size(871, 93);
            this.mnhHome.TabIndex = 1;
            this.mnhHome.MenuItemClick += new Visual_Text_Converter.MenuItemClickEventHandler(this.mnhHome_MenuItemClick);
            // 
            // Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mnhHome);
            this.Controls.Add(this.mnsMenu);
            this.Name = "Menu";
            this.Size = new System.Drawing.Size(871, 117);
            this.mnsMenu.ResumeLayout(false);
            this.mnsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMenu;
        private System.Windows.Forms.ToolStripMenuItem menFile;
        private System.Windows.Forms.ToolStripMenuItem menFileNew;
        private System.Windows.Forms.ToolStripMenuItem menFileOpen;
        private System.Windows.Forms.ToolStripSeparator menFileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menFileSave;
        private System.Windows.Forms.ToolStripMenuItem menFileSaveAs;
        private System.Windows.Forms.ToolStripSeparator menFileSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menFileLastFiles;
        private System.Windows.Forms.ToolStripSeparator menFileSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menFileClose;
        private System.Windows.Forms.ToolStripMenuItem menHelpMenu;
        private System.Windows.Forms.ToolStripMenuItem menHelp;
        private MenuHome mnhHome;
    }
}
