/*
 * Makes a TextRenderer clickable. Every frame it sizes the GUITrigger on the same object to cover
 * the text and recolors the layers for hover. Cursor messages forwarded by that trigger set the
 * hover state and run clickAction when the button is released.
 */
using System;
using UnityEngine;

public class TextRendererButton : TextRenderer
{
  public Action clickAction;

  private Color hoverColor;
  private bool isHovering;
  private GUITrigger guiTrigger;

  public void Awake()
  {
    // This Awake hides the base one, so the base setup is called explicitly before the trigger is
    // cached.
    base.Awake();
    guiTrigger = GetComponent< GUITrigger >();
  }

  public void Update()
  {
    float targetAspectRatio = charSize.x / charSize.y;

    guiTrigger.correctAspectRatio = false;
    // Width is half the pixel width of a full column, as a fraction of the screen. Height scales
    // the line height by the character cell's width-to-height ratio.
    guiTrigger.extents.x = charSize.x * columnWidth / Camera.main.pixelWidth / 2f;
    guiTrigger.extents.y = LineHeight * LineCount * targetAspectRatio;
    guiTrigger.offset.x = LineWidth / 2f;
    guiTrigger.offset.y = -guiTrigger.extents.y / 2f;

    Color color;
    if( isHovering )
    {
      color = hoverColor;
    }
    else
    {
      // The color is written every frame, so it overrides whatever TextColor last applied.
      color = textColor;
    }
    foreach( TextRendererLayer layer in layers )
    {
      layer.guiText.material.color = color; 
    }
  }

  private void OnCursorUp()
  {
    if( clickAction != null ) 
    {
      AudioManager.PlayClip( AudioManager.instance.optionClickClip, false, 0.05f );
      clickAction();
    }
  }

  private void OnCursorEnter()
  {
    isHovering = true;
    // The hover sound plays only when hovering actually changes the color.
    if( hoverColor != textColor )
    {
      AudioManager.PlayClip( AudioManager.instance.optionHoverClip, false, 0.05f );
    }
  }

  private void OnCursorOver()
  {
    isHovering = true;
  }

  private void OnCursorExit()
  {
    isHovering = false;
  }

  public Color HoverColor
  {
    get { return hoverColor; }
    set 
    { 
      hoverColor = value;
      if( isHovering )
      {
        foreach( TextRendererLayer layer in layers )
        {
          layer.guiText.material.color = hoverColor; 
        }
      }
    }
  }
}
