using System;
using System.Windows.Forms;

namespace Visual_Text_Converter {
    public class OptionsBase : UserControl, IComparable {

        public int CompareTo(object obj) {
            // Null counts as an empty name. The other page's name comes first, so sorting orders
            // pages by Name in descending order.
            return string.Compare(obj == null ? "" : ((Control)obj).Name, this.Name);
        }

        // Mono skaliert die Seite schon im eigenen Konstruktor; die Höhe, die der Dialog ihr danach gibt, ist unskaliert:
        // beim Skalieren des Dialogs auch sie skalieren, nicht nur die Lage.
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified) {
            base.ScaleControl(factor, specified | BoundsSpecified.Height);
        }

        // Die Werkzeugleisten der Platzhalter sind für die Menüschrift von Windows bemessen: wie in Menu die Schrift der Seite.
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            FN.SetToolStripFont(this, Font);
        }
    }
}
