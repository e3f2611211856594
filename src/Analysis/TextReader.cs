using System;
using System.Text;

namespace Textus.Analysis
{
    /// <summary>
    /// Enables iterating over the characters of a text
    /// </summary>
    internal class TextReader
    {
        private const int ApproxLargestWord = 20;
        private string text;
        private int pos;
        private int wordStart;

        /// <summary>
        /// Occurs when a character is read
        /// </summary>
        public event EventHandler<EventArgs<char>> ReadChar;
        /// <summary>
        /// Occurs when a character is ignored
        /// </summary>
        public event EventHandler<EventArgs<char>> IgnoredChar;
        /// <summary>
        /// Occurs when a word is read
        /// </summary>
        public event EventHandler<EventArgs<string>> ReadWord;

        /// <summary>
        /// Reads the specified text, character by character
        /// </summary>
        /// <param name="text">The text to read</param>
        public void ReadText(string text)
        {
            this.text = text;
            int count = text.Length;
            // The capacity is only a starting size; longer words grow the builder.
            StringBuilder wordSb = new StringBuilder(ApproxLargestWord);
            pos = 0;

            // Each character is seen once, in order; the soft hyphen (code 173) is dropped before
            // any event, so it neither counts as a character nor splits a word.
            while (pos < count)
            {
                char c = text[pos];
                // soft hyphen
                if (c == '\u00AD') { pos++; continue; }
                RaiseReadChar(c);
                // A word starts at its first character in the text; soft hyphens inside it are
                // dropped from the word but still stand between its start and its end.
                if (wordSb.Length == 0) { wordStart = pos; }
                // Letters and digits build the current word; anything else ends it, so "a,b"
                // yields two words and an empty run yields none.
                if (Char.IsLetterOrDigit(c)) { wordSb.Append(c); }
                else if (c == '-' && pos + 1 < count && Char.IsLetter(text[pos + 1]))
                {
                    // A hyphen stays inside a word only when a letter follows, so "well-known" is
                    // one word while "x-" or "x-1" ends the word at the hyphen.
                    wordSb.Append(c);
                }
                else
                {
                    // Handlers run while pos still points at this character, so CurrentPosition is
                    // the index of the ignored character and one past the end of any word just
                    // finished.
                    RaiseIgnoredChar(c);
                    if (wordSb.Length > 0) { RaiseReadWord(wordSb.ToString()); }
                    wordSb.Length = 0;
                }
                pos++;
            }

            // The last word has no trailing separator to flush it, so it is raised here, with
            // CurrentPosition equal to the text length.
            if (wordSb.Length > 0) { RaiseReadWord(wordSb.ToString()); }
        }

        /// <summary>
        /// Raises the ReadChar event.
        /// </summary>
        /// <param name="c">The character.</param>
        private void RaiseReadChar(char c)
        {
            if (ReadChar != null) { ReadChar(this, new EventArgs<char>(c)); }
        }

        /// <summary>
        /// Raises the IgnoredChar event.
        /// </summary>
        /// <param name="c">The character.</param>
        private void RaiseIgnoredChar(char c)
        {
            if (IgnoredChar != null) { IgnoredChar(this, new EventArgs<char>(c)); }
        }

        /// <summary>
        /// Raises the ReadWord event
        /// </summary>
        /// <param name="word">The word.</param>
        private void RaiseReadWord(string word)
        {
            if (ReadWord != null) { ReadWord(this, new EventArgs<string>(word)); }
        }

        /// <summary>
        /// Gets the text that is currently being read. Set only internally.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text
        {
            get { return text; }
        }

        /// <summary>
        /// Gets the index of the current character that is iterated.
        /// </summary>
        /// <value>
        /// The current position.
        /// </value>
        public int CurrentPosition
        {
            get { return pos; }
        }

        /// <summary>
        /// Gets the index in the text of the first character of the word being read.
        /// </summary>
        /// <value>
        /// The word's start position.
        /// </value>
        public int WordStartPosition
        {
            get { return wordStart; }
        }
    }
}
