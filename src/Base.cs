using UnityEngine;

/// <summary>
/// Base of the managers and views.
/// </summary>
public class Base : MonoBehaviour
{
}
