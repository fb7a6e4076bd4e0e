/*
 * A note whose Text joins, in order, the lines whose conditions pass, separated by blank lines.
 */
using System.Collections.Generic;

public class GameNoteTextLine {
    public string text;
    public string condition;
}

public class GameNote {
    public string name;
    public List<GameNoteTextLine> textLines;
    public string condition;
    public string act;

    public string Text {
        get {
            var text = string.Empty;

            foreach (var line in textLines) {
                if (GameStateManager.main.CheckCondition (line.condition, true)) {
                    text = text + line.text + "\n\n";
                }
            }

            // Trim drops the trailing separator: passing lines A and B give A, a blank line, then
            // B; none give an empty string.
            return text.Trim ();
        }
    }
}
