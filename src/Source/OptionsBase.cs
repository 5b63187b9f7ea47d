using System;
using System.Windows.Forms;

namespace Visual_Text_Converter {
    public class OptionsBase : UserControl, IComparable {

        public int CompareTo(object obj) {
            return string.Compare(obj == null ? "" : ((Control)obj).Name, this.Name);
        }
    }
}
