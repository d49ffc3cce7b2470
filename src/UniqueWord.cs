/*
 * Holds one word, set by the constructor and changeable through Word; GetUniqueWords returns a
 * list of these.
 */
namespace TextAnalyzer
{
    public class UniqueWord
    {
        public string Word
        {
            get
            {
                return _word;
            }
            set
            {
                _word = value;
            }
        }

        private string _word = "";

        public UniqueWord(string word)
        {
            _word = word;
        }
    }

}
