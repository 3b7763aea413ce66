/*
 * Handles damage and power-ups for the player's ball. In Awake it tags itself SubP and reparents
 * under the object named GM. ApplyDamage, Detonate and the power-up methods all work on the shared
 * health value. The power-up methods read flags from the MainGameManager component to choose an
 * upgraded or normal prefab or health amount. Multiball and BallSplosion end by destroying the
 * ball through Detonate, while Ghostball, Shieldball and QuarkMagnet keep it alive. Awake must
 * find both GM and MainGameManager, since later calls dereference them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Annihilation : MonoBehaviour
{
public GameObject GM; 
    public GameObject MainGM;
    public float     health               = 25;        
    public float     damage               = 25;
    public Transform deadReplacement;
    public Transform CollisionSpark;
public Transform MultiballPrefab;
public Transform GhostballPrefab;
public Transform ShieldballPrefab;
public Transform BallSplosionPrefab;
public Transform QuarkMagnetPrefab;
public Transform MultiballUpgradePrefab;
public Transform BallSplosionUpgradePrefab;
    public void Awake()
    {
	// ApplyDamage and Flick look for the SubP tag, and Flick refuses a new shot while any SubP
	// object exists.
	gameObject.tag = "SubP";
    GM = GameObject.Find("GM");
	MainGM = GameObject.Find("MainGameManager");

	transform.parent = GM.transform;
    }



/// <summary>
/// Health drops by each hit and the ball detonates at zero or below; for example, 25 health after
/// hits of 20 goes to 5, then -15, which detonates.
/// </summary>
public void ApplyDamage(float damage)
    {
            health -= damage;
        
            if( health <= 0 ) Detonate();
    }
		
	public void Multiball()
    {
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		// The upgrade flag picks the upgraded multiball prefab over the normal one, and either way
		// this ball is then removed.
		if (mainGameManager.MultiballUpgrade)
		{
			if( MultiballUpgradePrefab ) 
			Instantiate(MultiballUpgradePrefab, transform.position, transform.rotation); 
		}
		else
		{
			if( MultiballPrefab ) 
			Instantiate(MultiballPrefab, transform.position, transform.rotation); 
		}
	  Detonate();
    }
	
	public void Ghostball()
    {
		// Health is reset rather than added to: it becomes 20 normally or 60 with the upgrade,
		// whatever it was before.
		health = 20;
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		if (mainGameManager.GhostballUpgrade)
		{
			health = 60;
		}
		if( GhostballPrefab ) 
			{
			Transform Ghost = (Transform)Instantiate(GhostballPrefab, transform.position, transform.rotation);
			// Parenting the ghost effect to the ball makes it follow the ball and go away with it.
			Ghost.transform.parent = transform;
			}
							GameObject[] bumpers;
					bumpers = GameObject.FindGameObjectsWithTag ("Bumpers");
 
					// Both branches make the same call, so from here on this ball's collider
					// ignores every collider tagged Bumpers.
					foreach (GameObject bumpersP in bumpers) {
					if (bumpersP.transform.IsChildOf(bumpersP.transform))
					 {
					Physics.IgnoreCollision(collider, bumpersP.collider);
					}
					else
					{
					Physics.IgnoreCollision(collider, bumpersP.collider); 
					}
					}
		
		
	}
	
		public void Shieldball()
    {
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		// Shield bonuses stack: the upgrade adds 100 and an assigned prefab adds another 100, so
		// an upgraded shield takes 25 health to 225.
		if (mainGameManager.ShieldballUpgrade)
		{
			health += 100;
		}
		if( ShieldballPrefab ) 
			{
			health += 100;
			Transform Shield = (Transform)Instantiate(ShieldballPrefab, transform.position, transform.rotation);
			Shield.transform.parent = transform;
			}
	}
	
	public void BallSplosion()
    {
		MainGameManager mainGameManager = (MainGameManager)MainGM.gameObject.GetComponent("MainGameManager");
		// Slows the game to 0.3 speed. AnnihilationBALLSPLOSION.Start sets Time.timeScale back to
		// 1 after WaitForSeconds(0.5f), which counts scaled time, so that is about 1.7 real
		// seconds.
		Time.timeScale = 0.3f;
		if (mainGameManager.BallSplosionUpgrade)
		{
			if( BallSplosionUpgradePrefab ) 
			Instantiate(BallSplosionUpgradePrefab, transform.position, transform.rotation);
		}
		else
		{
			if( BallSplosionPrefab ) 
			Instantiate(BallSplosionPrefab, transform.position, transform.rotation);
		}
	    Detonate();
    }
	
	/// <summary>
	/// Runs as a coroutine: the magnet effect follows the ball for 3 seconds and is then destroyed,
	/// and nothing happens if no prefab is set.
	/// </summary>
	public IEnumerator QuarkMagnet() {
	    if( QuarkMagnetPrefab ) 
	    {
            Transform quarkMagnet = (Transform)Instantiate(QuarkMagnetPrefab, transform.position, transform.rotation);
			quarkMagnet.transform.parent = transform;
			yield return new WaitForSeconds(3);
			Destroy( quarkMagnet.gameObject );
		}	
	}
	
	    public void OnCollisionEnter( Collision other )
    {
        // The spark appears at the first contact point, turned so its up axis matches the surface
        // normal.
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
    }
	


    /// <summary>
    /// Leaves the replacement effect, if one is assigned, at the ball's position before destroying
    /// the ball.
    /// </summary>
    public void Detonate()
    {
        if( deadReplacement ) Instantiate( deadReplacement, transform.position, transform.rotation );
        Destroy( gameObject );
    }
}
