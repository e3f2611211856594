using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Textus.Views.WinForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Textus.Tests
{
    /// <summary>
    /// Starts Textus as Program.Main does, up to the shown main window, and reaches its controls
    /// by their names.
    /// </summary>
    sealed class RunningTextus : IDisposable
    {
        public RunningTextus()
        {
            App = new Application();
            App.Textus.Initialize();
            Form = (TextusForm)App.Textus.View;
            Form.Show();
            Pump();
        }

        public Application App { get; }
        public TextusForm Form { get; }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public RichTextBox Editor => Find<RichTextBox>("inputTextBox");
        public DataGridView Grid => Find<DataGridView>("dataGrid");

        public string Figure(string name) => Find<Label>(name + "ValueLabel").Text;

        /// <summary>
        /// Types the text into the editor and waits for the analysis that follows the pause.
        /// </summary>
        public void Type(string text)
        {
            string before = Figure("charCountWithSpaces");
            Editor.Text = text;
            Pump(() => Figure("charCountWithSpaces") != before);
        }

        public string[] Words => Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Word"].Value).ToArray();

        public DataGridViewRow Row(string word) => Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Word"].Value == word);

        /// <summary>
        /// The colour that the word's row is painted with, read at the right edge of its Word cell.
        /// </summary>
        public int BackColorOf(string word)
        {
            Grid.ClearSelection();
            var cell = Grid.GetCellDisplayRectangle(Grid.Columns["Word"].Index, Row(word).Index, false);
            using (var bitmap = new Bitmap(Grid.Width, Grid.Height))
            {
                Grid.DrawToBitmap(bitmap, new Rectangle(0, 0, Grid.Width, Grid.Height));
                return bitmap.GetPixel(cell.Right - 3, cell.Top + cell.Height / 2).ToArgb();
            }
        }

        public void AddKeyword(string text)
        {
            Find<TextBox>("keywordTextBox").Text = text;
            Find<Button>("addKeywordButton").PerformClick();
            Pump();
        }

        public void Select(params string[] words)
        {
            Grid.ClearSelection();
            foreach (var word in words) { Row(word).Selected = true; }
            Pump();
        }

        public System.Drawing.Color ColorAt(int position)
        {
            Editor.Select(position, 1);
            return Editor.SelectionColor;
        }

        /// <summary>
        /// Calls a non-public method of a control, as a click or a mouse press does.
        /// </summary>
        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static void Pump(Func<bool> until = null)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            } while (until != null ? !until() && watch.ElapsedMilliseconds < 5000 : watch.ElapsedMilliseconds < 50);
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
