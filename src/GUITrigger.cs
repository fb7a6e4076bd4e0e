/*
 * Gives an on-screen element a cursor hit area. A child object with a trigger BoxCollider is
 * placed and sized in world space to cover a rectangle given in viewport units, and cursor
 * messages that reach that child are forwarded to the owning object. The owner and the child are
 * two GUITrigger components linked through parent and child. Resizing happens in FixedUpdate, at
 * most once between LateUpdates, which set dirty again.
 */
using UnityEngine;

public class GUITrigger : MonoBehaviour
{
  /// <summary>
  /// offset and extents are viewport fractions measured from the element's viewport position.
  /// </summary>
  public Vector2 offset;
  public Vector2 extents;
  public bool screenSpace;
  public bool correctAspectRatio;

  [HideInInspector]
  public GUITrigger parent;

  [HideInInspector]
  public GUITrigger child;

  protected BoxCollider boxCollider;
  protected bool dirty = true;

	public void Start()
  {
    // Only an object without its own collider gets a child. The child's Start finds the
    // BoxCollider it was given and creates nothing more. Copying the layer puts the collider on
    // the element's layer.
    if( !collider )
    {
      GameObject go = new GameObject("Trigger");
      go.transform.parent = transform;
      boxCollider = go.AddComponent< BoxCollider >();
      boxCollider.isTrigger = true;
      go.layer = gameObject.layer;
      child = go.AddComponent<GUITrigger>();
      child.parent = this;
    }
	}

  public void OnEnable()
  {
    // boxCollider is set only on the owner, and OnEnable can run before Start, hence the check.
    if( boxCollider )
    {
      boxCollider.enabled = true;
    }
  }

  public void OnDisable()
  {
    if( boxCollider )
    {
      boxCollider.enabled = false;
    }
  }

  public void OnDestroy()
  {
    if( child )
    {
      Object.Destroy( child.gameObject );
    }
  }

  public void FixedUpdate()
  {
    // FixedUpdate can run several times in a frame or not at all; dirty limits the resize to once
    // per frame.
    if( dirty && child )
    {
      Vector2 ext;
      float xOffset;

      if( correctAspectRatio )
      {
        // Height over width, in floats: 1080/1920 gives 0.5625, which narrows the box to match.
        xOffset = Camera.main.pixelHeight / Camera.main.pixelWidth;
        ext = new Vector2( extents.x * xOffset, extents.y );
      }
      else
      {
        xOffset = 1f;
        ext = extents;
      }

      Vector3 bottomLeft = Camera.main.WorldToViewportPoint( transform.position );
      if( screenSpace )
      {
        bottomLeft.x = transform.position.x;
        bottomLeft.y = transform.position.y;
        // In screen space the position already holds viewport x and y. Depth is placed just past
        // the near clip plane, plus a tenth of the projected distance.
        bottomLeft.z = Camera.main.nearClipPlane + ( bottomLeft.z * 0.1f );
      }
      bottomLeft.x += offset.x * xOffset;
      bottomLeft.y += offset.y;

      // Example without aspect correction: an element at viewport (0.2, 0.3), with offset (0.1, 0)
      // and extents (0.4, 0.2), gives corners (0.3, 0.3) and (0.7, 0.5).
      Vector3 topRight = bottomLeft + new Vector3( ext.x, ext.y, 0f );

      // convert into viewport space, and then into world space. A quad 1 world unit 
      // away from the viewport represents the viewable area, making for ease in 
      // calculating collider extents.
      bottomLeft = Camera.main.ViewportToWorldPoint( bottomLeft );
      topRight = Camera.main.ViewportToWorldPoint( topRight );
      child.transform.position = bottomLeft;
      child.transform.forward = Camera.main.transform.forward;

      // convert back into local space
      Vector3 ext3 = child.transform.InverseTransformPoint( topRight ) - 
        child.transform.InverseTransformPoint( bottomLeft );
      // Zero depth makes the collider a flat rectangle facing the camera.
      ext3.z = 0f;

      boxCollider.extents = ext3;
      dirty = false;
    }
  }

  public void LateUpdate()
  {
    dirty = true;
  }

  /// <summary>
  /// The message goes to every component on the owner's object, with no error if none handles it.
  /// On the owner itself parent is null, so forwarding stops there.
  /// </summary>
  protected void SendParentMessage( string name )
  {
    if( parent )
    {
      parent.gameObject.SendMessage( name, SendMessageOptions.DontRequireReceiver );
    }
  }

  public void OnCursorEnter()
  {
    SendParentMessage( "OnCursorEnter" );
  }

  public void OnCursorOver()
  {
    SendParentMessage( "OnCursorOver" );
  }

  public void OnCursorExit()
  {
    SendParentMessage( "OnCursorExit" );
  }

  public void OnCursorDown()
  {
    SendParentMessage( "OnCursorDown" );
  }

  public void OnCursorUp()
  {
    SendParentMessage( "OnCursorUp" );
  }

  public void OnCursorUpAsButton()
  {
    SendParentMessage( "OnCursorUpAsButton" );
  }

  public void OnCursorDrag()
  {
    SendParentMessage( "OnCursorDrag" );
  }
}
