/*
 * Checks the text analysis through AnalyzerFacade.Analyze and the keyword rules of KeywordsObject
 * and Keyword: counting, splitting into words, the number, length and stop-word filters, keyword
 * runs and prefixes, the positions recorded for graying, and sickness. Each test builds its own
 * text and options.
 */
using System;
using System.Linq;
using Textus.Analysis;
using Textus.Controllers;
using Textus.Models;
using Textus.Models.Objects;
using Xunit;

namespace Textus.Tests
{
    /// <summary>
    /// The rules of the analysis that the statistics, the word list and the editor rest on.
    /// </summary>
    public class AnalysisTests
    {
        /// <summary>
        /// Every filter stays off unless asked for; a minLength of 0 leaves SkipShortWords off, so
        /// no length limit applies.
        /// </summary>
        static AnalysisResult Analyze(string text, bool numbers = false, int minLength = 0, bool stopWords = false, params string[] keywords)
        {
            var options = new FilterOptionsObject { SkipNumbers = numbers, SkipShortWords = minLength > 0, MinWordLength = minLength, SkipStopWords = stopWords };
            return AnalyzerFacade.Analyze(text, options, keywords);
        }

        [Fact]
        public void AnalysisAppliesTheOptionsAsTheFilterOptionsControllerFillsThem()
        {
            var controller = new FilterOptionsController(new Application());
            controller.Initialize();

            // The controller's defaults filter out "2024", "В" and "мы", leaving three of six
            // words; 23 characters less 5 spaces gives 18.
            var result = AnalyzerFacade.Analyze("В 2024 году мы пили сок", controller.Model, new string[0]);

            Assert.Equal(6, result.WordCountIgnoreFilters);
            Assert.Equal(new[] { "году", "пили", "сок" }, result.FilteredWords.Keys.OrderBy(w => w));
            Assert.Equal(18, result.CharCountSkipSpaces);
        }

        [Fact]
        public void NumbersAreSkippedOnlyWhenTheyStartTheWord()
        {
            // "2024" and "1a" start with a digit and are skipped, "a1" stays; Words still holds
            // all three.
            var result = Analyze("2024 a1 1a", numbers: true);

            Assert.Equal(new[] { "a1" }, result.FilteredWords.Keys);
            Assert.Equal(3, result.Words.Count);
        }

        [Fact]
        public void MinimumLengthKeepsWordsOfExactlyThatLength()
        {
            Assert.Equal(new[] { "word" }, Analyze("the word", minLength: 4).FilteredWords.Keys);
            Assert.Equal(2, Analyze("the word").WordCountApplyFilters);
        }

        [Fact]
        public void StopWordsAreSkippedWhateverTheirCase()
        {
            // Capital "И" is dropped like "он", "из-за", "нас" and "к"; "из-за" counts as one
            // word, giving 7 in all.
            var result = Analyze("И он пришёл из-за нас к дому", stopWords: true);

            Assert.Equal(new[] { "пришёл", "дому" }, result.FilteredWords.Keys);
            Assert.Equal(2, result.WordCountApplyFilters);
            Assert.Equal(7, result.WordCountIgnoreFilters);
        }

        [Fact]
        public void CharactersWithoutSpacesLeaveOutSpacesTabsAndLineBreaks()
        {
            var result = Analyze("a b\tc\r\nd");

            Assert.Equal(4, result.CharCountSkipSpaces);
            // The line feed counts in neither figure; the carriage return is a character with spaces.
            Assert.Equal(7, result.CharCountWithSpaces);
        }

        [Fact]
        public void ChainedKeywordCountsEachRunOfItsWordsAndWhereItStands()
        {
            const string text = "Новый год, новый дом, новый год.";
            // The keyword matches without regard to case at both ends of the text, "новый дом"
            // does not match, and the stop-word filter leaves the keyword's count at 2.
            var result = Analyze(text, stopWords: true, keywords: "новый год");

            Assert.Equal(2, result.Words["новый год"]);
            Assert.Equal(2, result.FilteredWords["новый год"]);
            var match = result.Matches.ChainedMatches["новый год"][1];
            // Index 1 is the second run; its Length spans both words and the space, 9 characters.
            Assert.Equal(text.LastIndexOf("новый год"), match.Position);
            Assert.Equal("новый год".Length, match.Length);
        }

