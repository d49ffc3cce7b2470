namespace TextAnalyzer
{
    /// <summary>
    /// Holds how often a word occurs in the analyzed text and its share of all words.
    /// </summary>
    public class WordStatistics
    {
        private string _word;
        private int _count;
        private double _percentage;

        public string Word
        {
            get { return _word; }
            set { _word = value; }
        }

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public double Percentage
        {
            get { return _percentage; }
            set { _percentage = value; }
        }

        public WordStatistics(string word, int count, int totalWordCount)
        {
            _word = word;
            _count = count;
            _percentage = count * 100.0 / totalWordCount;
        }
    }

}
