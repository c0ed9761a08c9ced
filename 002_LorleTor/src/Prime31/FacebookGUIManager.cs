/*
 * A MonoBehaviourGUI subclass that adds only one public cube GameObject reference.
 */
using UnityEngine;

namespace Prime31
{
	public class FacebookGUIManager : MonoBehaviourGUI
	{
		public GameObject cube;
	}
}
