/*
 * Declares a component whose Start and Update methods do nothing.
 */
using UnityEngine;

public class playerHealth : MonoBehaviour
{
	
	
	void Start ()
	{

	}
	
	void Update ()
	{
	}
}
