/*
 * On Start it unparents all its children so they survive, then destroys its own object.
 */
using UnityEngine;

[System.Serializable]
public class DetachChildren : MonoBehaviour
{
public void Start () {
transform.DetachChildren();
Destroy(gameObject);
}
}
