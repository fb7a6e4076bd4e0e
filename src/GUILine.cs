/*
 * Draws a line primitive with immediate-mode GL in a 0-to-1 orthographic space. Its place comes
 * from its world position projected into the viewport or, with screenSpace, from its position read
 * directly as viewport coordinates. The transform is moved only for the draw and is put back
 * afterwards.
 */
using UnityEngine;

[RequireComponent(typeof(MeshRenderer))]
public abstract class GUILine : Line
{
  public bool screenSpace;
  public bool correctAspectRatio;
  public Vector2 screenOffset = Vector2.zero;

  public override void Render( RenderPass p, Plane[] planes )
  {
    if( p == pass )
    {
      Vector3 originalPosition = transform.position;
      Vector3 pos = originalPosition;
      float aspectRatio = Camera.main.pixelWidth / Camera.main.pixelHeight;
      if( !screenSpace )
      {
        pos = Camera.main.WorldToViewportPoint( originalPosition );
      }
      if( correctAspectRatio )
      {
        pos.x *= aspectRatio;
      }
      // Depth is scaled down by 1000, so the projected distance moves z by only a thousandth of
      // itself.
      pos.z *= 0.001f;
      pos.x += screenOffset.x;
      pos.y += screenOffset.y;
      transform.position = pos;

      // The x scale undoes the aspect multiply on the position, but it also narrows the geometry
      // and screenOffset. With aspectRatio 2, pos.x 0.5 becomes 1.0 and is scaled back to 0.5,
      // while a local width of 0.1 spans only 0.05.
      Matrix4x4 matrix = Matrix4x4.Scale( new Vector3( correctAspectRatio ? 1f / aspectRatio : 1f, 1f, 1f ) ) * transform.localToWorldMatrix;
      GL.PushMatrix();
      renderer.material.SetPass(0);
      GL.LoadOrtho();
      GL.MultMatrix( matrix );
      OnDrawLines();
      GL.PopMatrix();
      transform.position = originalPosition;
    }
  }
}
