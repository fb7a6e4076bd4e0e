/*
 * Base for primitives drawn as GL lines. OnDrawPrimitive forwards to OnDrawLines, and visibility
 * is a frustum test on a box built from the local extents that subclasses report.
 */
using UnityEngine;

public class Line : Primitive
{
    public override void OnDrawPrimitive()
    {
        OnDrawLines();
    }
    
    public virtual void OnDrawLines() {
    }

    public virtual Vector3 GetMinPoint() {
        return Camera.main.transform.position;
    }

    public virtual Vector3 GetMaxPoint() {
        return Camera.main.transform.position;
    }

    public override bool isVisible (Plane[] planes)
    {
        // Local extents are converted to world space, and the box starts at the object's own
        // position, so that point is always inside it.
        Vector3 min = transform.TransformPoint (GetMinPoint ());
        Vector3 max = transform.TransformPoint (GetMaxPoint ());

        Bounds b = new Bounds(transform.position, Vector3.zero);
        b.Encapsulate(min);
        b.Encapsulate(max);

        if (GeometryUtility.TestPlanesAABB (planes, b)) {
            return true;
        }
        return false;
    }
}
