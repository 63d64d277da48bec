/*
 * Holds a star count; its OpenPopup override does nothing.
 */
using UnityEngine;

public class PlayPopupOpener : PopupOpener
{
	public int starsObtained;

	public override void OpenPopup ()
	{
		
	}
}
