/*
 * Copies a material property from a source renderer into this one, and chains drivers so one
 * source feeds a tree of renderers. In Start, a driver whose input object has a driver with the
 * matching property name joins that driver's children and stops reading on its own. Any other
 * driver reads the input object's property each LateUpdate, or its own material's property when no
 * input object is set. It then pushes the value, and optionally the renderer's enabled state, down
 * through ApplyEnabled and the Apply*Property methods. Subclasses change values through the Filter
 * methods.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class RendererDriverInput {
    public GameObject gameObject;
    public RendererDriverPropertyType propertyType;
    public string propertyName;
}

public class RendererDriver : MonoBehaviour {

    public RendererDriverPropertyType propertyType;
    public string propertyName;
    public RendererDriverInput input;
    
    [HideInInspector]
    public List<RendererDriver> children;
    /// <summary>
    /// True once registered under a parent driver; such a driver never reads on its own in
    /// LateUpdate.
    /// </summary>
    protected bool isChild = false;
    public bool inheritVisibility = true;

    // setup
    public virtual void Start() {
        // Creates the list only when it is missing, so entries added by child drivers whose Start
        // ran first are kept.
        if (children == null) {
            children = new List<RendererDriver>();
        }
        if (input.gameObject) {
            RendererDriver[] rds = input.gameObject.GetComponents<RendererDriver>();
            foreach (RendererDriver rd in rds) {
                // Joins only the first driver on the input object whose propertyName matches
                // input.propertyName.
                if (rd.propertyName == input.propertyName) {
                    rd.children.Add(this);
                    isChild = true;
                    break;
                }
            }
        }
    }

    public virtual void OnDestroy() {
        if (input.gameObject) {
            RendererDriver[] rds = input.gameObject.GetComponents<RendererDriver>();
            foreach (RendererDriver rd in rds) {
                if (rd.propertyName == input.propertyName) {
                    // Unregisters from every matching driver, not only the first, so no parent
                    // keeps calling into a destroyed driver.
                    rd.children.Remove(this);
                }
            }
        }
    }

    public virtual void LateUpdate() {
        if (isChild == true) {
            return;
        }
        if (input.gameObject) {
            if (inheritVisibility == true) {
                // The source renderer's visibility is mirrored onto this renderer and all its
                // descendants.
                ApplyEnabled(input.gameObject.renderer.enabled);
            }
            // don't bother if the input property or my property doesn't exist
            if (input.propertyName.Length <= 0 || propertyName.Length <= 0) {
                return;
            }
            
            // The input's propertyType decides which getter reads the source; an enum value
            // outside these three cases applies nothing.
            switch (input.propertyType) {
                case RendererDriverPropertyType.Float:
                    ApplyFloatProperty(input.gameObject.renderer.material.GetFloat(input.propertyName));
                    break;
                case RendererDriverPropertyType.Vector:
                    ApplyVectorProperty(input.gameObject.renderer.material.GetVector(input.propertyName));
                    break;
                case RendererDriverPropertyType.Color:
                    ApplyColorProperty(input.gameObject.renderer.material.GetColor(input.propertyName));
                    break;
            }
        } else {
            if (inheritVisibility == true) {
                // Without an input object the driver is its own source: its enabled state and
                // property value are read and pushed to the children.
                ApplyEnabled(renderer.enabled);
            }
            // don't bother if the input property or my property doesn't exist
            if (propertyName.Length <= 0) {
                return;
            }
            
            switch (propertyType) {
                case RendererDriverPropertyType.Float:
                    ApplyFloatProperty(renderer.material.GetFloat(propertyName));
                    break;
                case RendererDriverPropertyType.Vector:
                    ApplyVectorProperty(renderer.material.GetVector(propertyName));
                    break;
                case RendererDriverPropertyType.Color:
                    ApplyColorProperty(renderer.material.GetColor(propertyName));
                    break;
            }
        }
    }

// apply properties and children
    public virtual void ApplyEnabled(bool v) {
        renderer.enabled = v;
        foreach (RendererDriver rd in children) {
            rd.ApplyEnabled(v);
        }
    }

    public virtual void ApplyFloatProperty(float v) {
        // Children receive the unfiltered value and apply their own filter, so filters do not
        // compound down the tree: a parent filter that doubles 1 sets 2 on the parent, while a
        // child with the identity filter still sets 1.
        renderer.material.SetFloat(propertyName, FilterFloatProperty(v));
        foreach (RendererDriver rd in children) {
            rd.ApplyFloatProperty(v);
        }
    }
    public virtual void ApplyVectorProperty(Vector4 v) {
        renderer.material.SetVector(propertyName, FilterVectorProperty(v));
        foreach (RendererDriver rd in children) {
            rd.ApplyVectorProperty(v);
        }
    }
    public virtual void ApplyColorProperty(Color v) {
        renderer.material.SetColor(propertyName, FilterColorProperty(v));
        foreach (RendererDriver rd in children) {
            rd.ApplyColorProperty(v);
        }
    }

// property filters
    protected virtual float FilterFloatProperty(float v) {
        // Identity by default; an override changes only what this renderer receives.
        return v;
    }
    protected virtual Vector4 FilterVectorProperty(Vector4 v) {
        return v;
    }
    protected virtual Color FilterColorProperty(Color v) {
        return v;
    }
}
