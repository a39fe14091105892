using UnityEngine;

public class ShapeTrigger : MonoBehaviour {

	public bool Is_ShapeTrigger;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	/// <summary>
	/// The flag stays true while any object tagged "Cube" overlaps this trigger, and the board
	/// cells are given that tag when the grid is built.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if(other.gameObject.tag == "Cube")
		{
			GetComponent<ShapeTrigger>().Is_ShapeTrigger = true;
		}
	}

	void OnTriggerExit(Collider other)
	{
		// Any exit clears the flag, even while another Cube is still inside; the next
		// OnTriggerStay sets it again.
		GetComponent<ShapeTrigger>().Is_ShapeTrigger = false;
	}
}
