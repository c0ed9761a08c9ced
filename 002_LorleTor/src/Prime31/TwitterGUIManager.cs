/*
 * A MonoBehaviourGUI subclass that declares no members of its own.
 */
using UnityEngine;


namespace Prime31
{
	public class TwitterGUIManager : MonoBehaviourGUI
	{
	}
}
