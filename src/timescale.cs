/*
 * Sets Time.timeScale back to 1 on start, since the value carries over scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class timescale : MonoBehaviour
{
	public virtual void Start()
	{
		Time.timeScale = 1f;
	}
}
