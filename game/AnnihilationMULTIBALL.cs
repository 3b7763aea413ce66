using UnityEngine;

[System.Serializable]
public class AnnihilationMULTIBALL : MonoBehaviour
{
public GameObject GM; 
    public float     health               = 100;        
    public float     damage               = 25;
    public Transform deadReplacement;
    public Transform CollisionSpark;
    public float            Speed;
    public void Awake()
    {
	// The tag makes ApplyDamage and the bumpers treat this ball like the split pieces.
	gameObject.tag = "SubP";
	  // Unlike the split pieces, this ball stays unparented and only keeps its GM reference.
	  GM = GameObject.Find("GM");
    }
	
	
    public void Start() { rigidbody.AddRelativeForce(Vector3.up * Speed); }
 
    public void ApplyDamage(float damage)
    {
            health -= damage;
        
            // Health 100 against ApplyDamage's default of 20 means the fifth hit detonates.
            if( health <= 0 ) Detonate();
    }

	
	    public void OnCollisionEnter( Collision other )
    {
        if( CollisionSpark ) 
        {
           // Get the first contact point of the collision
            var contact = other.contacts[0];
           
            // Construct a rotation that aligns the up vector with the contact normal of the collision
            var rotation = Quaternion.FromToRotation( Vector3.up, contact.normal);
           
            // Cache and set your desired position
            var position = contact.point;
           
            // Instantiate the prefab with transform values that align the prefab with the normal of the collision contact.
            Instantiate( CollisionSpark, position, rotation );
        }
		// Touching any "SubP" object, including another ball, destroys this one at once.
		if (other.gameObject.tag == "SubP")
		{
		Detonate();
		}
    }
	


    public void Detonate()
    {
        if( deadReplacement ) Instantiate( deadReplacement, transform.position, transform.rotation );
        Destroy( gameObject );
    }
}
