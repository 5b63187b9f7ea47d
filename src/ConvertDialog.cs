/*
 * Runs a four-page wizard that sets how a text file is split into columns and shows a live preview
 * of the file's first lines under the settings. The four page controls sit stacked in panTop with
 * only one visible; Weiter goes from page 1 to the fixed-width page or the delimited page, chosen
 * by IsOriginFileTypeFixed, and then to page 4, while Zurück reverses that path. SetInputLines
 * rereads the input stream after each page switch or setting change, and panDataArea_Paint draws
 * the preview differently for each page. Mouse handlers on the preview edit column boundaries on
 * the fixed-width page and the column selection on page 4. Ende copies every page's values back
 * into the ConvertParameter passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using Toolbox;

namespace Visual_Text_Converter {
   public partial class ConvertDialog : Form {
      /// <summary>
      /// Page 1: start line, header lines, file origin, empty-line skipping and the fixed/delimited
      /// choice.
      /// </summary>
      private Convert1 _convert1;
      /// <summary>
      /// Page 2, shown only for fixed-width files; the boundaries it edits live in
      /// _convert4.Columns.
      /// </summary>
      private Convert2 _convert2;
      /// <summary>
      /// Page 3, shown only for delimited files; separators, merging of repeated separators and the
      /// text mark.
      /// </summary>
      private Convert3 _convert3;
      /// <summary>
      /// Page 4; it owns the column collection and the list of selected column indexes that the
      /// preview shares.
      /// </summary>
      private Convert4 _convert4;

      /// <summary>
      /// Read on Load to fill the pages and written back only by btnEnd_Click.
      /// </summary>
      private ConvertParameter _convertParameter;
      /// <summary>
      /// Preview lines, at most 1000; in delimited mode on pages 3 and 4 their fields are joined
      /// with tabs.
      /// </summary>
      private string[] _inputLines;

      /// <summary>
      /// Stays open from the constructor until FormClosing so each reload can rewind and reread it;
      /// null if opening failed.
      /// </summary>
      private FileStream _inputStream;

      // Variables for data area

      private int _mouseX = -1;
      /// <summary>
      /// Index of the boundary a page 2 drag started on, or -1 when the press did not hit a
      /// boundary.
      /// </summary>
      private int _mouseOriginIndex = -1;

      /// <summary>
      /// Width of one character in pixels; the preview font is monospaced, so character counts
      /// times this give x positions.
      /// </summary>
      private float _fontW;
      /// <summary>
      /// Row pitch in pixels: font height plus one.
      /// </summary>
      private float _fontH;

      /// <summary>
      /// Display names of the column formats, indexed by the integer value of a column's Fomat.
      /// </summary>
      private string[] _formatNames;

      /// <summary>
      /// If the file cannot be opened, the error is shown here and _inputStream stays null, which
      /// makes Load cancel the dialog.
      /// </summary>
      public ConvertDialog(ConvertParameter cp, string inputFile) {
         _convertParameter = cp;
         try {
            // FileShare.Read lets other readers open the file while the dialog holds it.
            _inputStream = new FileStream(inputFile, FileMode.Open, FileAccess.Read, FileShare.Read);
         }
         catch (Exception ex) {
            FN.ErrBox(ex.Message);
         }
         InitializeComponent();
      }

      /// <summary>
      /// Fills the rectangle, converted to screen coordinates, with a reversible fill; doing it
      /// twice on the same rectangle restores the pixels.
      /// </summary>
      private void InvertRect(Control control, Rectangle rect) {
         ControlPaint.FillReversibleRectangle(control.RectangleToScreen(rect), SystemColors.Control);
      }

      private void frmConvert_Load(object sender, EventArgs e) {
         // Eingabedatei nicht zu öffnen (schon gemeldet): Assistent schließen
         if (_inputStream == null) {
            // Setting DialogResult on a modal form closes it, so the wizard ends before showing
            // anything.
            this.DialogResult = DialogResult.Cancel;
            return;
         }

         // Init and load the user control for the values
         _convert1 = new Convert1();
         // A start line change only scrolls the preview; the other two handlers reload the lines.
         _convert1.StartLineChanged += new Convert1.StartLineChangedEventHandler(oConvert1_StartLine_ValueChanged);
         _convert1.FileOriginChanged += new Convert1.FileOriginChangedEventHandler(oConvert1_FileOrigin_SelectedIndexChanged);
         _convert1.PassEmptyLinesChanged += new Convert1.PassEmptyLinesChangedEventHandler(oConvert1_PassEmptyLines_CheckedChanged);

         _convert2 = new Convert2();

         _convert3 = new Convert3();
         // Separator or text mark changes alter the split, so the lines are reloaded.
         _convert3.ItemChanged += new Convert3.ItemChangedEventHandler(oConvert3_ItemChanged);

         _convert4 = new Convert4();

         panTop.Controls.AddRange(new Control[] { _convert1, _convert2, _convert3, _convert4 });
         // All four pages fill panTop; visibility alone picks the active page.
         this._convert4.Dock = this._convert3.Dock = this._convert2.Dock = this._convert1.Dock = DockStyle.Fill;
         // Page 1 is the only visible page at start.
         _convert2.Visible = _convert3.Visible = _convert4.Visible = false;

         _convert4.Columns = _convertParameter.ColumnCollection;
         _convert1.IsOriginFileTypeFixed = _convertParameter.IsOriginFileTypeFixed;
         // The parameter holds a zero-based line index while the page shows one-based numbers;
         // btnEnd_Click subtracts 1 again.
         _convert1.StartWithLine = _convertParameter.StartWithLine + 1;
         _convert1.HeaderLines = _convertParameter.HeaderLines;
         _convert1.FileOrigin = _convertParameter.FileOrigin;
         _convert1.PassEmptyLines = _convertParameter.PassEmptyLines;

         _convert3.Separators = _convertParameter.Separators;
         _convert3.UmpteenSeparatorAsOne = _convertParameter.UmpteenSeparatorAsOne;
         _convert3.TextDistinctiveMark = _convertParameter.TextDistinctiveMark;

         // Format changes affect only the labels in the page 4 column headers, so a repaint is
         // enough.
         _convert4.FormatChanged += delegate { panDataArea.Refresh(); };

         _formatNames = _convert4.FormatNames;

         // Calculate the size of the fontsize
         Graphics g = this.panDataArea.CreateGraphics();
         // Measuring 62 characters and dividing gives an average per-character width, used as the
         // fixed advance of the monospaced font.
         SizeF sizef = g.MeasureString("1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz", this.panDataArea.Font);
         this._fontW = sizef.Width / 62;
         this._fontH = sizef.Height + 1;
         g.Dispose();

         // Get the lines to show
         SetInputLines();
      }

      /// <summary>
      /// Closes the stream that was held open for the dialog's lifetime.
      /// </summary>
      private void frmConvert_FormClosing(object sender, FormClosingEventArgs e) {
         if (this._inputStream != null) {
            this._inputStream.Close();
         }
      }

      /// <summary>
      /// Rebuilds _inputLines, the scroll ranges and, outside page 1, the column list from the
      /// current page settings. The encoding follows the file origin chosen on page 1.
      /// </summary>
      private void SetInputLines() {
         int maxLen = 0;
         List<string> lines = new List<string>();
         Encoding encoding = BaseConverter.GetInputEncoding(_convert1.FileOrigin);

         try {
            // Every reload starts at the file's beginning. The reader is not disposed, because
            // disposing a StreamReader closes the stream that later reloads need.
            this._inputStream.Seek(0, SeekOrigin.Begin);
            TextReader textReader = new StreamReader(this._inputStream, encoding);

            bool passEmptyLines = _convert1.PassEmptyLines;
            string line = null;
            int i = 0;

            // Built from page 3's separators and text mark even when the file is fixed-width, and
            // used only by the delimited branch below.
            Regex regex = new Regex(FN.GetPattern(_convert3.GetSeparators(), _convert3.TextDistinctiveMark));
            List<int> maxCol = new List<int>();
            string[] cols = null;

            // Stops at end of file or after 1000 kept lines; skipped empty lines do not count
            // toward the limit.
            while ((line = textReader.ReadLine()) != null && i < 1000) {
               // With skipping on, a line holding only whitespace is dropped.
               if (!passEmptyLines || line.Trim() != "") {
                  // Measured before any tab join, so in delimited mode this is later replaced by
                  // the sum of column widths.
                  if (line.Length > maxLen) {
                     maxLen = line.Length;
                  }
                  // If file type delimited, change the displayed line acording to the split format and prepare the reazlonable start txttabs
                  if (!_convert1.Visible && !_convert1.IsOriginFileTypeFixed) {
                     // maxCol[k] ends as the longest value of field k over all kept lines; a line
                     // with more fields than any before extends the list.
                     cols = FN.PrepareVar(regex.Split(line), this._convert3.UmpteenSeparatorAsOne, _convert3.TextDistinctiveMark);
                     for (int k = 0; k < cols.Length; k++) {
                        if (k < maxCol.Count) {
                           if (cols[k].Length > maxCol[k]) {
                              maxCol[k] = cols[k].Length;
                           }
                        }
                        else {
                           maxCol.Add(cols[k].Length);
                        }
                     }
                     // Tabs let the painter align fields with tab stops from FN.GetTabPosList.
                     line = string.Join("\t", cols);
                  }
                  lines.Add(line);
                  i++;
               }
            }
            _inputLines = lines.ToArray();
            // Vertical scrolling is counted in lines, so the maximum is the index of the last
            // line.
            this.vsbRight.Maximum = _inputLines.Length - 1;

            if (!_convert1.Visible) {
               if (_convert1.IsOriginFileTypeFixed) {
                  // Fixed-width: zero-width columns are dropped, and if none remain while the file
                  // has text, one column built from the longest line length is added.
                  _convert4.Columns.Columns.RemoveAll(column => column.Width == 0);
                  if (maxLen != 0 && _convert4.Columns.Columns.Count == 0) {
                     _convert4.Columns.Columns.Add(new ColumnFormat(maxLen));
                  }
               }
               else {
                  // Delimited: the horizontal extent becomes the sum of the widest fields, and
                  // columns are appended until there is one per field. For widest fields 5, 12 and
                  // 3 with one column defined, maxLen is 20 and two ColumnFormat(0) entries are
                  // added.
                  maxLen = 0;
                  for (int k = 0; k < maxCol.Count; k++) {
                     if (k >= _convert4.Columns.Columns.Count) {
                        _convert4.Columns.Columns.Add(new ColumnFormat(0));
                     }
                     maxLen += maxCol[k];
                  }
               }
            }

            // On page 4 an empty selection becomes column 0; in every other case a non-empty
            // selection is cleared, page 4 included.
            if (_convert4.Visible && _convert4.SelctedColumns.Count == 0) {
               _convert4.SelctedColumns.Add(0);
               _convert4.CurrentColumnIndex = 0;
            }
            else if (_convert4.SelctedColumns.Count != 0) {
               _convert4.SelctedColumns.Clear();
            }
            // Horizontal scrolling is counted in characters; the painter multiplies the value by
            // _fontW.
            this.hsbBottom.Maximum = maxLen;
            this.panDataArea.Refresh();
         }
         catch (Exception ex) {
            FN.ErrBox(ex.Message);
         }
      }

      #region DataArea

      /// <summary>
      /// Paints the preview for the visible page. Rows start below a strip as tall as panRightTop,
      /// the first row is the line at vsbRight.Value, and every x position is shifted left by the
      /// horizontal scroll in pixels.
      /// </summary>
      private void panDataArea_Paint(object sender, PaintEventArgs e) {
         Graphics g = e.Graphics;
         Rectangle r = e.ClipRectangle;
         Font font = panDataArea.Font;
         float currentY = panRightTop.Height;
         float top = currentY;
         int i = vsbRight.Value;
         float hScrollWidth = _fontW * hsbBottom.Value;
         float maxLineWidth = _fontW * hsbBottom.Maximum;
         StringFormat allcenterleft = new StringFormat();

         // Fills the header strip where the ruler or column headers go.
         g.FillRectangle(SystemBrushes.Control, 0f, 0f, r.Width, currentY);
         allcenterleft.LineAlignment = StringAlignment.Center;
         allcenterleft.FormatFlags = StringFormatFlags.NoWrap;

         // _convert1 for start line is active
         if (_convert1.Visible) {
            // The gutter width in characters is 2 plus the digit count of the first line index
            // plus 7. With i = 95 that is "102", 3 digits, so 5 character widths.
            int lineNumberAreaWidth = Convert.ToInt32(_fontW * (2 + (i + 7).ToString().Length));
            StringFormat allcenter = new StringFormat();

            // Width is at least the longest line so NoWrap text is never cut before the clip.
            RectangleF lineTextArea = new RectangleF(lineNumberAreaWidth + 1 - hScrollWidth, 0, Math.Max(r.Width, maxLineWidth), _fontH - 1);
            RectangleF lineNumber = new RectangleF(0, 0, lineNumberAreaWidth, _fontH - 1);

            Region clip = g.Clip;
            // The text clip starts right of the gutter so horizontally scrolled text cannot draw
            // over the line numbers.
            Region dataArea = new Region(new RectangleF(lineNumberAreaWidth + 1, 0, r.Width - lineNumberAreaWidth - 1, r.Height));
            allcenter.Alignment = StringAlignment.Center;
            allcenter.LineAlignment = StringAlignment.Center;

            currentY = top + 1;
            // The gutter is numbered down to the bottom even past the last line, while text is
            // drawn only for existing lines.
            while (currentY < r.Bottom) {
               g.Clip = clip;
               ControlPaint.DrawBorder3D(g, 0, (int)currentY, lineNumberAreaWidth, (int)_fontH, Border3DStyle.Raised);
               lineNumber.Y = currentY - 1;
               g.DrawString((i + 1).ToString(), SystemFonts.DialogFont, SystemBrushes.ControlText, lineNumber, allcenter);
               g.Clip = dataArea;
               if (i >= 0 && i < _inputLines.Length) {
                  lineTextArea.Y = currentY - 1;
                  g.DrawString(_inputLines[i], font, SystemBrushes.ControlText, lineTextArea, allcenterleft);
               }
               i++;
               currentY += _fontH;
            }
            allcenter.Dispose();
            clip.Dispose();
            dataArea.Dispose();
         }

         // _convert2 for mark fixed length fields is active
         else if (_convert2.Visible) {
            #region Line Ressources for mouseposition
            int count = 0;
            // Ruler ticks run from y 15 down to y 16 and the base line sits just below them.
            float currTickPosY = 15;
            float currScalePosY = 16;
            int step = 0;

            // One tick per character. Every tenth tick is 3 pixels taller and every fifth 1 pixel
            // taller; the label 10 is drawn one character left of the tenth tick, 20 left of the
            // twentieth, and no label is drawn for 0.
            for (float currTickPosX = 1; currTickPosX <= r.Right; currTickPosX += _fontW) {
               if (step == 0) {
                  if (count != 0) {
                     e.Graphics.DrawString(count.ToString(), font, SystemBrushes.ControlText, currTickPosX - _fontW - hScrollWidth, 0);
                  }
                  count += 10;
               }
               e.Graphics.DrawLine(SystemPens.WindowFrame, currTickPosX - hScrollWidth, step == 0 ? currTickPosY - 3 : step == 5 ? currTickPosY - 1 : currTickPosY, currTickPosX - hScrollWidth, currScalePosY);
               step++;
               if (step == 10) {
                  step = 0;
               }
            }
            g.DrawLine(SystemPens.WindowFrame, r.Left, currScalePosY + 1, r.Right, currScalePosY + 1);
            #endregion

            RectangleF area = new RectangleF(1 - hScrollWidth, 0, Math.Max(r.Width, maxLineWidth), _fontH - 1);
            currentY = top + 1;
            while (currentY < r.Bottom && i < _inputLines.Length) {
               area.Y = currentY - 1;
               g.DrawString(_inputLines[i], font, SystemBrushes.ControlText, area, allcenterleft);
               i++;
               currentY += _fontH;
            }

            // Each boundary is a character offset; offset 10 with no scroll is drawn at x = 10 *
            // _fontW + 1, marked by a line and a small triangle below the ruler.
            int[] fields = this._convert4.Columns.ToPositionArray();
            currScalePosY += 2;

            for (int f = 0; f < fields.Length; f++) {
               float lineX = _fontW * fields[f] + 1 - hScrollWidth;
               e.Graphics.DrawLine(SystemPens.ControlText, lineX, currScalePosY, lineX, r.Height);
               e.Graphics.FillPolygon(SystemBrushes.ControlText, new PointF[] { new PointF(lineX, currScalePosY), new PointF(lineX - 3.4f, currScalePosY + 6), new PointF(lineX + 3.4f, currScalePosY + 6), new PointF(lineX, currScalePosY) });
            }

            // While a drag runs, a dotted line shows where the boundary would land; _mouseX is
            // already a visible-column index, so no scroll offset is subtracted.
            if (_mouseX != -1) {
               float lineX = _fontW * _mouseX + 1;
               Pen gridPen = new Pen(SystemColors.ControlText);
               gridPen.DashStyle = DashStyle.Dot;
               e.Graphics.DrawLine(gridPen, lineX, currScalePosY + 2, lineX, r.Height);
               gridPen.Dispose();
            }
         }

         // _convert3 for mark SPLIT separators is active
         else if (_convert3.Visible) {
            float tabX = -hScrollWidth;
            // Tab stops are computed only from the lines that fit in the clip height, so the
            // columns can widen as the view scrolls.
            float[] tabs = FN.GetTabPosList(_inputLines, i, i + Convert.ToInt32((r.Bottom - top) / _fontH) - 1, _fontW);
            allcenterleft.SetTabStops(0.0f, tabs);

            RectangleF txtArea = new RectangleF(1 - hScrollWidth, 0, Math.Max(r.Width, maxLineWidth), _fontH - 1);
            currentY = top + 1;
            while (currentY < r.Bottom && i < _inputLines.Length) {
               txtArea.Y = currentY - 1;
               g.DrawString(_inputLines[i], font, SystemBrushes.ControlText, txtArea, allcenterleft);
               i++;
               currentY += _fontH;
            }

            int maxLineWidthInt = Math.Max(r.Right, (int)maxLineWidth);
            // Boundary lines sit at the running sum of tab widths and stop once past the wider of
            // the clip and the longest line.
            for (int tabStopIndex = 0; tabStopIndex < tabs.Length && tabX < maxLineWidthInt; tabStopIndex++) {
               tabX += tabs[tabStopIndex];
               e.Graphics.DrawLine(SystemPens.ControlText, tabX, top, tabX, r.Height);
            }
         }

         // _convert4 for adjustments is active
         else if (_convert4.Visible) {
            // One pixel less than the header strip; column headers and the shaded selection split
            // at this height.
            int listHeight = Convert.ToInt32(currentY) - 1;
            float currentX = 0;
            ColumnFormat colFormat = null;
            Rectangle columnRect = Rectangle.Empty;

            RectangleF area = new RectangleF(1 - hScrollWidth, 0, Math.Max(r.Width, maxLineWidth), _fontH - 1);

            // With no columns the whole file is one column: it is shaded when index 0 is selected
            // and gets a single header.
            if (_convert4.Columns.Columns.Count == 0) {
               if (_convert4.SelctedColumns.Contains(0)) {
                  e.Graphics.FillRectangle(Brushes.AliceBlue, new Rectangle(2, Convert.ToInt32(currentY) + 2, r.Width - 4, r.Height - Convert.ToInt32(currentY) - 4));
               }
               ControlPaint.DrawBorder3D(g, 0, 0, r.Right, listHeight, Border3DStyle.RaisedInner);
               currentY = top + 1;
               while (currentY < r.Bottom && i < _inputLines.Length) {
                  area.Y = currentY - 1;
                  g.DrawString(_inputLines[i], font, SystemBrushes.ControlText, area, allcenterleft);
                  i++;
                  currentY += _fontH;
               }
               return;
            }

            #region Fixed length
            else if (_convert1.IsOriginFileTypeFixed) {
               int[] positionArray = _convert4.Columns.ToPositionArray();

               for (int c = 0; c < positionArray.Length; c++) {
                  colFormat = _convert4.Columns.Columns[c];

                  // A column's left edge is the previous boundary plus 3 pixels, so header borders
                  // do not cover the boundary line; column 0 starts at 0.
                  float colLeft = c == 0 ? 0 : _fontW * positionArray[c - 1] + 3 - hScrollWidth;
                  columnRect = new Rectangle((int)colLeft, 0, (int)(colFormat.Width * _fontW) + (c == 0 ? 1 : -1), listHeight);

                  ControlPaint.DrawBorder3D(g, columnRect, Border3DStyle.RaisedInner);
                  g.DrawString(_formatNames[(int)colFormat.Fomat], SystemFonts.DialogFont, SystemBrushes.ControlText, columnRect, allcenterleft);

                  currentX = _fontW * positionArray[c] + 1 - hScrollWidth;
                  if (_convert4.SelctedColumns.Contains(c)) {
                     // Selected columns are shaded from their left edge to their own boundary
                     // below the header.
                     e.Graphics.FillRectangle(Brushes.AliceBlue, new Rectangle((int)colLeft, listHeight + 2, (int)(currentX - colLeft), r.Height - listHeight));
                  }
                  e.Graphics.DrawLine(SystemPens.ControlText, currentX, listHeight + 2, currentX, r.Height);
               }

               currentY = panRightTop.Bottom + 1;
               while (currentY < r.Bottom && i < _inputLines.Length) {
                  area.Y = currentY - 1;
                  g.DrawString(_inputLines[i], font, SystemBrushes.ControlText, area, allcenterleft);
                  i++;
                  currentY += _fontH;
               }
            }
            #endregion

            #region Delimited
            else {
               // Columns follow the same tab stops as the text, so Columns[t] is read for each
               // tab; its header spans the tab's width.
               float[] tabs = FN.GetTabPosList(_inputLines, i, i + (int)((r.Bottom - top) / _fontH) - 1, _fontW);
               int maxLineWidthInt = Math.Max(r.Right, (int)maxLineWidth);
               currentX = -hScrollWidth;
               allcenterleft.SetTabStops(0.0f, tabs);

               for (int t = 0; t < tabs.Length && currentX < maxLineWidthInt; t++) {
                  colFormat = _convert4.Columns.Columns[t];

                  columnRect = new Rectangle((int)currentX + 1, 0, (int)tabs[t], listHeight);

                  ControlPaint.DrawBorder3D(g, columnRect, Border3DStyle.RaisedInner);
                  g.DrawString(_formatNames[(int)colFormat.Fomat], SystemFonts.DialogFont, SystemBrushes.ControlText, columnRect, allcenterleft);

                  if (_convert4.SelctedColumns.Contains(t)) {
                     e.Graphics.FillRectangle(Brushes.AliceBlue, new Rectangle((int)currentX + 1, listHeight + 2, (int)tabs[t] - 1, r.Height - listHeight));
                  }
                  currentX += tabs[t];

                  // Boundary line from just under the header strip to the bottom, at the running
                  // tab position.
                  e.Graphics.DrawLine(SystemPens.ControlText, currentX, this.panRightTop.Bottom + 3, currentX, r.Height);
               }
               currentY = panRightTop.Bottom + 1;
               while (currentY < r.Bottom && i < _inputLines.Length) {
                  area.Y = currentY - 1;
                  g.DrawString(_inputLines[i], font, SystemBrushes.ControlText, area, allcenterleft);
                  i++;
                  currentY += _fontH;
               }
            }
            #endregion

         }
      }

      #endregion

      #region Scrolling

      /// <summary>
      /// Handles both scroll bars; paint reads their values directly, so a repaint is all that is
      /// needed.
      /// </summary>
      private void Scroll_Scroll(object sender, ScrollEventArgs e) {
         panDataArea.Refresh();
      }

      private void oConvert1_StartLine_ValueChanged(object sender, EventArgs e) {
         // Scrolls so the chosen start line is the first row, turning the one-based number into an
         // index capped at the last line: start 5 gives value 4.
         this.vsbRight.Value = Math.Min(_convert1.StartWithLine - 1, this.vsbRight.Maximum);
         this.panDataArea.Invalidate();
      }

      #endregion

      #region Re-setting datasource

      /// <summary>
      /// A new origin means a new encoding, so the file is reread.
      /// </summary>
      private void oConvert1_FileOrigin_SelectedIndexChanged(object sender, EventArgs e) {
         SetInputLines();
      }

      private void oConvert1_PassEmptyLines_CheckedChanged(object sender, EventArgs e) {
         SetInputLines();
      }

      private void oConvert3_ItemChanged(object sender, EventArgs e) {
         SetInputLines();
      }

      #endregion

      #region Page switching

      /// <summary>
      /// From page 4 it returns to the fixed-width page or the delimited page, chosen by page 1's
      /// file type; from either of those it returns to page 1.
      /// </summary>
      private void btnPrevious_Click(object sender, EventArgs e) {
         if (_convert4.Visible) {
            _convert4.Visible = false;
            if (_convert1.IsOriginFileTypeFixed) {
               _convert2.Visible = true;
            }
            else {
               _convert3.Visible = true;
            }
         }
         else {
            if (_convert2.Visible) {
               _convert2.Visible = false;
            }
            else {
               _convert3.Visible = false;
            }
            _convert1.Visible = true;
         }
         DisableButtons();
      }

      /// <summary>
      /// From page 1 it goes to the fixed-width page or the delimited page by file type; from
      /// either of those it goes to page 4.
      /// </summary>
      private void btnNext_Click(object sender, EventArgs e) {
         if (_convert1.Visible) {
            _convert1.Visible = false;
            if (_convert1.IsOriginFileTypeFixed) {
               _convert2.Visible = true;
            }
            else {
               _convert3.Visible = true;
            }
         }
         else {
            if (_convert2.Visible) {
               _convert2.Visible = false;
            }
            else {
               _convert3.Visible = false;
            }
            _convert4.Visible = true;
         }
         DisableButtons();
      }

      /// <summary>
      /// Runs before the dialog closes with OK, which the designer assigns to this button. Values
      /// that were not edited are written back as loaded.
      /// </summary>
      private void btnEnd_Click(object sender, EventArgs e) {
         _convertParameter.IsOriginFileTypeFixed = _convert1.IsOriginFileTypeFixed;
         // Back to the zero-based index kept in the parameter.
         _convertParameter.StartWithLine = _convert1.StartWithLine - 1;
         _convertParameter.HeaderLines = _convert1.HeaderLines;
         _convertParameter.FileOrigin = _convert1.FileOrigin;
         _convertParameter.PassEmptyLines = _convert1.PassEmptyLines;

         _convertParameter.Separators = _convert3.Separators;
         _convertParameter.UmpteenSeparatorAsOne = _convert3.UmpteenSeparatorAsOne;
         _convertParameter.TextDistinctiveMark = _convert3.TextDistinctiveMark;

         _convertParameter.ColumnCollection = this._convert4.Columns;
      }

      /// <summary>
      /// Sets button states for the page now shown and reloads the lines, because the tab-joined
      /// delimited view and the column list depend on which page is visible.
      /// </summary>
      private void DisableButtons() {
         if (_convert1.Visible) {
            // Page 1 has nothing behind it, and Ende stays off until a second page has been
            // reached; Weiter keeps its state.
            this.btnPrevious.Enabled = false;
            this.btnEnd.Enabled = false;
         }
         else {
            this.btnEnd.Enabled = true;
            if (_convert4.Visible) {
               // Page 4 is the last page, so only Weiter is turned off.
               this.btnNext.Enabled = false;
            }
            else {
               this.btnPrevious.Enabled = true;
               this.btnNext.Enabled = true;
            }
         }
         SetInputLines();
         this.panDataArea.Refresh();
      }

      #endregion

      #region Mouse Events for place and runaway lines

      /// <summary>
      /// On the fixed-width page, deletes the boundary at the double-clicked character position and
      /// cancels any drag state; when exactly one column exists, nothing is deleted.
      /// </summary>
      private void panDataArea_MouseDoubleClick(object sender, MouseEventArgs e) {
         if (this._convert2.Visible) {
            // The absolute character position is the scroll offset plus the visible character
            // column under the mouse.
            int posX = this.hsbBottom.Value + (int)(e.X / _fontW);
            if (this._convert4.Columns.Columns.Count != 1) {
               for (int idx = 0; idx < this._convert4.Columns.Columns.Count; idx++) {
                  if (posX == _convert4.Columns.GetPosition(idx)) {
                     this._convert4.Columns.RemoveAt(idx);
                     this.panDataArea.Invalidate();
                     break;
                  }
               }
            }
            this._mouseOriginIndex = -1;
            _mouseX = -1;
         }
      }

      /// <summary>
      /// On the fixed-width page, starts a boundary drag; on page 4, selects columns with the same
      /// geometry that Paint uses for the headers.
      /// </summary>
      private void panDataArea_MouseDown(object sender, MouseEventArgs e) {
         if (this._convert2.Visible) {
            // Stays a visible-column index; the scroll offset is added only where it is compared
            // with boundaries.
            this._mouseX = Convert.ToInt32(e.X / this._fontW);
            for (int idx = 0; idx < this._convert4.Columns.Columns.Count; idx++) {
               // Pressing on an existing boundary marks it as the one being moved; otherwise
               // MouseUp adds a new boundary.
               if (this.hsbBottom.Value + this._mouseX == _convert4.Columns.GetPosition(idx)) {
                  this._mouseOriginIndex = idx;
                  break;
               }
            }
            this.panDataArea.Refresh();
         }
         else if (this._convert4.Visible) {
            int col = -1;
            // With no columns the single implicit column 0 is selected.
            if (_convert4.Columns.Columns.Count == 0) {
               _convert4.SelctedColumns.Clear();
               _convert4.SelctedColumns.Add(0);
               _convert4.CurrentColumnIndex = 0;
            }
            else {
               float hScrollWidth = this._fontW * this.hsbBottom.Value;
               int height = panDataArea.Height;

               Rectangle columnRect = Rectangle.Empty;
               ColumnFormat colFormat = null;

               if (_convert1.IsOriginFileTypeFixed) {
                  int[] positionArray = _convert4.Columns.ToPositionArray();

                  for (int i = 0; i < positionArray.Length; i++) {
                     colFormat = _convert4.Columns.Columns[i];

                     columnRect = new Rectangle((i == 0 ? 0 : (Convert.ToInt32(positionArray[i - 1] * _fontW) + 1 - (int)hScrollWidth)), 0,
                        Convert.ToInt32(colFormat.Width * _fontW), height);

                     if (columnRect.Contains(e.Location)) {
                        col = i;
                        break;
                     }
                  }
               }
               else {
                  // columnRect is still empty here, so the limit is the pixel width of the longest
                  // line.
                  int maxLineWidthInt = Math.Max(columnRect.Right, Convert.ToInt32(this._fontW * this.hsbBottom.Maximum));
                  float currentX = -hScrollWidth;
                  float[] tabs = FN.GetTabPosList(_inputLines, this.vsbRight.Value, this.vsbRight.Value + Convert.ToInt32((height - this.panRightTop.Height) / this._fontH) - 1, this._fontW);

                  // Walks columns by tab width, as the delimited branch of Paint does, until the
                  // click falls inside one.
                  for (int i = 0; i < tabs.Length && currentX < maxLineWidthInt; currentX += tabs[i], i++) {
                     colFormat = _convert4.Columns.Columns[i];

                     columnRect = new Rectangle(Convert.ToInt32(currentX) + 1, 0, Convert.ToInt32(tabs[i]), height);

                     if (columnRect.Contains(e.Location)) {
                        col = i;
                        break;
                     }
                  }
               }
            }
            if (col >= 0) {
               Keys keys = Control.ModifierKeys;
               // Matches the exact modifier set, so Shift together with Control falls to the
               // default single selection.
               switch (keys) {
                  case Keys.Shift:
                     #region Shift
                     // Shift fills the gap from the nearest selected index below the click: with
                     // {2} selected, clicking column 5 yields {2, 3, 4, 5}. If nothing selected
                     // lies below, only the clicked column is added.
                     if (_convert4.SelctedColumns.Count >= 1 && !_convert4.SelctedColumns.Contains(col)) {
                        for (int start = _convert4.SelctedColumns.Count - 1; start >= 0; start--) {
                           if (_convert4.SelctedColumns[start] < col) {
                              for (int i = _convert4.SelctedColumns[start] + 1; i < col; i++) {
                                 _convert4.SelctedColumns.Add(i);
                              }
                              break;
                           }
                        }
                     }
                     _convert4.SelctedColumns.Add(col);
                     _convert4.SelctedColumns.Sort();
                     _convert4.CurrentColumnIndex = col;
                     #endregion
                     break;
                  case Keys.Control:
                     #region Control
                     // Control toggles the column but never removes the last selected one.
                     if (_convert4.SelctedColumns.Contains(col)) {
                        if (_convert4.SelctedColumns.Count > 1) {
                           _convert4.SelctedColumns.Remove(col);
                        }
                     }
                     else {
                        _convert4.SelctedColumns.Add(col);
                        _convert4.SelctedColumns.Sort();
                        _convert4.CurrentColumnIndex = col;
                     }
                     #endregion
                     break;
                  default:
                     #region Default
                     _convert4.SelctedColumns.Clear();
                     _convert4.SelctedColumns.Add(col);
                     _convert4.CurrentColumnIndex = col;
                     #endregion
                     break;
               }
               this.panDataArea.Refresh();
            }
         }
      }

      /// <summary>
      /// Leaving the preview during a drag cancels the marker, and a boundary being dragged is
      /// removed, so dragging out deletes it.
      /// </summary>
      private void panDataArea_MouseLeave(object sender, EventArgs e) {
         if (this._convert2.Visible) {
            this._mouseX = -1;
            if (this._mouseOriginIndex != -1) {
               this._convert4.Columns.RemoveAt(this._mouseOriginIndex);
               this._mouseOriginIndex = -1;
               panDataArea.Invalidate();
            }
         }
      }

      /// <summary>
      /// Moves the drag marker while a drag is active and clears it when the pointer is outside the
      /// panel.
      /// </summary>
      private void panDataArea_MouseMove(object sender, MouseEventArgs e) {
         if (this._convert2.Visible) {
            if (this._mouseX != -1) {
               if (this.panDataArea.ClientRectangle.Contains(e.Location)) {
                  this._mouseX = Convert.ToInt32(e.X / this._fontW);
               }
               else {
                  this._mouseX = -1;
               }
               this.panDataArea.Refresh();
            }
         }
      }

      /// <summary>
      /// Ends a drag: dropping onto an existing boundary, including the original one, changes
      /// nothing. Otherwise the dragged boundary is removed and a new one is inserted before the
      /// first larger boundary or appended after the last, so a drag moves a boundary and a press
      /// off any boundary adds one.
      /// </summary>
      private void panDataArea_MouseUp(object sender, MouseEventArgs e) {
         if (this._convert2.Visible) {
            if (this._mouseX != -1) {
               this._mouseX = -1;
               int posX = this.hsbBottom.Value + (int)(e.X / _fontW);
               int[] positionArray = this._convert4.Columns.ToPositionArray();
               for (int idx = 0; idx < positionArray.Length; idx++) {
                  if (posX == positionArray[idx]) {
                     this._mouseOriginIndex = -1;
                     return;
                  }
               }
               if (this._mouseOriginIndex != -1) {
                  this._convert4.Columns.RemoveAt(this._mouseOriginIndex);
                  this._mouseOriginIndex = -1;
               }
               for (int idx = 0; idx < positionArray.Length; idx++) {
                  if (posX < positionArray[idx]) {
                     this._convert4.Columns.Insert(idx, posX);
                     this.panDataArea.Invalidate();
                     return;
                  }
               }
               this._convert4.Columns.Add(posX);
               this.panDataArea.Invalidate();
            }
         }
      }
      #endregion

   }
}
