using UnityEngine;

// dummy class to contain health information for JETDUnits
public class JETDUnitHealthInfo : MonoBehaviour
{
    public float additionalHealth = 0;
    public float factorHealth = 1.0f;
    void Start()
    {
    }
    void Update()
    {
    }
}
