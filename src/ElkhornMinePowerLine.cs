/*
 * After movement each frame, passes the arm contact's world position to the material's _ArmContact
 * vector, with w set to 1.
 */
using UnityEngine;

public class ElkhornMinePowerLine : MonoBehaviour
{
	public Transform armContact;

	public void LateUpdate()
	{
		Vector4 vec = new Vector4();
		vec.x = armContact.position.x;
		vec.y = armContact.position.y;
		vec.z = armContact.position.z;
		vec.w = 1;

		renderer.material.SetVector("_ArmContact", vec);
	}
}
