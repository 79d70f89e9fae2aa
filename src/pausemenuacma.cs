using System;
using UnityEngine;

[Serializable]
public class pausemenuacma : MonoBehaviour
{
	public pausemenuacma()
	{
	}

	/// <summary>
	/// Needs a collider on this object. Update in pausemenu applies the matching time scale on the
	/// next frame.
	/// </summary>
	public virtual void OnMouseDown()
	{
		bool isTrue;
		isTrue = true;
		if (pausemenu.GUIEnabled == isTrue)
		{
			pausemenu.GUIEnabled = false;
		}
		else
		{
			pausemenu.GUIEnabled = true;
		}
	}
}
