/*
 * Writes the converted table as an HTML page with an optional title, heading, description, rule
 * lines and a footer of date, author and e-mail. Save gets the page options from a dialog when the
 * program runs with its GUI, or from UserSettings otherwise, and passes them to DoSave in a
 * ConvertParameter. DoSave writes the page line by line through the inherited WriteLine. It puts
 * the first HeaderLines rows of the inherited Rows into a thead and the remaining rows into a
 * tbody, then closes the output. Title and cell text go through ChangeText, which replaces
 * characters with the HTML entities listed in _mask.
 */
namespace Visual_Text_Converter
{
    using System;

    public class HTML : BaseConverterEx
    {
        /// <summary>
        /// Pairs of a literal character and the named HTML entity that replaces it, applied in
        /// array order by ChangeText. The ampersand entry is first so that the &amp; inside
        /// entities added by later entries is not escaped again; placed later, it would turn
        /// &amp;lt; into &amp;amp;lt;.
        /// </summary>
        private NotationTags[] _mask = new NotationTags[] { 
            new NotationTags("&", "&amp;"), new NotationTags("ä", "&auml;"), new NotationTags("Ä", "&Auml;"), new NotationTags("ö", "&ouml;"), new NotationTags("Ö", "&Ouml;"), new NotationTags("ü", "&uuml;"), new NotationTags("Ü", "&Uuml;"), new NotationTags("ß", "&szlig;"), new NotationTags("<", "&lt;"), new NotationTags(">", "&gt;"), new NotationTags("\"", "&quot;"), new NotationTags("'", "&apos;"), new NotationTags("¡", "&iexcl;"), new NotationTags("¢", "&cent;"), new NotationTags("£", "&pound;"), new NotationTags("¤", "&curren;"), 
            new NotationTags("¥", "&yen;"), new NotationTags("¦", "&brvbar;"), new NotationTags("§", "&sect;"), new NotationTags("¨", "&uml;"), new NotationTags("©", "&copy;"), new NotationTags("ª", "&ordf;"), new NotationTags("«", "&laquo;"), new NotationTags("¬", "&not;"), new NotationTags("\x00ad", "&shy;"), new NotationTags("®", "&reg;"), new NotationTags("¯", "&macr;"), new NotationTags("°", "&deg;"), new NotationTags("±", "&plusmn;"), new NotationTags("²", "&sup2;"), new NotationTags("³", "&sup3;"), new NotationTags("´", "&acute;"), 
            new NotationTags("µ", "&micro;"), new NotationTags("¶", "&para;"), new NotationTags("·", "&middot;"), new NotationTags("¸", "&cedil;"), new NotationTags("¹", "&sup1;"), new NotationTags("º", "&ordm;"), new NotationTags("»", "&raquo;"), new NotationTags("¼", "&frac14;"), new NotationTags("½", "&frac12;"), new NotationTags("¾", "&frac34;"), new NotationTags("¿", "&iquest;"), new NotationTags("À", "&Agrave;"), new NotationTags("Á", "&Aacute;"), new NotationTags("Â", "&Acirc;"), new NotationTags("Ã", "&Atilde;"), new NotationTags("Ä", "&Auml;"), 
            new NotationTags("Å", "&Aring;"), new NotationTags("Æ", "&AElig;"), new NotationTags("Ç", "&Ccedil;"), new NotationTags("È", "&Egrave;"), new NotationTags("É", "&Eacute;"), new NotationTags("Ê", "&Ecirc;"), new NotationTags("Ë", "&Euml;"), new NotationTags("Ì", "&Igrave;"), new NotationTags("Í", "&Iacute;"), new NotationTags("Î", "&Icirc;"), new NotationTags("Ï", "&Iuml;"), new NotationTags("Ð", "&ETH;"), new NotationTags("Ñ", "&Ntilde;"), new NotationTags("Ò", "&Ograve;"), new NotationTags("Ó", "&Oacute;"), 
            new NotationTags("Ô", "&Ocirc;"), new NotationTags("Õ", "&Otilde;"), new NotationTags("Ö", "&Ouml;"), new NotationTags("×", "&times;"), new NotationTags("Ø", "&Oslash;"), new NotationTags("Ù", "&Ugrave;"), new NotationTags("Ú", "&Uacute;"), new NotationTags("Û", "&Ucirc;"), new NotationTags("Ü", "&Uuml;"), new NotationTags("Ý", "&Yacute;"), new NotationTags("Þ", "&THORN;"), new NotationTags("ß", "&szlig;"), new NotationTags("à", "&agrave;"), new NotationTags("á", "&aacute;"), new NotationTags("â", "&acirc;"), 
            new NotationTags("ã", "&atilde;"), new NotationTags("ä", "&auml;"), new NotationTags("å", "&aring;"), new NotationTags("æ", "&aelig;"), new NotationTags("ç", "&ccedil;"), new NotationTags("è", "&egrave;"), new NotationTags("é", "&eacute;"), new NotationTags("ê", "&ecirc;"), new NotationTags("ë", "&euml;"), new NotationTags("ì", "&igrave;"), new NotationTags("í", "&iacute;"), new NotationTags("î", "&icirc;"), new NotationTags("ï", "&iuml;"), new NotationTags("ð", "&eth;"), new NotationTags("ñ", "&ntilde;"), 
            new NotationTags("ò", "&ograve;"), new NotationTags("ó", "&oacute;"), new NotationTags("ô", "&ocirc;"), new NotationTags("õ", "&otilde;"), new NotationTags("ö", "&ouml;"), new NotationTags("÷", "&divide;"), new NotationTags("ø", "&oslash;"), new NotationTags("ù", "&ugrave;"), new NotationTags("ú", "&uacute;"), new NotationTags("û", "&ucirc;"), new NotationTags("ü", "&uuml;"), new NotationTags("ý", "&yacute;"), new NotationTags("þ", "&thorn;"), new NotationTags("ÿ", "&yuml;"), new NotationTags("Α", "&Alpha;"), new NotationTags("α", "&alpha;"), 
            new NotationTags("Β", "&Beta;"), new NotationTags("β", "&beta;"), new NotationTags("Γ", "&Gamma;"), new NotationTags("γ", "&gamma;"), new NotationTags("Δ", "&Delta;"), new NotationTags("δ", "&delta;"), new NotationTags("Ε", "&Epsilon;"), new NotationTags("ε", "&epsilon;"), new NotationTags("Ζ", "&Zeta;"), new NotationTags("ζ", "&zeta;"), new NotationTags("Η", "&Eta;"), new NotationTags("η", "&eta;"), new NotationTags("Θ", "&Theta;"), new NotationTags("θ", "&theta;"), new NotationTags("Ι", "&Iota;"), new NotationTags("ι", "&iota;"), 
            new NotationTags("Κ", "&Kappa;"), new NotationTags("κ", "&kappa;"), new NotationTags("Λ", "&Lambda;"), new NotationTags("λ", "&lambda;"), new NotationTags("Μ", "&Mu;"), new NotationTags("μ", "&mu;"), new NotationTags("Ν", "&Nu;"), new NotationTags("ν", "&nu;"), new NotationTags("Ξ", "&Xi;"), new NotationTags("ξ", "&xi;"), new NotationTags("Ο", "&Omicron;"), new NotationTags("ο", "&omicron;"), new NotationTags("Π", "&Pi;"), new NotationTags("π", "&pi;"), new NotationTags("Ρ", "&Rho;"), new NotationTags("ρ", "&rho;"), 
            new NotationTags("Σ", "&Sigma;"), new NotationTags("ς", "&sigmaf;"), new NotationTags("σ", "&sigma;"), new NotationTags("Τ", "&Tau;"), new NotationTags("τ", "&tau;"), new NotationTags("Υ", "&Upsilon;"), new NotationTags("υ", "&upsilon;"), new NotationTags("Φ", "&Phi;"), new NotationTags("φ", "&phi;"), new NotationTags("Χ", "&Chi;"), new NotationTags("χ", "&chi;"), new NotationTags("Ψ", "&Psi;"), new NotationTags("ψ", "&psi;"), new NotationTags("Ω", "&Omega;"), new NotationTags("ω", "&omega;"), new NotationTags("ϑ", "&thetasym;"), 
            new NotationTags("ϒ", "&upsih;"), new NotationTags("ϖ", "&piv;"), new NotationTags("∀", "&forall;"), new NotationTags("∂", "&part;"), new NotationTags("∃", "&exist;"), new NotationTags("∅", "&empty;"), new NotationTags("∇", "&nabla;"), new NotationTags("∈", "&isin;"), new NotationTags("∉", "&notin;"), new NotationTags("∋", "&ni;"), new NotationTags("∏", "&prod;"), new NotationTags("∑", "&sum;"), new NotationTags("−", "&minus;"), new NotationTags("∗", "&lowast;"), new NotationTags("√", "&radic;"), new NotationTags("∝", "&prop;"), 
            new NotationTags("∞", "&infin;"), new NotationTags("∠", "&ang;"), new NotationTags("∧", "&and;"), new NotationTags("∨", "&or;"), new NotationTags("∩", "&cap;"), new NotationTags("∪", "&cup;"), new NotationTags("∫", "&int;"), new NotationTags("∴", "&there4;"), new NotationTags("∼", "&sim;"), new NotationTags("≅", "&cong;"), new NotationTags("≈", "&asymp;"), new NotationTags("≠", "&ne;"), new NotationTags("≡", "&equiv;"), new NotationTags("≤", "&le;"), new NotationTags("≥", "&ge;"), new NotationTags("⊂", "&sub;"), new NotationTags("⊃", "&sup;"), 
            new NotationTags("⊄", "&nsub;"), new NotationTags("⊆", "&sube;"), new NotationTags("⊇", "&supe;"), new NotationTags("⊕", "&oplus;"), new NotationTags("⊗", "&otimes;"), new NotationTags("⊥", "&perp;"), new NotationTags("⋅", "&sdot;"), new NotationTags("◊", "&loz;"), new NotationTags("←", "&larr;"), new NotationTags("↑", "&uarr;"), new NotationTags("→", "&rarr;"), new NotationTags("↓", "&darr;"), new NotationTags("↔", "&harr;"), new NotationTags("↵", "&crarr;"), new NotationTags("⇐", "&lArr;"), new NotationTags("⇑", "&uArr;"), 
            new NotationTags("⇒", "&rArr;"), new NotationTags("⇓", "&dArr;"), new NotationTags("⇔", "&hArr;"), new NotationTags("•", "&bull;"), new NotationTags("′", "&prime;"), new NotationTags("″", "&Prime;"), new NotationTags("‾", "&oline;"), new NotationTags("⁄", "&frasl;"), new NotationTags("℘", "&weierp;"), new NotationTags("ℑ", "&image;"), new NotationTags("ℜ", "&real;"), new NotationTags("™", "&trade;"), new NotationTags("€", "&euro;"), new NotationTags("ℵ", "&alefsym;"), new NotationTags("♠", "&spades;"), new NotationTags("♣", "&clubs;"), 
            new NotationTags("♥", "&hearts;"), new NotationTags("♦", "&diams;"), new NotationTags("Œ", "&OElig;"), new NotationTags("œ", "&oelig;"), new NotationTags("Š", "&Scaron;"), new NotationTags("š", "&scaron;"), new NotationTags("Ÿ", "&Yuml;"), new NotationTags("ƒ", "&fnof;"), new NotationTags("\x2002", "&ensp;"), new NotationTags("\x2003", "&emsp;"), new NotationTags("\x2009", "&thinsp;"), new NotationTags("\x200c", "&zwnj;"), new NotationTags("\x200d", "&zwj;"), new NotationTags("\x200e", "&lrm;"), new NotationTags("\x200f", "&rlm;"), new NotationTags("–", "&ndash;"), 
            new NotationTags("—", "&mdash;"), new NotationTags("‘", "&lsquo;"), new NotationTags("’", "&rsquo;"), new NotationTags("‚", "&sbquo;"), new NotationTags("“", "&ldquo;"), new NotationTags("”", "&rdquo;"), new NotationTags("„", "&bdquo;"), new NotationTags("†", "&dagger;"), new NotationTags("‡", "&Dagger;"), new NotationTags("…", "&hellip;"), new NotationTags("‰", "&permil;"), new NotationTags("‹", "&lsaquo;"), new NotationTags("›", "&rsaquo;"), new NotationTags("ˆ", "&circ;"), new NotationTags("˜", "&tilde;")
         };

