/*
 * Runs xUnit tests against Form1, reaching its private controls and methods through reflection.
 * Each test gets a new form, and the stored user settings are reset before and after it. A test
 * shows the form and then either fills the grid directly or types through the cell editor. It then
 * checks the text that the form writes into result column 6, or the clipboard, the labels and the
 * enabled state.
 */
using deltaE00.Properties;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms crashes the test host when forms are touched from several threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace deltaE00.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Expected clipboard text is built with the platform newline, so the same assertions hold
        /// on every host.
        /// </summary>
        static readonly string N = Environment.NewLine;

        // Sharma's CIEDE2000 reference pairs: a blue pair, one with a zero chroma, and one whose
        // hues (0° and 332°) are joined the short way across 0°.
        static readonly double[][] Pairs =
        {
            new[] { 50, 2.6772, -79.7751, 50, 0, -82.7485 },
            new[] { 50.0, 0, 0, 50, -1, 2 },
            new[] { 50, 2.5, 0, 73, 25, -18 },
        };

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// form, which Dispose releases.
        /// </summary>
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Resetting restores isAuth false, isDeltaE2000 true and ExportDeltaE true, so choices
            // saved by one test never reach the next.
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Default.Reset();
        }

        static T Field<T>(Form1 f, string name)
        {
            // GetField returns null for a wrong name, and the call then throws, so a renamed
            // control fails the test loudly.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        T Field<T>(string name)
        {
            return Field<T>(form, name);
        }

        DataGridView Grid
        {
            get { return Field<DataGridView>("dataGridView1"); }
        }

        void Show()
        {
            form.Show();
            // DoEvents pumps the queued window messages so the shown form has handled them before
            // the test acts.
            Application.DoEvents();
        }

        void Call(string method, params object[] args)
        {
            // An exception thrown inside the invoked method arrives wrapped in a
            // TargetInvocationException.
            typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        // Puts rows into the grid as the program's import does, then recomputes the results.
        void Fill(params double[][] rows)
        {
            for (var i = 0; i < rows.Length; i++)
            {
                // Row 0 is taken to exist already, so a row is added only from the second input
                // row on. An empty array leaves its row blank.
                if (i > 0) { Grid.Rows.Add(); }
                for (var j = 0; j < rows[i].Length; j++) { Grid[j, i].Value = rows[i][j]; }
            }
            Call("CalicurateDeltaE");
        }

        // Types text into a cell through the grid's own editor, then moves on as Tab would.
        void Type(int col, int row, string text)
        {
            Grid.CurrentCell = Grid[col, row];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = text;
            // Moving the current cell ends the edit, which makes the grid commit and parse the
            // typed text. For column 5 this moves to column 6.
            Grid.CurrentCell = Grid[col + 1, row];
            Application.DoEvents();
        }

        string Result(int row)
        {
            return (string)Grid[6, row].Value;
        }

        [Fact]
        public void TypedValuesGiveTheRowsDeltaE_AndATypedWordIsCleared()
        {
            Show();
            for (var j = 0; j < 6; j++) { Type(j, 0, Pairs[0][j].ToString()); }
            Assert.Equal(50.0, Grid[0, 0].Value);
            // The text "50" is stored as the double 50.0, and the result shows four decimals.
            Assert.Equal("2.0425", Result(0));

            Grid[2, 0].Value = null;
            Type(2, 0, "abc");
            Assert.Null(Grid[2, 0].Value);
            Assert.Null(Grid[6, 0].Value);
        }

        [Fact]
        public void DeltaEChoiceRecomputesEveryCompleteRow()
        {
            Show();
            Fill(Pairs[0], Pairs[1], Pairs[2], new[] { 50.0 });

            // Trace for row 1: (50,0,0) against (50,-1,2) gives sqrt(0+1+4) = 2.2361. Row 3 has
            // only L1, so it gets no result in either mode.
            Field<RadioButton>("radioButtonDeltaE76").Checked = true;
            Assert.Equal(new[] { "4.0011", "2.2361", "36.8680", null }, new[] { Result(0), Result(1), Result(2), Result(3) });

            Field<RadioButton>("radioButtonDeltaE2000").Checked = true;
            Assert.Equal(new[] { "2.0425", "2.3669", "27.1492", null }, new[] { Result(0), Result(1), Result(2), Result(3) });
        }

        [Fact]
        public void DigitCountFormatsEveryResult()
        {
            Show();
            Fill(Pairs[0], Pairs[2]);

            // Changing the digit count reformats the existing results: 2.0425 becomes 2.04, and
            // 27.1492 becomes 27.15.
            Field<NumericUpDown>("numericUpDownDigit").Value = 2;

            Assert.Equal("2.04", Result(0));
            Assert.Equal("27.15", Result(1));
        }

        [Fact]
        public void SavedChoicesAreShownByTheNextForm()
        {
            Show();
            Field<RadioButton>("radioButtonDeltaE76").Checked = true;
            Field<RadioButton>("radioButtonExportLAB_E").Checked = true;

            // The second form reads the choices that the first one saved into the settings. It is
            // disposed here because Dispose only frees the field's form.
            using (var next = new Form1())
            {
                next.Show();
                Assert.True(Field<RadioButton>(next, "radioButtonDeltaE76").Checked);
                Assert.True(Field<RadioButton>(next, "radioButtonExportLAB_E").Checked);
            }
        }

        [Fact]
        public void ImportAndExportStayLockedWithoutTheStoredFlag_AndThePinDoesNotUnlockThem()
        {
            Show();
            var timer = new Timer { Interval = 100 };
            // The Windows Forms timer ticks on the UI thread while the click below waits. It polls
            // every 100 ms until the dialog is open, then stops so it cannot fire again.
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms["Form2"] as Form2;
                if (dialog == null) { return; }
                timer.Stop();
                dialog.textBoxPincode.Text = "1234";
                // AcceptButton is the OK button, whose DialogResult closes the dialog as OK.
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            Field<Button>("buttonAuth").PerformClick();
            timer.Dispose();

            Assert.False(Settings.Default.isAuth);
            Assert.False(Field<Button>("buttonImportFromClipboard").Enabled);
            Assert.False(Field<GroupBox>("groupBox2").Enabled);
        }

        [Fact]
        public void ImportFromClipboardFillsTheGrid()
        {
            Settings.Default.isAuth = true;
            Show();
            // Rows separated by spaces, commas, tabs and comma-space each become one grid row, and
            // the trailing text after the numbers is dropped. The blank line and the five-number
            // line add no data.
            Clipboard.SetText("50 2.6772 -79.7751 50 0 -82.7485 // blue\n\n50,0,0,50,-1,2\n1 2 3 4 5\n50\t2.5\t0\t73\t25\t-18\n50, 0, 0, 50, -1, 2");

            Field<Button>("buttonImportFromClipboard").PerformClick();

            Assert.Equal(7, Grid.RowCount);
            Assert.Equal(73.0, Grid[3, 2].Value);
            Assert.Equal(new[] { "2.0425", "2.3669", "27.1492", "2.3669", null }, new[] { Result(0), Result(1), Result(2), Result(3), Result(4) });
            // The count is 4, matching the four lines that filled rows 0 to 3.
            Assert.Equal("Data count= 4", Field<Label>("labelDataCount").Text);
        }

        [Fact]
        public void DroppedCsvFileFillsTheGrid()
        {
            Settings.Default.isAuth = true;
            Show();
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "50,2.6772,-79.7751,50,0,-82.7485", "50,0,0,50,-1,2" });
            var data = new DataObject(DataFormats.FileDrop, new[] { path });

            // The drop handler is invoked directly with a FileDrop payload, with the form as
            // sender. The file is deleted only after the handler has read it.
            Call("Form1_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            File.Delete(path);

            Assert.Equal(path, Field<TextBox>("textBoxFileName").Text);
            Assert.Equal(-82.7485, Grid[5, 0].Value);
            Assert.Equal("2.0425", Result(0));
            Assert.Equal("2.3669", Result(1));
        }

        [Fact]
        public void ExportToClipboardWritesDeltaEOrLabAndDeltaE()
        {
            Settings.Default.isAuth = true;
            Show();
            Fill(Pairs[0], new double[0], new[] { 50.0 });
            var export = Field<Button>("buttonCopyToClipboard");

            export.PerformClick();
            // Default export writes one line per row: the ΔE, or nothing for the blank row and the
            // partial row.
            Assert.Equal("2.0425" + N + N + N, Clipboard.GetText());

            Field<RadioButton>("radioButtonExportLAB_E").Checked = true;
            export.PerformClick();
            // In Lab-plus-ΔE mode, each row's seven cells are each followed by a comma. The blank
            // row gives an empty line, and the L1-only row gives "50,,,,,,,".
            Assert.Equal("50,2.6772,-79.7751,50,0,-82.7485,2.0425," + N + N + "50,,,,,,," + N, Clipboard.GetText());
        }
    }
}
