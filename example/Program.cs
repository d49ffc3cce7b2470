/*
 * Reads the file named by the single command-line argument and runs the analyzer over its text. It
 * prints the counts, then per-word statistics, repeated pairs and words that occur only once.
 * Exits with 1 when the argument count is wrong, otherwise 0.
 */
using System;
using System.IO;
using TextAnalyzer;

if (args.Length != 1)
{
    Console.WriteLine("usage: dotnet run --project example -- FILE");
    return 1;
}

TextAnalyze analyze = new TextAnalyze { Text = File.ReadAllText(args[0]) };
analyze.Start();

Console.WriteLine("words: {0}", analyze.WordNumber);
Console.WriteLine("lines: {0}", analyze.LineNumber);
Console.WriteLine("different words: {0}", analyze.DifferentWords);
Console.WriteLine("total bytes: {0}", analyze.TotalByte);

// An empty text returns early and leaves WordList null: there are no lists to show.
if (analyze.WordList == null) { return 0; }

foreach (WordStatistics s in analyze.wordStatistics)
{
    // The format {2:0.##} prints the percentage with at most two decimals, so 33.333… shows as
    // 33.33.
    Console.WriteLine("word: {0} {1} {2:0.##}%", s.Word, s.Count, s.Percentage);
}

foreach (BinaryWordStatistics b in analyze.binaryWordList)
{
    Console.WriteLine("pair: {0} {1}", b.Words, b.Count);
}

foreach (UniqueWord u in analyze.GetUniqueWords(analyze.WordList))
{
    Console.WriteLine("unique: {0}", u.Word);
}

return 0;
