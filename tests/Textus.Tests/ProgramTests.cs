/*
 * Drives the whole program through RunningTextus: each test starts Textus, types the sample text,
 * works checkboxes, buttons and menus by name, then reads labels, grid rows and editor colours.
 * Pump lets the timers and queued messages run, and those carry the analysis and the repainting.
 * Settings outlive a start, so the settings test resets them in finally. The last test runs the
 * real message loop and answers the restart prompt from timers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Textus.Properties;
using Textus.Views.WinForms;
using Xunit;

namespace Textus.Tests
{
    /// <summary>
    /// One test per feature, each through the program as it starts.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// 72 characters, 12 of them spaces, and 13 words; "новый" and "год" each occur twice.
        /// </summary>
        const string Text = "Новый год к нам мчится, новый год. Яблочный сок и яблочное варенье 2024.";

        [Fact]
        public void MainWindowHoldsTheEditorTheStatisticsAndTheFilterOptions()
        {
            using (var textus = new RunningTextus())
            {
                var form = textus.Form;
                Assert.Equal("Textus", form.Text);
                Assert.True(textus.Editor.Visible);
                // Controls.Find searches nested controls, and Single also fails if the statistics
                // group box turned up twice.
                Assert.Single(form.Controls.Find("statsGroupBox", true));
                Assert.True(textus.Grid.Visible);
                Assert.True(textus.Find<CheckBox>("skipStopWordsCheckBox").Visible);
            }
        }

        [Fact]
        public void TypedTextIsAnalysedAfterThePause()
        {
            using (var textus = new RunningTextus())
            {
                textus.Type(Text);

                // 72 less the 12 spaces gives 60.
                Assert.Equal("72", textus.Figure("charCountWithSpaces"));
                Assert.Equal("60", textus.Figure("charCountSkipSpaces"));
                Assert.Equal("13", textus.Figure("wordCountIgnoreFilters"));
                // "к", "нам" and "и" are stop words, 2024 a number.
                Assert.Equal("9", textus.Figure("wordCountApplyFilters"));
                Assert.Equal(Math.Sqrt(7).ToString("0.00"), textus.Figure("sicknessIgnoreFilters"));
                Assert.Equal(Math.Sqrt(7).ToString("0.00"), textus.Figure("sicknessApplyFilters"));
            }
        }

        [Fact]
        public void WordListShowsCountAndDensityMostFrequentFirst()
        {
            using (var textus = new RunningTextus())
            {
                textus.Type(Text);

                // "Новый" and "новый" merge into one lower-case entry, so "год" and "новый" each
                // count 2 and lead the list.
                Assert.Equal(new[] { "год", "новый" }, textus.Words.Take(2));
                Assert.DoesNotContain("2024", textus.Words);
                var row = textus.Row("год");
                Assert.Equal(2, row.Cells["Matches"].Value);
                // Density is the count over the 9 filtered words, held as a decimal; the text is
                // normalized for comma separators and non-breaking spaces so the check holds in
                // any culture.
                Assert.Equal(2m / 9, (decimal)row.Cells["Percentage"].Value);
                Assert.Equal("22.22 %", row.Cells["Percentage"].FormattedValue.ToString().Replace(',', '.').Replace('\u00a0', ' '));
            }
        }

        [Fact]
        public void EachFilterOptionRerunsTheAnalysis()
        {
            using (var textus = new RunningTextus())
            {
                textus.Type(Text);

                textus.Find<CheckBox>("skipNumbersCheckBox").Checked = false;
                // Unchecking brings "2024" back, 9 to 10; with stop words back as well, all 13
                // count.
                Assert.Equal("10", textus.Figure("wordCountApplyFilters"));
                Assert.Contains("2024", textus.Words);

                textus.Find<CheckBox>("skipStopWordsCheckBox").Checked = false;
                Assert.Equal("13", textus.Figure("wordCountApplyFilters"));

                var minLength = textus.Find<NumericUpDown>("minWordLengthUpDown");
                minLength.Value = 5;
                // The length alone changes nothing until skipShortWords is checked.
                Assert.Equal("13", textus.Figure("wordCountApplyFilters"));
                textus.Find<CheckBox>("skipShortWordsCheckBox").Checked = true;
                // новый, мчится, новый, яблочный, яблочное, варенье
                Assert.Equal("6", textus.Figure("wordCountApplyFilters"));
                // "год" has 3 letters, fewer than 5.
                Assert.DoesNotContain("год", textus.Words);
            }
        }

        [Fact]
        public void KeywordsAreAddedShownAndRemoved()
        {
            using (var textus = new RunningTextus())
            {
                textus.Type(Text);

                // Stored in lower case as "новый год", matching both runs in the text.
                textus.AddKeyword("Новый год");
                textus.AddKeyword("яблочн-");
                // A blank keyword adds nothing, as the four rows listed further down show.
                textus.AddKeyword("   ");
                Assert.Equal(2, textus.Row("новый год").Cells["Matches"].Value);
                Assert.Equal(2, textus.Row("яблочн-").Cells["Matches"].Value);
                Assert.True((bool)textus.Row("новый год").Cells["IsKeyword"].Value);
                Assert.IsType<DataGridViewImageColumn>(textus.Grid.Columns["Icon"]);
                Assert.Equal(16, ((Image)textus.Row("яблочн-").Cells["Icon"].Value).Width);
                // BackColorOf clears the selection first so the highlight doesn't hide the pale
                // yellow of keyword rows or the white of the rest.
                Assert.Equal(Color.FromArgb(255, 255, 225).ToArgb(), textus.BackColorOf("новый год"));
                Assert.Equal(Color.White.ToArgb(), textus.BackColorOf("мчится"));

                textus.Select("сок");
                // With the box empty, the add button turns the selected word into a keyword.
                textus.AddKeyword(string.Empty);
                Assert.True((bool)textus.Row("сок").Cells["IsKeyword"].Value);

                textus.Select("варенье");
                var menu = RunningTextus.Field<ContextMenuStrip>(textus.Find<KeywordsControl>("KeywordsControl"), "contextMenu");
                // The first context-menu item does the same for "варенье"; Pump lets the resulting
                // messages run before the check.
                menu.Items.Cast<ToolStripItem>().First().PerformClick();
                RunningTextus.Pump();
                Assert.True((bool)textus.Row("варенье").Cells["IsKeyword"].Value);

                textus.Find<CheckBox>("showOnlyKeywordsCheckbox").Checked = true;
                RunningTextus.Pump();
                Assert.Equal(new[] { "новый год", "яблочн-", "варенье", "сок" }, textus.Words);

                textus.Select("сок");
                // Remove takes the selected keyword "сок" out of the keyword-only list.
                textus.Find<Button>("removeKeywordButton").PerformClick();
                RunningTextus.Pump();
                Assert.Equal(new[] { "новый год", "яблочн-", "варенье" }, textus.Words);
            }
        }

        [Fact]
        public void SelectedWordsAreHighlightedWhileTheKeywordsViewIsShown()
        {
            using (var textus = new RunningTextus())
            {
                textus.Type(Text);
                textus.AddKeyword("новый год");
                textus.AddKeyword("яблочн-");

                textus.Select("новый год", "яблочн-", "сок");
                // "год" lies inside the selected run "новый год", and index +7 is the last letter
                // of "яблочное", so the whole prefixed word is coloured; "мчится" is not selected
                // and stays black.
                Assert.Equal(Color.Blue, textus.ColorAt(Text.IndexOf("год")));
                Assert.Equal(Color.Blue, textus.ColorAt(Text.IndexOf("яблочное") + 7));
                Assert.Equal(Color.Blue, textus.ColorAt(Text.IndexOf("сок")));
                Assert.Equal(Color.Black, textus.ColorAt(Text.IndexOf("мчится")));

                // Hiding the keywords view clears the colouring, and showing it again restores it
                // for the rows still selected.
                textus.Find<CheckBox>("keywordsVisibleCheckBox").Checked = false;
                Assert.Equal(Color.Black, textus.ColorAt(Text.IndexOf("сок")));
                textus.Find<CheckBox>("keywordsVisibleCheckBox").Checked = true;
                Assert.Equal(Color.Blue, textus.ColorAt(Text.IndexOf("сок")));

                // A soft hyphen inside a word is left out of the word but not out of the text.
                textus.Type("пе\u00adрец и мёд");
                textus.Select("перец");
                // "перец" at 0 is coloured although the text keeps the soft hyphen at index 2.
                Assert.Equal(Color.Blue, textus.ColorAt(0));
            }
        }

        [Fact]
        public void IgnoredWordsAndPunctuationAreGrayedPerTheCheckboxes()
        {
            using (var textus = new RunningTextus())
            {
                // Both are set before typing, so the first analysis already grays.
                textus.Find<CheckBox>("grayWordsCheckBox").Checked = true;
                textus.Find<CheckBox>("grayPunctuationCheckBox").Checked = true;
                textus.Type(Text);
                // Caret at 5 with nothing selected, pumped so that the colouring settles before
                // reading.
                textus.Editor.Select(5, 0);
                RunningTextus.Pump();

                // "к" is a stop word, the comma punctuation, "2024" a number.
                Assert.Equal(Color.LightGray, textus.ColorAt(Text.IndexOf(" к ") + 1));
                Assert.Equal(Color.LightGray, textus.ColorAt(Text.IndexOf(",")));
                Assert.Equal(Color.LightGray, textus.ColorAt(Text.IndexOf("2024")));

                // ColorAt moved the selection, so it is reset to 5 and the next assertion shows
                // that regraying keeps the caret there.
                textus.Editor.Select(5, 0);
                textus.Find<CheckBox>("grayPunctuationCheckBox").Checked = false;
                Assert.Equal(5, textus.Editor.SelectionStart);
                Assert.Equal(Color.Black, textus.ColorAt(Text.IndexOf(",")));
                // Numbers stay gray while grayWordsCheckBox is still checked.
                Assert.Equal(Color.LightGray, textus.ColorAt(Text.IndexOf("2024")));
                textus.Find<CheckBox>("grayWordsCheckBox").Checked = false;
                Assert.Equal(Color.Black, textus.ColorAt(Text.IndexOf("2024")));
            }
        }

        [Fact]
        public void EditorOptionsWorkAndAreRestoredAtTheNextStart()
        {
            try
            {
                using (var textus = new RunningTextus())
                {
                    var editor = textus.Editor;
                    float size = editor.Font.Size;
                    // Call invokes the protected OnMouseDown by reflection, as a left press on the
                    // button would.
                    RunningTextus.Call(textus.Find<FlatPictureButton>("zoomInButton"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.Equal(size + 1, editor.Font.Size);
                    RunningTextus.Call(textus.Find<FlatPictureButton>("zoomOutButton"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // Out and in again leave the size one step above the start, and that is what
                    // gets saved.
                    RunningTextus.Call(textus.Find<FlatPictureButton>("zoomInButton"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                    var fonts = RunningTextus.Field<ContextMenuStrip>(textus.Find<EditorControl>("EditorControl"), "fontContextMenu");
                    // Third font item; its own font carries the family it applies.
                    var times = (ToolStripMenuItem)fonts.Items[2];
                    times.PerformClick();
                    Assert.Equal(times.Font.FontFamily, editor.Font.FontFamily);

                    var options = textus.Find<Panel>("optionsPanel");
                    // Clicking the options panel collapses the editor options bar and hides the
                    // gray checkboxes.
                    RunningTextus.Call(options, "OnClick", EventArgs.Empty);
                    Assert.False(textus.Find<CheckBox>("grayWordsCheckBox").Visible);
                    // Closing raises FormClosed, where TextusForm saves Settings.Default.
                    textus.Form.Close();
                }

                // Reload rereads the saved values so the second start sees them.
                Settings.Default.Reload();
                using (var textus = new RunningTextus())
                {
                    Assert.Equal(Settings.Default.EditorFont.FontFamily, textus.Editor.Font.FontFamily);
                    Assert.Equal(Settings.Default.EditorFont.Size, textus.Editor.Font.Size);
                    Assert.False(Settings.Default.ExpandEditorOptions);
                    Assert.False(textus.Find<CheckBox>("grayWordsCheckBox").Visible);
                }
            }
            finally
            {
                // Reset puts the defaults back so later tests don't inherit the larger font or the
                // collapsed bar.
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void AnExceptionInTheMessageLoopIsLoggedAndTheUserAskedToRestart()
        {
            // app.Run below runs the real message loop, and the timer acts from inside it.
            var app = new Application();
            string log = Path.Combine(Path.GetDirectoryName(typeof(Application).Assembly.Location), "Errors.log");
            // Deleted first so the checks read only what this run writes.
            File.Delete(log);
            bool asked = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                timer.Stop();
                // The question is a modal box; it is answered "no" from inside its own loop.
                var question = new Timer { Interval = 200 };
                question.Tick += delegate
                {
                    question.Stop();
                    // Single proves the message box is the one open form besides the main window;
                    // asked is true only if its caption is the window title.
                    var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => !(f is TextusForm));
                    var no = box.Controls.OfType<Button>().Single(b => b.Text == "No");
                    asked = box.Text == "Textus";
                    no.PerformClick();
                };
                question.Start();
                // This raises Application.ThreadException, which TextusForm passes on as
                // UnhandledException; the modal question opens within this call and the nested
                // timer answers it.
                System.Windows.Forms.Application.OnThreadException(new InvalidOperationException("сбой", new FormatException("причина")));
                ((Form)app.Textus.View).Close();
            };
            timer.Start();

            // Returns once the main window closes after the "no".
            app.Run();

            Assert.True(asked);
            string text = File.ReadAllText(log);
            Assert.Contains("**** System.InvalidOperationException occured ****", text);
            // The log holds the outer exception's type and the inner exception's message.
            Assert.Contains("Message: причина", text);
        }
    }
}
