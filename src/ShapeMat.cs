using UnityEngine;

/// <summary>
/// Holds no behaviour; it only marks shape objects.
/// </summary>
public class ShapeMat : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
}
