using System;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Provides a collection of utility functions for manipulating text, both formatting and manipulation.
/// </summary>
public class TextUtils
{

    /// <summary>
    /// Removes leading and trailing whitespace from each individual line in the given string, and returns a new string consisting of the modified lines.
    /// </summary>
    /// <param name="text">A string.</param>
    /// <returns>A new string with every line trimmed.</returns>
    public static String TrimLines(String text)
    {
        // Trim leading and trailing whitespace of the full string block.
        text = text.Trim();

        // Storage object to create a new string from.
        String linesWithoutSpaces = String.Empty;

        // Create a string array of all lines, then iterate. Trim then readd.
        foreach (String line in text.Split('\n'))
        {
            // Every line, including the last, gets a trailing newline, and any carriage return is
            // removed by Trim.
            linesWithoutSpaces += line.Trim() + '\n';
        }

        // Return the new block.
        return linesWithoutSpaces;
    }

    /// <summary>
    /// Wraps text per Column Width, and allows manual line-break overrides.
    /// </summary>
    /// <param name="text">A string.</param>
    /// <param name="maxColumns">The number of columns the text should be limited to.</param>
    /// <returns>Returns an altered version of the provided text.</returns>
    public static String WrapText(String text, int maxColumns)
    {
        // Breaks happen only at spaces, and a break replaces that space. Explicit newlines are
        // copied and restart the column count.
        String output = String.Empty;
        int lineLength = 0;
        int currentLineBeginning = 0;
        String delimiters = " \n";
        for (int i = 0; i < text.Length; i++)
        {
            String currentCharacter = String.Empty + text[i];
            if (currentCharacter == "\n")
            {
                output += "\n";
                lineLength = 0;
                currentLineBeginning = i;
                continue;
            }

            if (delimiters.IndexOf(currentCharacter) != -1)
            {
                // Measured from the index of the last break rather than the output length, so a
                // line may run one column longer than maxColumns, and a single word longer than
                // maxColumns is never split.
                int lineGoal = currentLineBeginning + maxColumns;

                int charCount = text.Length;

                int index;

                // Finds where the next word ends, at the nearest following space or newline, or at
                // the end of text.
                foreach (char c in delimiters)
                {
                    index = text.IndexOf(c, i + 1);

                    if (index != -1 && index < charCount)
                        charCount = index;

                }

                // If the next word would end past the column goal, this space becomes a newline.
                if (charCount > lineGoal)
                {
                    output += "\n";
                    lineLength = 0;
                    currentLineBeginning = i;
                    continue;
                }
            }

            output += currentCharacter;
            lineLength++;
        }
        return output;
    }

    public static String InterpolateGameVariables(String text)
    {
        // Conditionals are resolved before ${...} substitution, so a variable inside a kept branch
        // is still filled in. The lazy match means {if} blocks cannot nest.
        MatchCollection ifMatches = Regex.Matches(text, @"{if}\[(.*?)\](.*?){end}");
        String ifKey;

        if (ifMatches.Count > 0)
        {
            foreach (Match match in ifMatches)
            {
                ifKey = match.Groups[0].Value;
                String condition = match.Groups[1].Value;
                String evaluation = match.Groups[2].Value;

                if (GameStateManager.main.CheckCondition(condition))
                {
                    // Replace removes every identical copy of the block at once, so repeated
                    // blocks with the same condition resolve together.
                    text = text.Replace(ifKey, evaluation);
                }
                else
                {
                    text = text.Replace(ifKey, String.Empty);
                }
            }
        }

        MatchCollection matches = Regex.Matches(text, @"\${(.*?)}");

        String key;
        String substitutionValue;

        if (matches.Count > 0)
        {
            foreach (Match match in matches)
            {
                key = match.Groups[0].Value;
                substitutionValue = match.Groups[1].Value;

                // Each ${name} is replaced by the game variable's ToString value.
                text = text.Replace(key, GameStateManager.main.GetGameVar(substitutionValue).ToString());
            }
        }

        return text;
    }


    public static String PadToCenter(String source, int columnWidth) 
    {
        // Integer division puts the odd spare column on neither side; width 10 with "abc" gives 3
        // spaces each side, length 9. A source wider than the column is truncated from the right.
        var middle = (columnWidth - source.Length) / 2; 
        
        for (var i = 0; i < middle; i++) { 
            source = ' ' + source; 
        } 
        
        for (var i = 0; i < middle; i++) { 
            source = source + ' '; 
        } 
        
        if (source.Length > columnWidth) { 
            source = source.Substring(0, columnWidth); 
        } 
        
        return source;
    }
    
    public static String GetRomanNumeral(int number)
    {
        // Zero is allowed and returns "N"; outside 0 to 3999 an exception is thrown.
        if (number < 0 || number > 3999) {
            throw new System.ArgumentException("Value must be in the range 0 ??? 3,999.");
        }

        if (number == 0) {
            return "N";
        }

        // Greedy largest-first over these paired tables, including subtractive pairs; 1994 gives
        // M, CM, XC, IV as MCMXCIV.
        int[] values = {1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1};
        String[] numerals = {"M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I"};
        StringBuilder result = new StringBuilder();
        for(int i = 0; i < 13; i++) {
            
            while(number >= values[i]) {
                number -= values[i];
                result.Append(numerals[i]);
            }
        }
        return result.ToString();
    }
}
