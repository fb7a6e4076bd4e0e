/*
 * Attached component whose Start is empty, so it adds no behaviour.
 */
using UnityEngine;

public class GasStationDog : MonoBehaviour
{
    void Start()
    {
        
    }
}
