namespace TextAnalyzer
{
    /// <summary>
    /// Holds a lower-cased pair of neighbouring words and how often it occurs.
    /// </summary>
    public class BinaryWordStatistics
    {
        private string _words;
        private int _count;

        public string Words
        {
            get { return _words; }
            set { _words = value; }
        }

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        public BinaryWordStatistics(string words, int count)
        {
            _words = words;
            _count = count;
        }
    }

}
