/*
 * A scene singleton that holds dialog prefabs. When forceResolution is set, it applies a fixed
 * windowed resolution on Awake, and CreateDialogBox clones the dialog box prefab through that
 * instance.
 */
using UnityEngine;

[System.Serializable]
public class ScreenSize
{
  public int width;
  public int height;

  public ScreenSize( int _width, int _height )
  {
    width = _width;
    height = _height;
  }
}

public class GUIManager : MonoBehaviour
{
  static public GUIManager instance;

  public GameObject dialogBoxPrefab;
  public GameObject dialogTextRendererPrefab;
  public GameObject dialogTextRendererButtonPrefab;

  public bool forceResolution;
  public ScreenSize resolutionToForce;

  void Awake()
  {
    if( instance )
    {
      throw new System.Exception( "You should only have one GUIManager in the scene" );
    }
    instance = this;

    if( forceResolution )
    {
      Screen.SetResolution( resolutionToForce.width, resolutionToForce.height, false );
    }
  }

  static public DialogBox CreateDialogBox()
  {
    // Returns the DialogBox component on the clone, so the prefab needs one, and the instance must
    // already exist.
    return ( Object.Instantiate( instance.dialogBoxPrefab ) as GameObject ).GetComponent<DialogBox>();
  }
}
