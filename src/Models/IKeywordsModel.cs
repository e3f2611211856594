/*
 * Declares a keywords model that pairs a settable word-to-integer dictionary with a keyword set
 * that is toggled one word at a time.
 */
using System.Collections.Generic;

namespace Textus.Models
{
    internal interface IKeywordsModel : IModel
    {
        bool MakeKeyword(string word, bool value);
        IEnumerable<string> Keywords { get; }
        Dictionary<string, int> Words { get; set; }
    }
}
