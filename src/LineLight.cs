/*
 * After each frame's updates, copies one light's range, color, intensity and world position into
 * this renderer's material parameters. It uses primaryLight, or else the global LineLightGlobal
 * light; a disabled or inactive light sets intensity to zero instead.
 */
using UnityEngine;

public class LineLight : MonoBehaviour {
    public Light primaryLight;
    
    public void LateUpdate()
    {
        Light myLight;
        Material m = renderer.material;
        
        if (primaryLight != null) {
            myLight = primaryLight;
        } else {
            myLight = LineLightGlobal.main.primaryLight;
        }
        
        if (myLight.enabled == true && myLight.gameObject.active == true) {

            m.SetFloat("_LightRange",myLight.range);
            m.SetColor("_LightColor",myLight.color);
            m.SetFloat("_LightIntensity",myLight.intensity);
            m.SetVector("_LightPosition",myLight.transform.position);
        } else {
            m.SetFloat("_LightIntensity",0);
        }
    }
}
