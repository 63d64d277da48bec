// Stand-in for the UI kit's popup opener, not the kit: the base class whose OpenPopup
// PlayPopupOpener overrides. It opens nothing.
using UnityEngine;

public class PopupOpener : MonoBehaviour
{
    public virtual void OpenPopup() { }
}