        [Fact]
        public void IndirectKeywordCountsEveryWordWithItsPrefix()
        {
            const string text = "Яблочный сок, яблочное варенье и яблоко.";
            // "яблоко" lacks the full prefix; each match spans its whole word, 8 characters for
            // "яблочное" rather than the 6 of the prefix.
            var result = Analyze(text, keywords: "яблочн-");

            Assert.Equal(2, result.FilteredWords["яблочн-"]);
            Assert.Equal(new[] { 0, text.IndexOf("яблочное") }, result.Matches.ChainedMatches["яблочн-"].Select(m => m.Position));
            Assert.Equal("яблочное".Length, result.Matches.ChainedMatches["яблочн-"][1].Length);
        }

        [Fact]
        public void IndirectPartsOfAChainMatchByPrefix()
        {
            var result = Analyze("Яблочный сока нет, яблочное варенье есть", keywords: "яблочн- сок-");

            Assert.Equal(1, result.Words["яблочн- сок-"]);
        }

        [Fact]
        public void HyphenStaysInsideAWordOnlyBeforeALetterAndSoftHyphensAreDropped()
        {
            var result = Analyze("well-known x-1 co\u00adop");

            // "x-1" splits because a digit follows the hyphen, and that hyphen at index 12 is the
            // only ignored character; the soft hyphen in "coop" is dropped without being recorded.
            Assert.Equal(new[] { "well-known", "x", "1", "coop" }, result.Words.Keys);
            Assert.Equal(new[] { 12 }, result.Matches.IgnoredCharMatches);
        }

        [Fact]
        public void IgnoredWordsAndPunctuationAreRecordedForGraying()
        {
            var result = Analyze("Он, 2024!", numbers: true, stopWords: true);

            // "Он" at 0 is a stop word and "2024" at 4 a number; the comma at 2 and "!" at 8 are
            // recorded, the space at 3 is not.
            Assert.Equal(new[] { 0, 4 }, result.Matches.IgnoredMatches.Select(m => m.Position));
            Assert.Equal(new[] { 2, 8 }, result.Matches.IgnoredCharMatches);
        }

        [Fact]
        public void SicknessIsTheRootOfTheLargestCountFromSevenUp()
        {
            // Three of one word give 0 and sixteen "сок" give the root of 16; with a minimum of 4
            // the sixteen "сок" drop out, only "вода" remains, and the filtered figure is 0.
            Assert.Equal(0.0, Analyze("слово слово слово").SicknessIgnoreFilters);
            Assert.Equal(Math.Sqrt(7), Analyze("раз два два").SicknessIgnoreFilters);
            var many = string.Join(" ", Enumerable.Repeat("сок", 16)) + " вода";
            Assert.Equal(4.0, Analyze(many).SicknessIgnoreFilters);
            Assert.Equal(0.0, Analyze(many, minLength: 4).SicknessApplyFilters);
        }

        [Fact]
        public void UnmakingAKeywordDropsOnlyCountsThatExistOnlyForIt()
        {
            IKeywordsModel model = new KeywordsObject();
            model.Words = AnalyzerFacade.Analyze("сок и сок", new FilterOptionsObject(), new[] { "сок", "новый год", "мёд" }).FilteredWords;
            foreach (var word in new[] { "сок", "новый год", "мёд" }) { Assert.True(model.MakeKeyword(word, true)); }

            // Making a keyword twice returns false, as does unmaking a word that is no longer a
            // keyword.
            Assert.False(model.MakeKeyword("сок", true));
            Assert.True(model.MakeKeyword("сок", false));
            Assert.False(model.MakeKeyword("сок", false));
            Assert.True(model.MakeKeyword("новый год", false));
            Assert.True(model.MakeKeyword("мёд", false));

            // "сок" and "и" keep their counts because they occur in the text; "новый год" and
            // "мёд" occur nowhere and disappear with their keyword status.
            Assert.Equal(new[] { "сок", "и" }, model.Words.Keys);
        }

        [Fact]
        public void OnlyATrailingHyphenOrOneBeforeASpaceMakesAKeywordIndirect()
        {
            // A trailing hyphen, or one before a space, makes a keyword indirect; the hyphen in
            // "из-за" sits between letters. IsSpecial holds for the two-word keyword but not for
            // "год".
            Assert.True(Keyword.IsIndirect("яблочн-"));
            Assert.True(Keyword.IsIndirect("яблочн- сок"));
            Assert.False(Keyword.IsIndirect("из-за"));
            Assert.True(Keyword.IsSpecial("новый год"));
            Assert.False(Keyword.IsSpecial("год"));
        }
    }
}
