/*
 * Keeps a wheel mesh in line with its WheelCollider each frame. It sets the mesh on the ground
 * below the collider, turns it by steer angle and by the spin built up so far, and spawns an
 * optional slip effect when sideways slip is large.
 */
using UnityEngine;

public class WheelAlignment : MonoBehaviour {
	public WheelCollider CorrespondingCollider;
    public GameObject SlipPrefab;


	private float RotationValue;

	void Update(){



		RaycastHit Hit;
		Vector3 ColliderCenterPoint = CorrespondingCollider.transform.TransformPoint( CorrespondingCollider.center );
		
		// The ray reaches as far as a fully extended wheel could touch, so a miss means the wheel
		// hangs at full suspension travel.
		if ( Physics.Raycast( ColliderCenterPoint, -CorrespondingCollider.transform.up, out Hit,
		                     CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius ) ){
			transform.position = Hit.point + (CorrespondingCollider.transform.up * CorrespondingCollider.radius);
		}
		
		else {
			transform.position = ColliderCenterPoint - (CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance);
		}
		
		
		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(RotationValue, CorrespondingCollider.steerAngle, 0);
		
		// rpm times 6 gives degrees per second (360 degrees over 60 seconds), so 100 rpm turns the
		// wheel 600 degrees per second.
		RotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime;
		
		WheelHit GroundHit;
		CorrespondingCollider.GetGroundHit(out GroundHit);
		
		if(Mathf.Abs(GroundHit.sidewaysSlip) > 10){
			if (SlipPrefab){
				Instantiate (SlipPrefab, GroundHit.point, Quaternion.identity);
			}
		}
	}
}
