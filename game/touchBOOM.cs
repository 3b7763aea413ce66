using UnityEngine;

[System.Serializable]
public class touchBOOM : MonoBehaviour
{
    public virtual void OnCollisionEnter(Collision other)
    {
        // Destroys the whole colliding object, children included, once the current frame's update
        // finishes.
        Destroy(other.gameObject);
    }
}
