/*
 * Passes two device identifiers to AdmobCall.AddTestDevice, then asks AdmobCall for an
 * interstitial unit, once at start.
 */
using System;
using UnityEngine;

[Serializable]
public class AdmobInitializer : MonoBehaviour
{
	public virtual void Start()
	{
		AdmobCall.AddTestDevice("TEST_DEVICE_ID_1");
		AdmobCall.AddTestDevice("TEST_DEVICE_ID_2");
		AdmobCall.GetInterstitial("ADMOB_INTERSTITIAL_UNIT_ID");
	}
}
