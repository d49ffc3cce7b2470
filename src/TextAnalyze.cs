/*
 * Computes word, line, distinct-word and character counts for Text, plus per-word frequencies and
 * repeated adjacent word pairs. Start runs GetWordNumber, which trims Text and builds the word
 * array. That array then feeds the helpers that fill the two public lists and set DifferentWords.
 * The lists are only appended to, so Start is meant to run once per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TextAnalyzer
{
    public class TextAnalyze
    {
		private int _WordNumber;
        private int _totalByte;
        private string[] _WordList;
        private int _diffWords;
        /// <summary>
        /// Starts at 1, so an empty Text, which returns before any counting, still reports one
        /// line.
        /// </summary>
        private int _LineNumber = 1;
		

        public string Text { get; set; }       

        public int WordNumber
        {
            get { return _WordNumber; }
            set { _WordNumber = value; }
        }

        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }

        public int TotalByte
        {
            get { return _totalByte; }
            set { _totalByte = value; }
        }

        public string[] WordList
        {
            get { return _WordList; }
            set { _WordList = value; }
        }

        public int DifferentWords
        {
            get { return _diffWords; }
            set { _diffWords = value; }
        }

        public List<WordStatistics> wordStatistics = new List<WordStatistics>();
        public List<BinaryWordStatistics> binaryWordList = new List<BinaryWordStatistics>();
	

		public void Start()
		{
            GetWordNumber();
		}


        protected void GetWordNumber() 
        {
            // Empty text leaves WordNumber at 0, LineNumber at 1 and both lists empty.
            if (Text.Equals(string.Empty)) { return; }

            Text = Text.Trim();

            // \r\n burada count 1 dir.
            string sLine = Text;
            // Only CRLF pairs become spaces; a lone newline or tab stays inside a word, so "a\nb"
            // counts as one word.
            sLine = sLine.Replace("\r\n", " ");
            // Three-space runs collapse first, then pairs; the empty entries that longer runs
            // still leave, e.g. "a     b", are dropped by the split.
            sLine = sLine.Replace("   ", " ");
            sLine = sLine.Replace("  ", " ");
            WordList = sLine.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            WordNumber = WordList.Length;

            // Lines are counted on the trimmed Text, and a literal '|' in the text also splits, so
            // "a|b\r\nc" gives 3 lines.
            sLine = Text.Replace("\r\n", "|");
            string[] lines = sLine.Split('|');
            LineNumber = lines.Length;
            
            CreateWordUsageList(WordList);
            BinaryWordCombinationList(WordList);
            // Grouping is case-sensitive, so "The" and "the" count as two different words.
            DifferentWords = GetDifferentWordsCount(WordList);
            // This is the character count of the trimmed text, not an encoded byte count.
            TotalByte = Text.Length;
        }

        protected int GetDifferentWordsCount(string[] sList) 
        {
            var query = from s in sList
                        group s by s into g
                        select new { g.Key };

            return query.Count();
        }

        /// <summary>
        /// Returns the words that occur exactly once, compared case-sensitively; Start does not
        /// call it.
        /// </summary>
        public List<UniqueWord> GetUniqueWords(string[] sList)
        { 
            var query = from c in sList
                        group c by c into g
                        where g.Count() == 1
                        select new { g.Key };

            List<UniqueWord> uw = new List<UniqueWord>();

            foreach (var x in query)
            {
                uw.Add(new UniqueWord(x.Key));  
            }

            return uw;
        }

        protected void CreateWordUsageList(string[] sList) 
        {
            // Most frequent words come first, and each entry also receives the total word count.
            var query = from c in sList
                        group c by c into g
                        orderby g.Count() descending
                        select new { g.Key, cnt = g.Count() };

            int TotalWordCount = sList.Count();

            foreach (var x in query)
            {
                wordStatistics.Add(new WordStatistics(x.Key, x.cnt, TotalWordCount));
            }
        }

        protected void BinaryWordCombinationList(string[] sList) 
        {

            if (sList.Count() < 2) { return; }

            List<string> pairList = new List<string>();

            int w = sList.Length;
            for (int i = 0; i < w; i++)
            {
                // Stops at the last index because it has no following word, so n words give n-1
                // pairs.
                if (i.Equals(w - 1)) { break; }

                pairList.Add(string.Format("{0} {1}", sList[i].ToLower(),sList[i+1].ToLower()));
            }

            // Pairs are lowercased and only those seen at least twice are kept. For example,
            // ["a","B","a","b"] gives "a b", "b a", "a b", so only "a b" is kept, with a count of
            // 2.
            var query = from c in pairList
                        group c by c into g
                        where g.Count() > 1
                        orderby g.Count() descending
                        select new { g.Key, cnt = g.Count() };

            foreach (var x in query)
            {
                binaryWordList.Add(new BinaryWordStatistics(x.Key, x.cnt));
            }
        }

    }
}
