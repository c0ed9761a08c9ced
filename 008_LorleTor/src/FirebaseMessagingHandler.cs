/*
 * Empty MonoBehaviour; attaching it adds no behaviour of its own.
 */
using UnityEngine;

class FirebaseMessagingHandler : MonoBehaviour
{
}
