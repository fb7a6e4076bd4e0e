using UnityEngine;

//This script is used to force the compiler to use the right assemblies. Not actually used in the code.
public class PPAssemblyLocator : MonoBehaviour {	
}
