/*
 * Draws the triangles of the attached MeshFilter's shared mesh with immediate-mode GL, in a 0-to-1
 * orthographic space. The mesh is placed from the object's viewport projection, or from its raw
 * position when screenSpace is set. The transform is shifted only for the draw and then restored,
 * and isVisible always returns true, so the culling planes never hide this primitive.
 */
using UnityEngine;

[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
public class GUIMesh : Primitive
{
  public bool screenSpace;
  public bool correctAspectRatio;
  protected MeshFilter meshFilter;
  public Vector2 screenOffset = Vector2.zero;

  /// <summary>
  /// Subclasses that override Start must call this, because OnDrawPrimitive reads meshFilter.
  /// </summary>
  virtual public void Start()
  {
    meshFilter = GetComponent<MeshFilter>();
  }

  override public void OnDrawPrimitive() 
  {
    if( renderer.enabled )
    {
      Mesh mesh = meshFilter.sharedMesh;
      int[] indices = mesh.triangles;
      Color[] colors = mesh.colors;
      Vector3[] vertices = mesh.vertices;
      // The pixel sizes are floats: 1920x1080 gives 1.78.
      float aspectRatio = Camera.main.pixelWidth / Camera.main.pixelHeight;
      Vector3 originalPosition = transform.position;
      Vector3 pos = originalPosition;

      if( !screenSpace )
      {
        pos = Camera.main.WorldToViewportPoint( originalPosition );
      }
      if( correctAspectRatio )
      {
        pos.x *= aspectRatio;
      }
      pos.z *= 0.001f;
      pos.x += screenOffset.x;
      pos.y += screenOffset.y;
      transform.position = pos;

      Matrix4x4 matrix = Matrix4x4.Scale( new Vector3( correctAspectRatio ? 1f / aspectRatio : 1f, 1f, 1f ) ) * transform.localToWorldMatrix;
      GL.PushMatrix();
      renderer.material.SetPass(0);
      GL.LoadOrtho();
      GL.MultMatrix( matrix );
      GL.Begin(GL.TRIANGLES);
      // Each index emits one vertex together with its color, so the mesh needs one color per
      // vertex. Every three consecutive indices form one triangle.
      for( int i = 0; i < indices.Length; i++ )
      {
        int next = indices[i];
        GL.Color( colors[next] );
        GL.Vertex( vertices[next] );
      }
      GL.End();
      GL.PopMatrix();
      transform.position = originalPosition;
    }
  }

  override public bool isVisible(Plane[] planes)
  {
    return true;
  }
}
