/*
 * Pairs a formatting token with the GUIText that draws its characters; an empty token marks the
 * default layer.
 */
using UnityEngine;

[System.Serializable]
public class TextRendererLayer
{
  public string token;
  public GUIText guiText;
}
