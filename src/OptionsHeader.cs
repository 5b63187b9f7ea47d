/*
 * A heading control: a top strip holding a 10-pixel spacer, a 32×32 picture and a title label that
 * fills the rest, with a description label below. Image, Text and Description forward to those
 * inner controls, so they can be set on the header as a whole.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Visual_Text_Converter {
    public class OptionsHeader : UserControl {
        private IContainer components;
        private Panel panInfoTop;
        private Label lblInfoTextTop;
        private PictureBox pictInfoTop;
        private Panel panLeftSpace;
        private Label lblInfoTopDesc;

        [Category("Appearance"), Bindable(true), Localizable(true), RefreshProperties(RefreshProperties.All)]
        public Image Image {
            get {
                return this.pictInfoTop.Image;
            }
            set {
                this.pictInfoTop.Image = value;
            }
        }

        /// <summary>
        /// These attributes make the designer show and store Text, which a UserControl otherwise
        /// hides.
        /// </summary>
        [Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text {
            get {
                return this.lblInfoTextTop.Text;
            }
            set {
                this.lblInfoTextTop.Text = value;
            }
        }

        [Category("Appearance"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Description {
            get {
                return this.lblInfoTopDesc.Text;
            }
            set {
                this.lblInfoTopDesc.Text = value;
            }
        }

        public OptionsHeader() {
            this.InitializeComponent();
            this.lblInfoTextTop.Text = "Text";
            this.lblInfoTopDesc.Text = "Description";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of adding, so the spacer docks left first,
        /// the picture docks next to it, and the label fills what is left. This matches the x
        /// positions 0, 10 and 42.
        /// </summary>
        private void InitializeComponent() {
            this.panInfoTop = new Panel();
            this.lblInfoTextTop = new Label();
            this.pictInfoTop = new PictureBox();
            this.panLeftSpace = new Panel();
            this.lblInfoTopDesc = new Label();
            this.panInfoTop.SuspendLayout();
            ((ISupportInitialize)this.pictInfoTop).BeginInit();
            this.SuspendLayout();
            this.panInfoTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panInfoTop.Controls.Add(this.lblInfoTextTop);
            this.panInfoTop.Controls.Add(this.pictInfoTop);
            this.panInfoTop.Controls.Add(this.panLeftSpace);
            this.panInfoTop.Location = new Point(0, 0);
            this.panInfoTop.Name = "panInfoTop";
            this.panInfoTop.Size = new Size(290, 32);
            this.panInfoTop.TabIndex = 2;
            this.lblInfoTextTop.Dock = DockStyle.Fill;
            this.lblInfoTextTop.Location = new Point(42, 0);
            this.lblInfoTextTop.Name = "lblInfoTextTop";
            this.lblInfoTextTop.Size = new Size(248, 32);
            this.lblInfoTextTop.TabIndex = 1;
            this.lblInfoTextTop.Text = "Text";
            this.lblInfoTextTop.TextAlign = ContentAlignment.MiddleLeft;
            this.pictInfoTop.Dock = DockStyle.Left;
            this.pictInfoTop.ErrorImage = null;
            this.pictInfoTop.InitialImage = null;
            this.pictInfoTop.Location = new Point(10, 0);
            this.pictInfoTop.Name = "pictInfoTop";
            this.pictInfoTop.Size = new Size(32, 32);
            this.pictInfoTop.TabIndex = 1;
            this.pictInfoTop.TabStop = false;
            this.panLeftSpace.Dock = DockStyle.Left;
            this.panLeftSpace.Location = new Point(0, 0);
            this.panLeftSpace.Name = "panLeftSpace";
            this.panLeftSpace.Size = new Size(10, 32);
            this.panLeftSpace.TabIndex = 0;
            this.lblInfoTopDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInfoTopDesc.BackColor = SystemColors.Control;
            this.lblInfoTopDesc.Location = new Point(0, 41);
            this.lblInfoTopDesc.Margin = new Padding(3, 9, 3, 9);
            this.lblInfoTopDesc.Name = "lblInfoTopDesc";
            this.lblInfoTopDesc.Size = new Size(290, 20);
            this.lblInfoTopDesc.TabIndex = 3;
            this.lblInfoTopDesc.Text = "Description";
            this.lblInfoTopDesc.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panInfoTop);
            this.Controls.Add(this.lblInfoTopDesc);
            this.Name = "OptionsHeader";
            this.Size = new Size(290, 67);
            this.panInfoTop.ResumeLayout(false);
            ((ISupportInitialize)this.pictInfoTop).EndInit();
            this.ResumeLayout(false);
        }

    }
}
