/*
 * Shows any WinForms control in a popup drop-down: the constructor hosts the given control as the
 * popup's item, with 2-pixel padding and system-style drawing, and once the popup opens, keyboard
 * focus moves to that control.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public class ToolStripDropDownContainer : ToolStripDropDown
    {
        Control _control;

        public ToolStripDropDownContainer(Control control)
        {
            _control = control;
            Items.Add(new ToolStripControlHost(_control));

            this.Padding = new Padding(2, 2, 2, 2);
            this.Renderer = new ToolStripSystemRenderer();
        }

        protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
        {
            base.OnOpening(e);
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            // Focus is set after opening, not during OnOpening, because a control cannot take
            // focus until it is visible.
            _control.Focus();
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
        }
    }
}
