/*
 * Renders formatted text by stacking several GUIText layers: one per formatting token, plus a
 * default layer whose token is empty. Parse sends each visible character to the active layer and a
 * space to every other layer, and sends whitespace to all of them. Every layer therefore keeps the
 * same length, and the characters line up in columns. Wrap inserts line breaks by counting only
 * visible characters, and the AnimateDisplayText coroutine feeds Parse one character at a time,
 * pausing at punctuation. Remap, run from Awake, builds the token map and measures the character
 * size.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;

public class TextRenderer : MonoBehaviour
{
  public List< TextRendererLayer > layers;

  /// <summary>
  /// The number of characters per line that GetLineDimensions measures. It is hidden from the
  /// inspector, so it is assigned in code.
  /// </summary>
  [HideInInspector]
  public int columnWidth;

  [HideInInspector]
  public Vector2 charSize;

  public int targetLineCount;

  /// <summary>
  /// Keys are the first character of each token, boxed. Looking up a character that is not there
  /// yields null rather than throwing.
  /// </summary>
  protected Hashtable tokenMap;
  protected TextRendererLayer activeLayer;
  protected TextRendererLayer defaultLayer;
  /// <summary>
  /// escaped persists across calls, so a backslash passed alone to Parse still escapes the first
  /// character of the next call.
  /// </summary>
  protected bool escaped;
  protected Color textColor;

  protected Dictionary<char, float> specialCharacterDelays; // specify how long to wait at different punctuation points
  protected List<char> specialSentenceEndingCharacters; // for punctuation that may be located after other punctuation in the text stream

  public Color TextColor
  {
    get { return textColor; }
    set
    {
      textColor = value;
      foreach( TextRendererLayer layer in layers )
      {
        layer.guiText.material.color = textColor;
      }
    }
  }

  public void Awake()
  {
    specialCharacterDelays = new Dictionary<char, float>();
    // Each delay is a multiple of the base seconds per character, added on top of it. At 40
    // characters per second a period waits 0.025 + 0.25 = 0.275 seconds.
    specialCharacterDelays['.'] = 10f;
    specialCharacterDelays['?'] = 10f;
    specialCharacterDelays['!'] = 10f;
    specialCharacterDelays[','] = 10f;
    specialCharacterDelays[';'] = 3f;

    specialSentenceEndingCharacters = new List<char>();
    // A closing bracket or quote that comes right after punctuation takes over that punctuation's
    // pause, so the pause falls after the closing mark.
    specialSentenceEndingCharacters.Add(')');
    specialSentenceEndingCharacters.Add('"');

    Remap();
  }

  public void Remap()
  {
    tokenMap = new Hashtable();

    // Measures one character in layer 0 and rounds it up to whole pixels. The resulting charSize
    // is then used for every layer.
    layers[0].guiText.text = "*";
    Rect rect = layers[0].guiText.GetScreenRect();
    layers[0].guiText.text = string.Empty;
    charSize = new Vector2( Mathf.Ceil( rect.width ), Mathf.Ceil( rect.height ) );

    foreach( TextRendererLayer layer in layers )
    {
      // The layer with an empty token becomes the default. If several have one, the last wins; if
      // none does, defaultLayer stays null.
      if( layer.token.Length == 0 )
      {
        defaultLayer = layer;
      }
      else
      {
        // Only the first character of the token is matched.
        tokenMap[ layer.token[0] ] = layer;
      }

      // Line spacing grows by the rounding ratio so that lines sit on the rounded cell height. A
      // 15.4-pixel glyph rounded up to 16 scales spacing by about 1.04.
      layer.guiText.lineSpacing *= charSize.y / rect.height;
    }

    activeLayer = defaultLayer;
  }

  public void Clear()
  {
    foreach( TextRendererLayer layer in layers )
    {
      layer.guiText.text = string.Empty;
    }
  }

  public void Trim( char c )
  {
    // Finds c in the default layer, then cuts the same number of characters from every layer,
    // relying on Parse keeping them aligned. With default text "ab\ncd" and c '\n', three
    // characters go from each layer.
    int index = defaultLayer.guiText.text.IndexOf(c);
    if( index > -1 )
    {
      foreach( TextRendererLayer layer in layers )
      {
        layer.guiText.text = layer.guiText.text.Remove( 0, index + 1 );
      }
    }
  }

  public void Parse( string text )
  {
    foreach( char c in text )
    {
      // A missing layer or GUIText stops the whole parse, and the rest of the text is dropped.
      if( AnyLayersAreNull() ) return;

      TextRendererLayer layer = tokenMap[ c ] as TextRendererLayer;
      
      // A backslash is consumed rather than drawn, and it makes the next character print
      // literally, even a token or another backslash.
      if( c == '\\' && !escaped )
      {
        escaped = true;
      }
      else if( layer != null && !escaped )
      {
        // Tokens toggle: a token switches from the default to its layer, and the same token
        // switches back. A different token while one is open throws, so formats cannot nest.
        if( activeLayer == defaultLayer )
        {
          activeLayer = layer;
        }
        else if( activeLayer == layer )
        {
          activeLayer = defaultLayer;
        }
        else
        {
          throw new TextRendererParseException( "Unexpected formatting token '"+layer.token+"', expecting '"+activeLayer.token+"'" );
        }
      }
      else
      {
        escaped = false;

        if( Char.IsWhiteSpace( c ) )
        {
          foreach( TextRendererLayer _layer in layers )
          {
            _layer.guiText.text += c;
          }
        }
        else
        {
          // Example with a default layer and a "*" layer: "a*b*c" leaves the default layer holding
          // "a c" and the star layer " b ".
          foreach( TextRendererLayer _layer in layers )
          {
            //make sure layer's guiText still exists
            //if not, just skip over it and go on
            if( _layer.guiText == null )
            {
              continue;
            }
            if( _layer == activeLayer )
            {
              _layer.guiText.text += c;
            }
            else
            {
              _layer.guiText.text += ' ';
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Greedy word wrap. A word ends at a space or newline, which counts toward its length, and a
  /// word that does not fit in remaining starts a new line. Tokens are kept but not counted,
  /// escaping backslashes are not copied, and the local escaped leaves Parse's state alone. Width
  /// 10 turns "hello world again " into "hello \nworld \nagain ".
  /// </summary>
  public string Wrap( string text, int width )
  {
    int remaining = width;
    int charCount = 0;
    string nextWord = string.Empty;
    string wrappedText = string.Empty;
    bool escaped = false;

    foreach( char c in text )
    {
      TextRendererLayer layer = tokenMap[ c ] as TextRendererLayer;
      
      if( c == '\\' && !escaped )
      {
        escaped = true;
      }
      else if( layer != null && !escaped )
      {
        nextWord += c;
      }
      else
      {
        escaped = false;
        nextWord += c;
        charCount++;

        if( c == ' ' || c == '\n' )
        {
          if( c == '\n' )
          {
            // The newline itself is not counted, and the next line starts again at full width.
            if( charCount - 1 > remaining )
            {
              wrappedText += '\n';
            }
            remaining = width;
          }
          else if( charCount > remaining )
          {
            wrappedText += '\n';
            remaining = width - charCount;
          }
          else
          {
            remaining -= charCount;
          }

          wrappedText += nextWord;
          nextWord = string.Empty;
          charCount = 0;
        }
      }
    }

    // The final word, which has no trailing space, gets the same fit check.
    if( charCount > remaining )
    {
      wrappedText += '\n';
    }

    wrappedText += nextWord;
    return wrappedText;
  }

  public void SetClipHeight( float height )
  {
    // Rounds the viewport height up to whole pixels and adds one pixel. On a 1000-pixel screen,
    // 0.3004 gives 301, then 302/1000 = 0.302, which is passed to the shader's _Threshold.
    int clip = (int)Mathf.Ceil( height * Camera.main.pixelHeight );
    height = (clip + 1f) / Camera.main.pixelHeight;

    foreach( TextRendererLayer layer in layers )
    {
      layer.guiText.material.SetFloat( "_Threshold", height );
    }
  }

  public bool IsToken( char testChar )
  {
    return tokenMap.ContainsKey( testChar );
  }

  /// <summary>
  /// Temporarily fills layer 0 with columnWidth X characters to measure a full line, then restores
  /// its text. The result is given as a fraction of the screen size.
  /// </summary>
  protected Vector2 GetLineDimensions()
  {
    GUIText guiText = layers[0].guiText;

    string str = guiText.text;
    guiText.text = string.Empty;

    for( int i = 0; i < columnWidth; i++ )
    {
      guiText.text += "X";
    }

    Rect r = guiText.GetScreenRect();
    guiText.text = str;
    return new Vector2( r.width / Camera.main.pixelWidth, r.height / Camera.main.pixelHeight );
  }

  public float LineWidth
  {
    get { return GetLineDimensions().x; }
  }
    
  public float LineHeight
  {
    get { return GetLineDimensions().y; }
  }

  public float CurrentWidth
  {
    get 
    {
      GUIText guiText = layers[0].guiText;
      Rect r = guiText.GetScreenRect();
      return r.width / Camera.main.pixelWidth;
    }
  }

  public int LineCount
  {
    get
    {
      // Newline count plus one, so empty text still counts as one line.
      return defaultLayer.guiText.text.Split( '\n' ).Length;
    }
  }

  public IEnumerator AnimateDisplayText( string targetText, Action onNewLineCallback, Action onCompleteCallback )
  {
    float accumTime = 0f;
    char lastChar = '\n';
    bool first = true;
    for( int i = 0; i < targetText.Length; i++ )
    {
      //retrieve this frames sec/char, and adjust it if the user is clicking
      float currentBaseSecondsPerCharacter = 1f / GameSettings.main.DialogCharactersPerSecond;
      // Holding the button cuts each wait to one eighth. Because the base is read again for every
      // character, speed changes take effect partway through the text.
      if (InputManager.main.CurrentMouseState.down) currentBaseSecondsPerCharacter *= 0.125f;

      char nextChar = targetText[i];
      char followingChar = '\0';
      if( i < targetText.Length - 1 )
      {
        followingChar = targetText[i + 1];
      }

      // Before the first character, the new-line callback runs and one frame passes.
      if( first )
      {
        if( onNewLineCallback != null )
        {
          onNewLineCallback();
        }
        first = false;
        yield return null;
      }

      float timeNeededForNextChar = currentBaseSecondsPerCharacter;
      Parse( nextChar.ToString() );

      // Punctuation pauses unless a closing ) or " follows it; in that case the closing mark takes
      // the pause through lastChar, which starts as a newline.
      if( 
        specialCharacterDelays.ContainsKey( nextChar ) && 
        ! specialSentenceEndingCharacters.Contains(followingChar))
      {
        timeNeededForNextChar += currentBaseSecondsPerCharacter * specialCharacterDelays[nextChar];
      }

      if( specialSentenceEndingCharacters.Contains( nextChar ) &&
        specialCharacterDelays.ContainsKey( lastChar ) )
      {
        timeNeededForNextChar += currentBaseSecondsPerCharacter * specialCharacterDelays[lastChar];
      }

      // Formatting tokens take no time.
      if( IsToken( nextChar ) )
      {
        timeNeededForNextChar = 0f;
      }

      if( nextChar == '\n' )
      {
        // A newline waits at least DialogUI.newLineDelay and signals that a new line has started.
        timeNeededForNextChar = Mathf.Max( timeNeededForNextChar, DialogUI.newLineDelay );
        if( onNewLineCallback != null )
        {
          onNewLineCallback();
        }
      }

      // Leftover time carries over between characters. After a 0.1-second frame at 0.025 seconds
      // per character, the next three characters go out without yielding.
      while( accumTime < timeNeededForNextChar )
      {
        yield return null;
        accumTime += Time.deltaTime;
      }

      accumTime -= timeNeededForNextChar;
      lastChar = nextChar;
    }

    if( onCompleteCallback != null )
    {
      onCompleteCallback();
    }
  }

  public bool FirstCharacterIsNewline()
  {
    foreach( TextRendererLayer layer in layers )
    {
      if( layer.guiText.text.Length > 0 && layer.guiText.text[0] == '\n' )
      {
        return true;
      }
    }
    return false;
  }

  public void ClearLeadingNewlines()
  {
    foreach( TextRendererLayer layer in layers )
    {
      string txt = layer.guiText.text;
      // Leading newlines are stripped layer by layer. Since Parse gives whitespace to every layer,
      // each one loses the same count and the columns stay aligned.
      while( txt.Length > 0 && txt[0] == '\n' )
      {
        txt = txt.Substring( 1, txt.Length - 1 );
      }

      layer.guiText.text = txt;
    }
  }

  public void Hide()
  {
    foreach( TextRendererLayer layer in layers )
    {
      layer.guiText.enabled = false;
    }
  }

  public void Show()
  {
    foreach( TextRendererLayer layer in layers )
    {
      layer.guiText.enabled = true;
    }
  }

  public TextAlignment alignment
  {
    // Read from layer 0 and written to every layer.
    get { return layers[ 0 ].guiText.alignment; }
    set 
    { 
      foreach( TextRendererLayer layer in layers )
      {
        layer.guiText.alignment = value;
      }
    }
  }

  public TextAnchor anchor
  {
    get { return layers[ 0 ].guiText.anchor; }
    set
    {
      foreach( TextRendererLayer layer in layers )
      {
        layer.guiText.anchor = value;
      }
    }
  }

  private bool AnyLayersAreNull()
  {
    foreach( TextRendererLayer layer in layers )
    {
      if( layer == null || layer.guiText == null )
      {
        return true;
      }
    }
    return false;
  }
}