        /// <summary>
        /// Output uses System.Text.Encoding.Default, the code page of the running system;
        /// characters listed in _mask reach the file as entities rather than through that encoding.
        /// </summary>
        internal HTML(Project project) : base(project, System.Text.Encoding.Default)
        {
        }

        /// <summary>
        /// Overload for cell values of any type. Convert.ToString turns null into an empty string,
        /// and the method returns an empty string when the check on the converted text holds;
        /// otherwise it defers to the string overload.
        /// </summary>
        private string ChangeText(object value)
        {
            string text = Convert.ToString(value);
            if (FN.IsNullOrEmpty(text))
            {
                return "";
            }
            return this.ChangeText(text);
        }

        /// <summary>
        /// Runs every _mask pair over the text in array order with StringBuilder.Replace, which
        /// replaces all occurrences. Example: Tom &amp; &lt;b&gt; becomes Tom &amp;amp;
        /// &amp;lt;b&amp;gt;; because &amp; is handled first, the ampersands of &amp;lt; and
        /// &amp;gt; stay intact. Each table entry costs one full pass over the text.
        /// </summary>
        private string ChangeText(string text)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(text);
            for (int i = 0; i < this._mask.Length; i++)
            {
                builder.Replace(this._mask[i].Character, this._mask[i].Notation);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns true once the page is written and false when the dialog is cancelled, in which
        /// case nothing is written. ShowDialog fills parameter, which is unboxed to this class's
        /// ConvertParameter struct, so the dialog must hand back exactly that type or the cast
        /// throws.
        /// </summary>
        internal override bool Save()
        {
            if (Program.RunGUI)
            {
                object parameter = null;
                if (this.ShowDialog(ref parameter))
                {
                    this.DoSave((ConvertParameter)parameter);
                    return true;
                }
                return false;
            }
            // Without a GUI every option comes from UserSettings. Only an exactly empty HtmlAuthor
            // falls back to the login name from Environment.UserName; a null author passes through
            // as null.
            this.DoSave(new ConvertParameter(UserSettings.HtmlTitle, UserSettings.HtmlHeader, UserSettings.HtmlDescription, UserSettings.HtmlHeaderLine, UserSettings.HtmlFooterLine, UserSettings.HtmlDate, (UserSettings.HtmlAuthor != "") ? UserSettings.HtmlAuthor : System.Environment.UserName, UserSettings.HtmlEmail));
            return true;
        }

        /// <summary>
        /// Writes the whole document in one pass and ends with base.Close, so no writes may follow
        /// it. Title and cell strings pass through ChangeText, while header, description, date,
        /// author and e-mail strings are written as given.
        /// </summary>
        private void DoSave(ConvertParameter convert)
        {
            // The DOCTYPE line is emitted only when the output file's extension is .html, compared
            // case-insensitively, so .HTML qualifies but .htm does not.
            if (string.Compare(System.IO.Path.GetExtension(this.Project.OutputFile), ".html", true) == 0)
            {
                this.WriteLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">");
            }
            this.WriteLine("<html>");
            this.WriteLine(" <head>");
            // Application.ProductName is inserted into the attribute without ChangeText.
            this.WriteLine("  <meta name=\"generator\" content=\"{0}\">", System.Windows.Forms.Application.ProductName);
            // The s format specifier writes the current local time in the sortable
            // yyyy-MM-ddTHH:mm:ss pattern.
            this.WriteLine("  <meta name=\"date\" content=\"{0:s}\">", DateTime.Now);
            if (!FN.IsNullOrEmpty(convert.Title))
            {
                // The title is escaped, and the whole title element is left out when the check
                // above fails.
                this.WriteLine("  <title>{0}</title>", this.ChangeText(convert.Title));
            }
            this.WriteLine(" </head>");
            this.WriteLine(" <body>");
            if (!FN.IsNullOrEmpty(convert.Header))
            {
                this.WriteLine("  <center>");
                // The heading text is written as given, so any markup in it stays markup.
                this.WriteLine("   <h1>{0}</h1>", convert.Header);
                this.WriteLine("  </center>");
            }
            if (!FN.IsNullOrEmpty(convert.Description))
            {
                this.WriteLine("  <p>");
                this.WriteLine("   {0}", convert.Description);
                this.WriteLine("  </p>");
            }
            if (convert.HeaderLine)
            {
                this.WriteLine("  <hr>");
            }
            this.WriteLine("  <table border=\"1\" rules=\"all\" cellpadding=\"2\" cellspacing=\"0\">");
            // The project's HeaderLines sets how many leading rows go into thead; with 0 there is
            // no thead and row 0 starts the body.
            if (this.Project.ConvertParameter.HeaderLines > 0)
            {
                this.WriteLine("   <thead>");
                // The loop stops at the row count or at HeaderLines, whichever comes first.
                // Example: HeaderLines 2 with 5 rows puts rows 0–1 in thead and rows 2–4 in tbody;
                // HeaderLines 7 with 5 rows puts all five in thead.
                for (int i = 0; (i < base.Rows.Count) && (i < this.Project.ConvertParameter.HeaderLines); i++)
                {
                    this.WriteLine("    <tr>");
                    foreach (object cell in base.Rows[i])
                    {
                        string text = Convert.ToString(cell);
                        if (FN.IsNullOrEmpty(text))
                        {
                            // An empty header cell gets &nbsp; so it still takes up a table cell.
                            // Other header values are escaped after Convert.ToString, whatever
                            // their type.
                            this.WriteLine("     <th>&nbsp;</th>");
                        }
                        else
                        {
                            this.WriteLine("     <th>{0}</th>", this.ChangeText(text));
                        }
                    }
                    this.WriteLine("    </tr>");
                }
                this.WriteLine("   </thead>");
            }
            this.WriteLine("   <tbody>");
            // The body starts right after the header rows; when HeaderLines is at least Rows.Count
            // the loop never runs and tbody stays empty.
            int row = this.Project.ConvertParameter.HeaderLines;
            while (row < base.Rows.Count)
            {
                this.WriteLine("    <tr>");
                foreach (object cell in base.Rows[row])
                {
                    // Each body cell picks its markup by runtime type: empty text becomes &nbsp;,
                    // int and double are right-aligned, DateTime is centred and strings are
                    // escaped. A non-empty value of any other type, such as decimal or bool,
                    // produces no td, so that row has fewer cells.
                    if (FN.IsNullOrEmpty(Convert.ToString(cell)))
                    {
                        this.WriteLine("     <td>&nbsp;</td>");
                    }
                    else if ((cell is int) || (cell is double))
                    {
                        // Numbers and dates are formatted by WriteLine and are not passed through
                        // ChangeText.
                        this.WriteLine("     <td align='right'>{0}</td>", cell);
                    }
                    else if (cell is DateTime)
                    {
                        this.WriteLine("     <td align='center'>{0}</td>", cell);
                    }
                    else if (cell is string)
                    {
                        this.WriteLine("     <td>{0}</td>", this.ChangeText(cell));
                    }
                }
                this.WriteLine("    </tr>");
                row++;
            }
            this.WriteLine("   </tbody>");
            this.WriteLine("  </table>");
            if (convert.FooterLine)
            {
                this.WriteLine("  <hr>");
            }
            // The footer paragraph is written only if at least one of date, author or e-mail
            // passes the check; each of them then gets its own small italic line.
            if ((!FN.IsNullOrEmpty(convert.Date) || !FN.IsNullOrEmpty(convert.Author)) || !FN.IsNullOrEmpty(convert.Email))
            {
                this.WriteLine("  <p>");
                if (!FN.IsNullOrEmpty(convert.Date))
                {
                    string date = convert.Date;
                    // The literal token &DATUM in the date setting is replaced with today's date
                    // in the current culture's long date pattern D; any text around it stays as
                    // typed.
                    if (date.Contains("&DATUM"))
                    {
                        date = date.Replace("&DATUM", DateTime.Now.ToString("D"));
                    }
                    this.WriteLine("   <small><i>{0}</i></small><br>", date);
                }
                if (!FN.IsNullOrEmpty(convert.Author))
                {
                    this.WriteLine("   <small><i>{0}</i></small><br>", convert.Author);
                }
                if (!FN.IsNullOrEmpty(convert.Email))
                {
                    this.WriteLine("   <small><i>{0}</i></small><br>", convert.Email);
                }
                this.WriteLine("  </p>");
            }
            this.WriteLine(" </body>");
            this.WriteLine("</html>");
            // Closing the base output ends the file; every WriteLine call must come before it.
            base.Close();
        }

        /// <summary>
        /// Page options passed from the dialog or UserSettings into DoSave. HeaderLine adds an hr
        /// rule above the table and FooterLine adds one below it.
        /// </summary>
        internal struct ConvertParameter
        {
            internal string Title;
            internal string Header;
            internal string Description;
            internal bool HeaderLine;
            internal bool FooterLine;
            internal string Date;
            internal string Author;
            internal string Email;
            internal ConvertParameter(string title, string header, string description, bool headerLine, bool footerLine, string date, string author, string email)
            {
                this.Title = title;
                this.Header = header;
                this.Description = description;
                this.HeaderLine = headerLine;
                this.FooterLine = footerLine;
                this.Date = date;
                this.Author = author;
                this.Email = email;
            }
        }
    }
}
