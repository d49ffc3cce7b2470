/*
 * These xUnit tests build an analyzer from a string through the Analyze helper, which sets Text
 * and calls Start before any result is read. They then check counts, word order and percentages,
 * pair counting and unique words, including an empty text and a lone newline.
 */
using System.Linq;
using Xunit;

namespace TextAnalyzer.Tests
{
    public class TextAnalyzeTests
    {
        /// <summary>
        /// Two CRLF-terminated lines of three words each. "The" and "the" count as different words,
        /// so six words hold five distinct ones, yet both lower-case into a single repeated pair.
        /// </summary>
        private const string TwoLines = "The cat sat\r\nthe cat ran\r\n";

        private static TextAnalyze Analyze(string text)
        {
            TextAnalyze analyze = new TextAnalyze { Text = text };
            analyze.Start();
            return analyze;
        }

        [Fact]
        public void Counts()
        {
            TextAnalyze analyze = Analyze(TwoLines);

            Assert.Equal(6, analyze.WordNumber);
            Assert.Equal(2, analyze.LineNumber);
            Assert.Equal(5, analyze.DifferentWords);
            Assert.Equal(24, analyze.TotalByte);

            // Five spaces in a row leave no empty word behind.
            analyze = Analyze("a     b a b");
            Assert.Equal(4, analyze.WordNumber);
            Assert.Equal(2, analyze.DifferentWords);
        }

        [Fact]
        public void WordUsageIsMostUsedFirst()
        {
            TextAnalyze analyze = Analyze("a b a\r\nc a b");

            Assert.Equal(new[] { "a", "b", "c" }, analyze.wordStatistics.Select(s => s.Word));
            Assert.Equal(new[] { 3, 2, 1 }, analyze.wordStatistics.Select(s => s.Count));
            // "a" occurs 3 times among 6 words, so 3 * 100.0 / 6 = 50; the last argument compares
            // to six decimal places.
            Assert.Equal(50.0, analyze.wordStatistics[0].Percentage, 6);
        }

        [Fact]
        public void RepeatedPairsAreLowerCased()
        {
            BinaryWordStatistics pair = Assert.Single(Analyze(TwoLines).binaryWordList);

            Assert.Equal("the cat", pair.Words);
            Assert.Equal(2, pair.Count);
        }

        [Fact]
        public void UniqueWordsOccurOnce()
        {
            TextAnalyze analyze = Analyze(TwoLines);

            // Unique words come out in text order with their case kept; "cat" appears twice and is
            // left out.
            Assert.Equal(new[] { "The", "sat", "the", "ran" },
                analyze.GetUniqueWords(analyze.WordList).Select(u => u.Word));
        }

        [Fact]
        public void EmptyTextReturnsEarly()
        {
            TextAnalyze analyze = Analyze("");

            // An empty text still counts as one line.
            Assert.Equal(1, analyze.LineNumber);
            Assert.Equal(0, analyze.WordNumber);
            Assert.Empty(analyze.wordStatistics);
            Assert.Empty(analyze.binaryWordList);
        }

        [Fact]
        public void LoneNewLineBreaksNeitherLineNorWord()
        {
            // "one\ntwo" is a single word on a single line, so it has no pairs.
            TextAnalyze analyze = Analyze("one\ntwo");

            Assert.Equal(1, analyze.LineNumber);
            Assert.Equal(1, analyze.WordNumber);
            Assert.Empty(analyze.binaryWordList);
        }
    }
}
