/*
 * Drives a four-wheel car from touch-set statics. Each physics step, Controle turns the rear-left
 * wheel's rpm into a rounded speed. It powers the rear wheels from gazfrenbuton.motorInput while
 * that speed is within the forward and reverse limits. It brakes them while coasting and steers
 * the front wheels from direksiyon.direksiyonEgim. Each frame, Update sets the engine pitch from
 * the speed Controle last stored, keeps the screen awake, and leaves the level on Escape.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class CarControleScript : MonoBehaviour
{
		public WheelCollider wheelFL;
		public WheelCollider wheelFR;
		public WheelCollider wheelRL;
		public WheelCollider wheelRR;
	
		public Transform wheelFLTrans;
		public Transform wheelFRTrans;
		public Transform wheelRLTrans;
		public Transform wheelRRTrans;
	
		public float decellarationSpeed = 40f;
		public float lowestSteerAtSpeed = 100f;
		public float lowSpeedSteerAngel = 15f;
		public float highSpeedSteerAngel = 10f;	
		public float maxTorque = 50f;	
		public float currentSpeed;
		public float topSpeed = 150f;	
		public float maxReverseSpeed = 50f;
		public static bool braked;	
		public float maxBrakeTorque = 100f;
		
		private float mySidewayFriction;
		private float myForwardFriction;
		private float slipSidewayFriction;
		private float slipForwardFriction;
	
		public int[] gearRatio;	
		public Texture2D gasPedal; 
		public Texture2D brakePedal;
	
		public float motorInput;	
		 
		public virtual void  Start (){
				rigidbody.centerOfMass = Vector3.zero;
				SetValues(); 
		}
			
		public virtual void  SetValues (){
				myForwardFriction = wheelRR.forwardFriction.stiffness;
				mySidewayFriction = wheelRR.sidewaysFriction.stiffness;
				slipForwardFriction = 0.04f;
				slipSidewayFriction = 0.04f;
		}
		
		public virtual void  FixedUpdate (){
				Controle();
		}
		
		public virtual void  Update (){
				WheelPosition();
				EngineSound();
				// The screen stays on while driving.
				Screen.sleepTimeout = SleepTimeout.NeverSleep;
				
				if(Input.GetKeyDown (KeyCode.Escape))
				Application.LoadLevel("levelseçme");
		}
		
		
		public virtual void  Controle (){
				
				// The 6 stands in for 2π, so this is roughly the circumference times revolutions
				// per hour, in kilometres; for example, radius 0.4 at 500 rpm gives
				// 6·0.4·500·60/1000 = 72.
				currentSpeed = 6 * wheelRL.radius * wheelRL.rpm * 60 / 1000;   //kilometre hesabı buraya kadar
				currentSpeed = Mathf.Round(currentSpeed);
				
				// Outside the limits, or while braked, the torque is only cut to zero rather than
				// braked; for example, throttle 1.2 times maxTorque 50 gives 60 on each rear
				// wheel.
				if (currentSpeed < topSpeed && currentSpeed > -(maxReverseSpeed) && braked == false)
				{
				wheelRR.motorTorque = maxTorque * gazfrenbuton.motorInput;
				wheelRL.motorTorque = maxTorque * gazfrenbuton.motorInput;
				}else{
				wheelRR.motorTorque = 0;
				wheelRL.motorTorque = 0;
				}
				
				
				// With the "Vertical" button not held, decellarationSpeed is applied as brake
				// torque so the car slows while coasting.
				if(!Input.GetButton("Vertical"))
				{
				wheelRR.brakeTorque = decellarationSpeed;
				wheelRL.brakeTorque = decellarationSpeed;
				}else{
				wheelRR.brakeTorque = 0;
				wheelRL.brakeTorque = 0;
				}
				
				// Lerp clamps the factor to 0–1, so at 50 m/s the factor is 0.5 and the angle is
				// 12.5 degrees; at 100 m/s and above it stays at highSpeedSteerAngel.
				float speedFactor = rigidbody.velocity.magnitude / lowestSteerAtSpeed;
				float steerAngle = Mathf.Lerp(lowSpeedSteerAngel, highSpeedSteerAngel, speedFactor);
				// This evaluates to -direksiyonEgim/100, so a wheel angle of 400 turns 12.5 into
				// -50 degrees; the sign is inverted.
				steerAngle = steerAngle *(-direksiyon.direksiyonEgim / 3000 * 30);
				wheelFR.steerAngle = steerAngle;
				wheelFL.steerAngle = steerAngle;
		}
		
		public virtual void  WheelPosition (){
		}
		
		public virtual void  SetSlip (float currentForwardFriction, float currentSidewayFriction){
				WheelFrictionCurve forwardRR = wheelRR.forwardFriction;
				forwardRR.stiffness = currentForwardFriction;
				wheelRR.forwardFriction = forwardRR;
				WheelFrictionCurve forwardRL = wheelRL.forwardFriction;
				forwardRL.stiffness = currentForwardFriction;
				wheelRL.forwardFriction = forwardRL;
				WheelFrictionCurve sidewaysRR = wheelRR.sidewaysFriction;
				sidewaysRR.stiffness = currentSidewayFriction;
				wheelRR.sidewaysFriction = sidewaysRR;
				WheelFrictionCurve sidewaysRL = wheelRL.sidewaysFriction;
				sidewaysRL.stiffness = currentSidewayFriction;
				wheelRL.sidewaysFriction = sidewaysRL;
		}
		
		public virtual void  EngineSound (){
				// At speed 0 the pitch is 0.3, and at topSpeed 150 it is 1.3.
				audio.pitch = currentSpeed / topSpeed + 0.3f;
		}
	
}
