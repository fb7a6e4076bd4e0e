/*
 * Camera-side driver for the shared primitive list. It takes over clearing from the camera, then
 * each frame draws PreRender primitives before the camera renders and PostRender primitives after,
 * filtering by active state, enabled renderer and mask.
 */
using System.Collections.Generic;
using UnityEngine;

public class PrimitiveManager : MonoBehaviour
{
    /// <summary>
    /// Static and shared, so every PrimitiveManager walks the same list that Primitive.Awake keeps
    /// sorted.
    /// </summary>
    public static List<Primitive> primitives = new List<Primitive>();
    public int mask = -1;
    public bool clearDepth = true;
    public bool clearColor = true;
    
    protected Plane[] planes = new Plane[0];
    
    public void Update()
    {
        // The camera clears nothing itself, because OnPreRender clears with GL.Clear using
        // clearDepth, clearColor and the camera's background color.
        camera.clearFlags = CameraClearFlags.Nothing;
    }
    
    public void OnPreRender()
    {
        GL.Clear(this.clearDepth, this.clearColor, this.camera.backgroundColor);
        // Frustum planes are computed once here and reused by OnPostRender.
        this.planes = GeometryUtility.CalculateFrustumPlanes(this.camera);
        foreach (Primitive primitive in PrimitiveManager.primitives) {
            // A primitive needs at least one mask bit in common: primitive mask 4 with manager
            // mask 3 shares none and is skipped.
            if (primitive.gameObject.active == true && primitive.renderer.enabled == true && (primitive.mask & this.mask) != 0) {
                primitive.Render(RenderPass.PreRender, this.planes);
            }
        }
    }
    
    public void OnPostRender()
    {
        foreach (Primitive primitive in PrimitiveManager.primitives) {
            if (primitive.gameObject.active == true && primitive.renderer.enabled == true && (primitive.mask & this.mask) != 0) {
                primitive.Render(RenderPass.PostRender, this.planes);
            }
        }
    }
}
