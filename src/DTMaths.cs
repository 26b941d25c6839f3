/*
 * A serializable MonoBehaviour component that declares no fields, methods or behaviour.
 */
using UnityEngine;

[System.Serializable]
public class DTMaths : MonoBehaviour {

}
