/*
 * In Awake it marks this object to be kept alive across scene loads.
 */
using UnityEngine;

[System.Serializable]
public class DontDestroy : MonoBehaviour
{
public void Awake() 
{
    DontDestroyOnLoad(transform.gameObject);
}
}
