using UnityEngine;

/// <summary>
/// Reports whether this shape is overlapping an object tagged OuterTrigger.
/// </summary>
public class Trigger : MonoBehaviour {

	public static Trigger myScript;
	public bool Is_Collided;
	// Use this for initialization
	void Start () {
	
		myScript = this;

	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerStay (Collider other)
	{
		if (other.gameObject.tag == "OuterTrigger") 
		{
		GetComponent<Trigger>().Is_Collided = true ;


		}
	}
	
	void OnTriggerExit (Collider other)
	{

		// Leaving any trigger clears the flag, whatever its tag.
		GetComponent<Trigger>().Is_Collided = false ;

	}
	
}
