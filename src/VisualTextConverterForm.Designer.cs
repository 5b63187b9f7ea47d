namespace Visual_Text_Converter
{
    partial class VisualTextConverterForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Statuszeile.
        /// </summary>
        private System.Windows.Forms.StatusStrip stsMainStatus;
        
        /// <summary>
        /// Spaltenkopf Name Für die Listenansicht.
        /// </summary>
        private System.Windows.Forms.ColumnHeader clhName;
        
        /// <summary>
        /// Spaltenkopf von-Feld Für die Listenansicht.
        /// </summary>
        private System.Windows.Forms.ColumnHeader clhFrom;
        
        /// <summary>
        /// Spaltenkopf nach-Feld Für die Listenansicht.
        /// </summary>
        private System.Windows.Forms.ColumnHeader clhTo;
        
        /// <summary>
        /// Spaltenkopf Typ-Feld Für die Listenansicht.
        /// </summary>
        private System.Windows.Forms.ColumnHeader clhType;
        
        /// <summary>
        /// Die Listenansicht mit den drei Projektfeldern und dem Typ.
        /// </summary>
        internal System.Windows.Forms.ListView lsvProjects;

        /// <summary>
        /// Dialog zum öffnen von Projekten.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdProjects;

        /// <summary>
        /// Dialog zum speichern von Projekten.
        /// </summary>
        internal System.Windows.Forms.SaveFileDialog sfdProjects;
        
        /// <summary>
        /// Mit diesem Dialog wird eine DOS-Batch erstellt.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfdCreateBatch;

        /// <summary>
        /// Das Hauptmenü
        /// </summary>
        internal Visual_Text_Converter.Menu menMenu;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VisualTextConverterForm ) );
            this.stsMainStatus = new System.Windows.Forms.StatusStrip();
            this.lsvProjects = new System.Windows.Forms.ListView();
            this.clhName = new System.Windows.Forms.ColumnHeader();
            this.clhFrom = new System.Windows.Forms.ColumnHeader();
            this.clhTo = new System.Windows.Forms.ColumnHeader();
            this.clhType = new System.Windows.Forms.ColumnHeader();
            this.ofdProjects = new System.Windows.Forms.OpenFileDialog();
            this.sfdProjects = new System.Windows.Forms.SaveFileDialog();
            this.sfdCreateBatch = new System.Windows.Forms.SaveFileDialog();
            this.menMenu = new Visual_Text_Converter.Menu();
            this.SuspendLayout();
            // 
            // stsMainStatus
            // 
            this.stsMainStatus.Location = new System.Drawing.Point( 0, 482 );
            this.stsMainStatus.Name = "stsMainStatus";
            this.stsMainStatus.Size = new System.Drawing.Size( 871, 22 );
            this.stsMainStatus.TabIndex = 2;
            // 
            // lsvProjects
            // 
            this.lsvProjects.CheckBoxes = true;
            this.lsvProjects.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.clhName,
            this.clhFrom,
            this.clhTo,
            this.clhType} );
            this.lsvProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvProjects.FullRowSelect = true;
            this.lsvProjects.GridLines = true;
            this.lsvProjects.Location = new System.Drawing.Point( 0, 117 );
            this.lsvProjects.MultiSelect = false;
            this.lsvProjects.Name = "lsvProjects";
            this.lsvProjects.ShowItemToolTips = true;
            this.lsvProjects.Size = new System.Drawing.Size( 871, 365 );
            this.lsvProjects.TabIndex = 5;
            this.lsvProjects.UseCompatibleStateImageBehavior = false;
            this.lsvProjects.View = System.Windows.Forms.View.Details;
            this.lsvProjects.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler( this.lsvProjects_ItemChecked );
            this.lsvProjects.SelectedIndexChanged += new System.EventHandler( this.lsvProjects_SelectedIndexChanged );
            this.lsvProjects.DoubleClick += new System.EventHandler( this.lsvProjects_DoubleClick );
            this.lsvProjects.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler( this.lsvProjects_ItemCheck );
            // 
            // clhName
            // 
            this.clhName.Text = "Name";
            this.clhName.Width = 162;
            // 
            // clhFrom
            // 
            this.clhFrom.Text = "Von";
            this.clhFrom.Width = 272;
            // 
            // clhTo
            // 
            this.clhTo.Text = "Nach";
            this.clhTo.Width = 276;
            // 
            // clhType
            // 
            this.clhType.Text = "Typ";
            this.clhType.Width = 157;
            // 
            // ofdProjects
            // 
            this.ofdProjects.DefaultExt = "vtc";
            this.ofdProjects.Filter = "Visual Text Converter Project Dateien (*.vtc)|*.vtc|Alle Dateien (*.*)|*.*";
            // 
            // sfdProjects
            // 
            this.sfdProjects.DefaultExt = "vtc";
            this.sfdProjects.Filter = "Visual Text Converter Project Dateien (*.vtc)|*.vtc|Alle Dateien (*.*)|*.*";
            // 
            // sfdCreateBatch
            // 
            this.sfdCreateBatch.DefaultExt = "bat";
            this.sfdCreateBatch.Filter = "Stapelverarbeitungs Dateien (*.bat)|*.bat|Alle Dateien (*.*)|*.*";
            // 
            // menMenu
            // 
            this.menMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.menMenu.Location = new System.Drawing.Point( 0, 0 );
            this.menMenu.Name = "menMenu";
            this.menMenu.Size = new System.Drawing.Size( 871, 117 );
            this.menMenu.TabIndex = 6;
            this.menMenu.MenuItemClick += new MenuItemClickEventHandler( this.menMenu_MenuItemClick );
            // 
            // VisualTextConverterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 871, 504 );
            this.Controls.Add( this.lsvProjects );
            this.Controls.Add( this.stsMainStatus );
            this.Controls.Add( this.menMenu );
            this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
            this.Name = "VisualTextConverterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Visual Text Converter";
            this.Load += new System.EventHandler( this.frmVisualTextConverter_Load );
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmVisualTextConverter_FormClosing );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
