/*
 * Clicking this object's collider flips pausemenu.GUIEnabled, opening or closing the pause menu.
 */
using System;
using UnityEngine;

[Serializable]
public class pausemenuacma : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		if (pausemenu.GUIEnabled)
		{
			pausemenu.GUIEnabled = false;
		}
		else
		{
			pausemenu.GUIEnabled = true;
		}
	}
}
