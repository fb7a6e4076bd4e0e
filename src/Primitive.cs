using UnityEngine;
using System.Collections;
using System;
/// <summary>
/// Registry-driven base for immediate-mode drawables. Each instance adds itself to
/// PrimitiveManager's shared list on Awake and re-sorts it by layer. Every Update it picks its
/// render pass from its material's Queue tag, and it draws through Render when asked for that pass
/// and visible.
/// </summary>
public abstract class Primitive : MonoBehaviour, IComparable<Primitive>
{
    /// <summary>
    /// Bit mask ANDed with a PrimitiveManager's mask; -1 sets every bit.
    /// </summary>
    public int mask = -1;
    public int layer;
    protected RenderPass pass;
    
    public abstract bool isVisible(Plane[] planes);
    public abstract void OnDrawPrimitive();
    
    public int CompareTo(Primitive other)
    {
        // Lower layers sort first and so draw first.
        return this.layer - other.layer;
    }
    
    public virtual void Awake()
    {
        PrimitiveManager.primitives.Add(this);
        PrimitiveManager.primitives.Sort();
    }
    
    public virtual void OnDestroy()
    {
        PrimitiveManager.primitives.Remove(this);
    }
    
    public virtual void Update()
    {
        // A material whose Queue tag is "Transparent" draws after the camera renders; any other
        // value, or no tag (the "Opaque" fallback), draws before.
        string renderQueue = renderer.material.GetTag("Queue", false, "Opaque");
        if (renderQueue == "Transparent")
        {
            pass = RenderPass.PostRender;
        }
        else
        {
            pass = RenderPass.PreRender;
        }
    }
    
    public virtual void Render(RenderPass p, Plane[] planes)
    {
        if (p == this.pass && isVisible(planes))
        {
            renderer.material.SetPass(0);
            GL.PushMatrix();
            // OnDrawPrimitive works in local coordinates because the object's local-to-world
            // matrix is applied here; PopMatrix then restores the previous matrix.
            GL.MultMatrix(this.transform.localToWorldMatrix);
            OnDrawPrimitive();
            GL.PopMatrix();
        }
    }
}
