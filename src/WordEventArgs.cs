/*
 * Event data for a single word that carries its statistics and a keyword flag; the word itself is
 * available through the base Item.
 */
using System;

namespace Textus
{
    class WordEventArgs : EventArgs<string>
    {
        WordData data;
        bool isKeyword;

        public WordEventArgs(string word, WordData data, bool isKeyword) : base(word)
        {
            this.data = data;
            this.isKeyword = isKeyword;
        }

        public WordData WordData { get { return data; } }
        public bool IsKeyword { get { return isKeyword; } }
    }
}
