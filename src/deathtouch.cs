/*
 * Destroys the whole root hierarchy of any object tagged itemblock or car that enters this
 * trigger, not just the collider's own object.
 */
using UnityEngine;

public class deathtouch : MonoBehaviour {



	
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "itemblock"){
						Destroy (other.transform.root.gameObject);
				}

		if(other.gameObject.tag == "car"){
			Destroy (other.transform.root.gameObject);
			print ("killed car");
		}

	}
}
