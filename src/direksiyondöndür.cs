using UnityEngine;

[System.Serializable]
public class direksiyondöndür : MonoBehaviour {

	public float denek;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
		// Fixed 70 degree tilt on X. The Z rotation follows the wheel angle in degrees.
		transform.localEulerAngles=new Vector3(70,0,direksiyon.direksiyonEgim);
		
	
	}
}
