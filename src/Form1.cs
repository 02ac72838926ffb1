/*
 * Reads pairs of CIELAB colours from a dropped file, the clipboard or typed cells into a
 * seven-column grid, and writes each row's colour difference into the last column using either
 * CIEDE2000 or the Euclidean 1976 formula. Loading (separeteCSV) fills columns 0 to 5, then
 * CalicurateDeltaE recomputes column 6 for every row; changing the formula, the decimal digits or
 * a cell reruns that pass. Formula and export choices are kept in application settings. A stored
 * isAuth flag decides whether file dropping, clipboard import and export are available.
 */
using deltaE00.Properties;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;




namespace deltaE00
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set once in Form1_Load from the stored setting and checked by Form1_DragDrop before any
        /// file is read.
        /// </summary>
        private bool isAuth;
        //--------------------------------------------------
        const double Pi = Math.PI;
        /// <summary>
        /// A full turn in radians, used to wrap hue angles into the range 0 to 2π.
        /// </summary>
        const double Pi2 = Pi * 2;

        //--------------------------------------------------
        const double kL = 1.0;
        /// <summary>
        /// kL, kC and kH divide the lightness, chroma and hue terms in DE00; at 1.0 each term is
        /// used at its unweighted size.
        /// </summary>
        const double kC = 1.0;
        const double kH = 1.0;

        public Form1()
        {
            InitializeComponent();

        }
        #region

        /// <summary>
        /// Restores the saved state. Setting radioButtonDeltaE76 can raise
        /// radioButtonDeltaE2000_CheckedChanged, which recalculates and saves the setting again.
        /// The added row gives the grid one editable data row above the new-row placeholder.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (deltaE00.Properties.Settings.Default.isAuth)
            {
                buttonAuth.Visible = false;
                groupBox2.Enabled = true;
                buttonImportFromClipboard.Enabled = true;

                isAuth = true;

            }
            radioButtonDeltaE76.Checked = !deltaE00.Properties.Settings.Default.isDeltaE2000;
            radioButtonExportLAB_E.Checked = !deltaE00.Properties.Settings.Default.ExportDeltaE;
            dataGridView1.Rows.Add();
        }

        /// <summary>
        /// Recomputes column 6 for every row. The bound Rows.Count - 1 skips the grid's trailing
        /// new-row placeholder.
        /// </summary>
        private void CalicurateDeltaE()
        {
            // Builds a fixed-point format from the digit spinner (0 to 7); with 4, 1.23456 becomes
            // "1.2346".
            var F = "f" + numericUpDownDigit.Value;

            //　計算 DataGridView1 内の各行のDeltaEを計算
            for (var i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                var noValues = false;
                //空行が無いかチェックする
                for (var k = 0; k < (dataGridView1.ColumnCount - 1); k++)
                {
                    // Columns 0 to 5 must all hold text; one empty input clears that row's result
                    // so no stale value stays beside incomplete data.
                    if (dataGridView1[k, i].Value == null || dataGridView1[k, i].Value.ToString() == "")
                    {
                        dataGridView1[6, i].Value = null;
                        noValues = true;
                    }
                }

                if (noValues == false)
                {
                    //dataGridView1内の（double以外でもConvert出来る形式のため）
                    //データをdoubleへ変換する

                    double l1;
                    // Values loaded by separeteCSV or validated cells are boxed doubles and unbox
                    // directly; any other value falls back to parsing its text.
                    try { l1 = (double)dataGridView1[0, i].Value; }
                    catch { l1 = double.Parse(dataGridView1[0, i].Value.ToString()); }

                    double a1;
                    try { a1 = (double)dataGridView1[1, i].Value; }
                    catch { a1 = double.Parse(dataGridView1[1, i].Value.ToString()); }

                    double b1;
                    try { b1 = (double)dataGridView1[2, i].Value; }
                    catch { b1 = double.Parse(dataGridView1[2, i].Value.ToString()); }

                    double l2;
                    try { l2 = (double)dataGridView1[3, i].Value; }
                    catch { l2 = double.Parse(dataGridView1[3, i].Value.ToString()); }

                    double a2;
                    try { a2 = (double)dataGridView1[4, i].Value; }
                    catch { a2 = double.Parse(dataGridView1[4, i].Value.ToString()); }

                    double b2;
                    try { b2 = (double)dataGridView1[5, i].Value; }
                    catch { b2 = double.Parse(dataGridView1[5, i].Value.ToString()); }




                    // A failure in the formula leaves the previous column 6 value in place and
                    // moves on to the next row.
                    try
                    {
                        if (radioButtonDeltaE2000.Checked == true)
                        {
                            var dE = DE00(l1, a1, b1, l2, a2, b2);
                            dataGridView1[6, i].Value = dE.ToString(F);
                        }
                        else
                        {
                            var dE = DE76(l1, a1, b1, l2, a2, b2);
                            dataGridView1[6, i].Value = dE.ToString(F);
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Resizes the grid to match the line count, then writes the numbers of each usable line
        /// into the next free row. A row counts as filled only when all six leading fields parse.
        /// </summary>
        private void separeteCSV(string[] textlines)
        {
            char[] delimiterChars = { ' ', ',', '\t' };
            // Trims the grid from the top down to two rows, one data row plus the placeholder,
            // before new rows are added.
            while (dataGridView1.RowCount > 2)
            {
                dataGridView1.Rows.RemoveAt(0);
            }

            if (textlines.Length != 0)
            {
                // Adds Length - 1 rows on top of the kept one, so 3 lines give 3 data rows plus
                // the placeholder.
                for (var i = 0; i < textlines.Length - 1; i++)
                {
                    dataGridView1.Rows.Add();
                }
            }

            var row = 0;


            for (var i = 0; i < textlines.Length; i++)
            {

                //　行中にコメント文字が含まれていたら排除
                if (textlines[i].Contains("//"))
                {
                    // Everything from "//" to the end of the line is dropped, so "50 0 0 52 1 0 //
                    // ref" keeps only the six numbers.
                    textlines[i] = textlines[i].Substring(0, textlines[i].IndexOf("//"));
                }

                //もし空白行だったらスルー
                if (textlines[i] == "")
                {
                    continue;
                }

                // Space, comma and tab all separate fields, and runs of them count as one, so "50,
                // 2.5\t-1" yields three words.
                var words = textlines[i].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                var count = 0;
                //空白文字を読まないようにし、数字をスプレットシートへ追加
                for (var j = 0; j < Math.Min(words.Length, 6); j++)
                {
                    double d;
                    // Each word lands in the column matching its position; a word that does not
                    // parse leaves that cell unchanged. double.TryParse accepts surrounding
                    // whitespace, so a trailing '\r' left by splitting clipboard text on '\n'
                    // still parses.
                    if (double.TryParse(words[j], out d))
                    {
                        dataGridView1[j, row].Value = d;
                        count++;
                    }
                }
                // A line with fewer than six numbers, such as a header row, does not advance row,
                // so the next line writes over the same grid row.
                if (count >= 6)
                {
                    row++;
                }
            }

            // Shows only the rows that received all six values.
            labelDataCount.Text = "Data count= " + row;
        }


        private void buttonImportFromClipboard_Click(object sender, EventArgs e)
        {
            // Splits on '\n' alone; any '\r' that stays on each line is handled by number parsing
            // in separeteCSV.
            var textlines = Clipboard.GetText().Split('\n');

            separeteCSV(textlines);
            CalicurateDeltaE();
        }

        /// <summary>
        /// Only the first dropped file is read. Any failure while reading or loading shows one
        /// generic message.
        /// </summary>
        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            if (!isAuth)
            {
                MessageBox.Show("Drag and Drop is Enabled after Authentification!");
                return;
            }
            try
            {
                var fileName =
                    (string[])e.Data.GetData(DataFormats.FileDrop, false);

                textBoxFileName.Text = fileName[0];
                textBoxFileName.ForeColor = Color.Black;
                var textlines = File.ReadAllLines(textBoxFileName.Text);

                separeteCSV(textlines);
                CalicurateDeltaE();
            }
            catch
            {
                MessageBox.Show("File Open Error!");
            }
        }

        /// <summary>
        /// Offers a copy effect only for file drops, so other dragged data is refused before
        /// Form1_DragDrop runs.
        /// </summary>
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }


        /// <summary>
        /// Builds tab-free text with one line per grid row, so the clipboard lines stay aligned
        /// with the grid rows.
        /// </summary>
        private void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            var str = "";

            if (radioButtonExportDeltaE.Checked == true)
            {
                for (var i = 0; i < (dataGridView1.Rows.Count - 1); i++)
                {
                    if (dataGridView1[6, i].Value != null && dataGridView1[6, i].Value.ToString() != "")
                    {
                        str += dataGridView1[6, i].Value.ToString() + Environment.NewLine;
                    }
                    else
                    {
                        // A row with no result still gets an empty line, keeping the later results
                        // on their matching lines.
                        str += Environment.NewLine;
                    }
                }
            }
            else
            {

                for (var i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    var linestr = "";
                    for (var j = 0; j < dataGridView1.ColumnCount; j++)
                    {
                        if (dataGridView1[j, i].Value != null && dataGridView1[j, i].Value.ToString() != "")
                        {
                            // Every cell, filled or not, is followed by a comma, so each line ends
                            // with one and a fully empty row is exactly seven commas.
                            linestr += dataGridView1[j, i].Value + ",";
                        }
                        else
                        {
                            linestr += ",";
                        }

                    }
                    // An all-empty row contributes no fields, only its line break.
                    if (linestr != ",,,,,,,")
                    {
                        str += linestr;
                    }
                    str += Environment.NewLine;
                }
            }

            // Nothing is placed on the clipboard when the grid produced no text.
            if (str != "")
            {
                Clipboard.SetText(str);
            }
        }
        #endregion

        #region edit
        /// <summary>
        /// Shows Form2 modally and reads its pincode box after the dialog closes but before it is
        /// disposed.
        /// </summary>
        private void buttonAuth_Click(object sender, EventArgs e)
        {
            var Form2 = new Form2();
            Form2.ShowDialog();

            var a = Form2.textBoxPincode.Text;

            Form2.Dispose();
        }
        #endregion
        #region Maintainance Keys
        /// <summary>
        /// KeyPreview is on, so Ctrl+D reaches the form even while a grid cell has focus. It clears
        /// the stored flag and restarts, so Form1_Load runs again with export and import disabled.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D && e.Control)
            {
                deltaE00.Properties.Settings.Default.isAuth = false;
                deltaE00.Properties.Settings.Default.Save();
                MessageBox.Show("設定リセット完了。再起動します。");
                Application.Restart();
            }
        }
        #endregion

        #region use dXX

        //DeltaE76
        public double DE76(double l1, double a1, double b1, double l2, double a2, double b2)
        {
            // Straight-line distance in Lab space; (50,0,0) against (53,4,0) gives √(9+16) = 5.
            return Math.Sqrt((l1 - l2) * (l1 - l2) + (a1 - a2) * (a1 - a2) + (b1 - b2) * (b1 - b2));
        }


        /// <summary>
        /// Only this radio button is wired, but it fires on both check and uncheck, so switching to
        /// 1976 also lands here. The whole grid is recalculated with the newly selected formula
        /// before the choice is saved.
        /// </summary>
        private void radioButtonDeltaE2000_CheckedChanged(object sender, EventArgs e)
        {

            CalicurateDeltaE();
            if (radioButtonDeltaE2000.Checked == true)
            {
                deltaE00.Properties.Settings.Default.isDeltaE2000 = true;
            }
            else
            {
                deltaE00.Properties.Settings.Default.isDeltaE2000 = false;

            }
            deltaE00.Properties.Settings.Default.Save();
        }
        #endregion
        /// <summary>
        /// Reformats every result with the new digit count by running the full calculation again.
        /// </summary>
        private void numericUpDownDigit_ValueChanged(object sender, EventArgs e)
        {
            CalicurateDeltaE();
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Converts an accepted cell to a boxed double and recalculates once the row has all six
        /// inputs. Text that does not parse clears the cell and its result.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            var d = (DataGridView)sender;

            // Negative row indexes come from the header and hold no value.
            if (e.RowIndex < 0) { return; }
            // Mono raises CellValidated before it commits the typed text: run again once it is in the cell.
            if (d.IsCurrentCellInEditMode && d.EditingControl.Text != Convert.ToString(d[e.ColumnIndex, e.RowIndex].Value))
            {
                // BeginInvoke queues the same call behind pending messages, so it runs again after
                // the edit is committed.
                d.BeginInvoke(new DataGridViewCellEventHandler(dataGridView1_CellValidated), sender, e);
                return;
            }
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null) { return; }

            double newValue;
            if (double.TryParse(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString(), out newValue))
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = newValue;
                //値が6つ全て揃っていたら、計算実行
                var count = 0;
                // Counts inputs in columns 0 to 5 only; column 6 is the output.
                for (var j = 0; j < dataGridView1.ColumnCount - 1; j++)
                {
                    if (dataGridView1[j, e.RowIndex].Value != null && dataGridView1[j, e.RowIndex].Value.ToString() != "")
                    {
                        count++;
                    }
                }
                if (count == 6)
                {
                    // Recalculates every row, not just the edited one.
                    CalicurateDeltaE();
                }
            }
            else
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = null;
                dataGridView1[6, e.RowIndex].Value = null;
            }
        }

        /// <summary>
        /// Writes a header naming the selected formula, then one line per grid row in the chosen
        /// export layout.
        /// </summary>
        private void buttonExportToCSV_Click(object sender, EventArgs e)
        {

            var sfd = new SaveFileDialog();
            sfd.Title = "ファイルを保存する";
            sfd.FileName = "deltaE.csv";
            sfd.Filter = "csvファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";

            // ダイアログを表示する
            var res = sfd.ShowDialog();

            // OKボタンがクリックされたか、Enterキーが押されたか
            if (res == DialogResult.OK)
            {
                using (var sw = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding("utf-8")))
                {
                    if (radioButtonExportLAB_E.Checked == true)
                    {
                        if (radioButtonDeltaE2000.Checked == true)
                            sw.Write("L1,a1,b1,L2,a2,b2,DeltaE2000" + Environment.NewLine);
                        else
                            sw.Write("L1,a1,b1,L2,a2,b2,DeltaE1976" + Environment.NewLine);
                    }
                    else
                    {

                        if (radioButtonDeltaE2000.Checked == true)
                            sw.Write("DeltaE2000" + Environment.NewLine);
                        else
                            sw.Write("DeltaE1976" + Environment.NewLine);
                    }

                    for (var i = 0; i < dataGridView1.RowCount - 1; i++)
                    {
                        if (radioButtonExportLAB_E.Checked == true)
                        {
                            string linestr = "";
                            // Null cells concatenate as empty text, so missing values become empty
                            // fields between the commas.
                            for (int j = 0; j < 7; j++)
                                linestr += dataGridView1[j, i].Value + ",";

                            if (linestr != ",,,,,,,")
                                sw.Write(linestr);
                        }
                        else
                        {
                            // Writes the stored result text; a null result leaves an empty line.
                            sw.Write(dataGridView1[6, i].Value);
                        }
                        sw.Write(Environment.NewLine);
                    }
                }
            }
            else
            {
                // キャンセルされた
            }
        }

        /// <summary>
        /// Both export radio buttons share this group, so the handler runs on check and uncheck and
        /// the saved flag always matches the current selection.
        /// </summary>
        private void radioButtonExportDeltaE_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonExportDeltaE.Checked == true)
            {
                deltaE00.Properties.Settings.Default.ExportDeltaE = true;
            }
            else
            {
                deltaE00.Properties.Settings.Default.ExportDeltaE = false;
            }
            deltaE00.Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Computes the CIEDE2000 difference between two Lab colours: it adjusts a*, converts to
        /// chroma and hue, and combines weighted lightness, chroma and hue differences with a
        /// rotation term.
        /// </summary>
        public double DE00(double l1, double a1, double b1, double l2, double a2, double b2)
        {
            // Mean chroma of the unadjusted colours, for example 5 for a=3, b=4 on both sides.
            var c1 = (Math.Sqrt(a1 * a1 + b1 * b1) + Math.Sqrt(a2 * a2 + b2 * b2)) / 2.0;

            // With a mean chroma of 25, the 7th-power ratio is 0.5, so g = 0.5·(1−0.7071) ≈ 0.146.
            // g approaches 0 for vivid colours and 0.5 near grey.
            var g = 0.5 * (1 - (Math.Sqrt(Math.Pow(c1, 7.0) / (Math.Pow(c1, 7.0) + Math.Pow(25.0, 7.0)))));

            var ap1 = (1 + g) * a1;
            var ap2 = (1 + g) * a2;

            var cp1 = Math.Sqrt(ap1 * ap1 + b1 * b1);
            var cp2 = Math.Sqrt(ap2 * ap2 + b2 * b2);

            double hp1;
            // Atan2 of a zero vector carries no hue, so a colour with both components zero gets
            // hue 0.
            if ((Math.Abs(ap1) + Math.Abs(b1)) > double.Epsilon)
            {
                hp1 = Math.Atan2(b1, ap1);
            }
            else
            {
                hp1 = 0;
            }

            // Atan2 returns angles down to −π; adding 2π maps them into 0 to 2π.
            if (hp1 < 0)
                hp1 += Pi2;

            double hp2;
            if ((Math.Abs(ap2) + Math.Abs(b2)) > double.Epsilon)
            {
                hp2 = Math.Atan2(b2, ap2);
            }
            else
            {
                hp2 = 0;
            }

            if (hp2 < 0)
                hp2 += Pi2;

            // Both differences are taken second minus first; their signs matter only in the
            // rotation term, where dc and dH must follow the same order.
            var dl = l2 - l1;
            var dc = cp2 - cp1;

            double dhp;
            var cp1cp2 = Math.Abs(cp1 * cp2);
            // Picks the shorter way around the hue circle. With hues of 350° and 10°, hp2−hp1 =
            // −340°, which is below −180°, so dhp becomes +20°. If either chroma is zero, dhp is
            // 0.
            if (cp1cp2 > double.Epsilon && Math.Abs(hp1 - hp2) <= Pi)
            {
                dhp = hp2 - hp1;
            }
            else if (cp1cp2 > double.Epsilon && (hp2 - hp1) > Pi)
            {
                dhp = hp2 - hp1 - Pi2;
            }
            else if (cp1cp2 > double.Epsilon && (hp2 - hp1) < -Pi)
            {
                dhp = hp2 - hp1 + Pi2;
            }
            else
            {
                dhp = 0;
            }

            // Converts the hue angle difference into a hue difference scaled by chroma.
            var dH = 2 * Math.Sqrt(cp1 * cp2) * Math.Sin(dhp / 2);

            var l = (l1 + l2) / 2;
            var cp = (cp1 + cp2) / 2;

            double hp;
            // Mean hue, also taken around the short way. 350° and 10° differ by more than 180° and
            // sum to 360°, giving (360−360)/2 = 0°. 10° and 200° sum to 210°, giving (210+360)/2 =
            // 285°.
            if (cp1cp2 > double.Epsilon && Math.Abs(hp1 - hp2) <= Pi)
            {
                hp = (hp1 + hp2) / 2;
            }
            else if (cp1cp2 > double.Epsilon && Math.Abs(hp1 - hp2) > Pi && (hp1 + hp2) < Pi2)
            {
                hp = (hp1 + hp2 + Pi2) / 2;
            }
            else if (cp1cp2 > double.Epsilon && Math.Abs(hp1 - hp2) > Pi && (hp1 + hp2) >= Pi2)
            {
                hp = (hp1 + hp2 - Pi2) / 2;
            }
            else if (cp1cp2 <= double.Epsilon)
            {
                // A colour with zero chroma got hue 0 above, so the sum is the other colour's hue.
                hp = hp1 + hp2;
            }
            else
            {
                hp = 0;
            }

            // Hue-dependent weighting factor that enters the hue scaling sh.
            var t = 1 - 0.17 * Math.Cos(hp - Pi / 6.0) + 0.24 * Math.Cos(2 * hp)
                    + 0.32 * Math.Cos(3 * hp + Pi / 30.0) - 0.20 * Math.Cos(4 * hp - 63 * Pi / 180.0);

            // Converts the mean hue to degrees; the term peaks at 275°, where the exponent is 0
            // and dTheta is π/6 (30°).
            var dTheta = Pi / 6.0 * Math.Exp(-Math.Pow(((hp / Pi2) * 360 - 275.0) / 25.0, 2));

            var rc = 2.0 * (Math.Sqrt(Math.Pow(cp, 7.0) / (Math.Pow(cp, 7.0) + Math.Pow(25.0, 7.0))));

            // sl is 1 at mean lightness 50 and grows as lightness moves toward either end.
            var lp = (l - 50.0) * (l - 50.0);
            var sl = 1.0 + 0.015 * lp / Math.Sqrt(20.0 + lp);
            // At a mean chroma of 20, sc = 1 + 0.045·20 = 1.9.
            var sc = 1.0 + 0.045 * cp;
            var sh = 1.0 + 0.015 * cp * t;

            // Rotation term coupling chroma and hue differences; it is significant only where
            // dTheta is not near zero, around 275°.
            var rt = -Math.Sin(2.0 * dTheta) * rc;

            return Math.Sqrt(Math.Pow(dl / (kL * sl), 2) + Math.Pow(dc / (kC * sc), 2) + Math.Pow(dH / (kH * sh), 2) + rt * (dc / (kC * sc)) * (dH / (kH * sh)));
        }

        /// <summary>
        /// Wraps any angle into 0 to 2π by repeated whole turns; −π/2 becomes 3π/2, and exactly 2π
        /// is left unchanged.
        /// </summary>
        static double NormalizeAngle(double angle)
        {
            while (angle < 0)
            {
                angle += Pi2;
            }
            while (angle > Pi2)
            {
                angle -= Pi2;
            }
            return angle;
        }
    }
}
