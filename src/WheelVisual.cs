/*
 * Makes a wheel model follow its WheelCollider each frame, spinning it by rpm, turning it to the
 * steer angle and setting it on the ground.
 */
using System;
using UnityEngine;

[Serializable]
public class WheelVisual : MonoBehaviour
{
	public WheelCollider myWheelCollider;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		RaycastHit hit;
		// rpm/60 is revolutions per second. At 60 rpm that is 360 degrees per second.
		base.transform.Rotate(this.myWheelCollider.rpm / 60 * 360 * Time.deltaTime, 0, 0);
		float steerY = this.myWheelCollider.steerAngle - base.transform.localEulerAngles.z;
		Vector3 angles = base.transform.localEulerAngles;
		angles.y = steerY;
		base.transform.localEulerAngles = angles;
		// The ray reaches radius plus suspension travel down the collider's own axis; a hit puts
		// the wheel centre one radius above it, and a miss hangs it at full suspension drop.
		if (Physics.Raycast(this.myWheelCollider.transform.position, -this.myWheelCollider.transform.up, out hit, this.myWheelCollider.radius + this.myWheelCollider.suspensionDistance))
		{
			base.transform.position = hit.point + this.myWheelCollider.transform.up * this.myWheelCollider.radius;
		}
		else
		{
			base.transform.position = this.myWheelCollider.transform.position - this.myWheelCollider.transform.up * this.myWheelCollider.suspensionDistance;
		}
	}
}
