/*
 * Inherits InGUIBehaviour's camera and layer handling unchanged, adding no members of its own.
 */
using UnityEngine;

public class GeneralSoulBehaviour : InGUIBehaviour
{	
}
