/*
 * Tints pairs of river materials. SetRiver2Color colors river1 and heAn1. SetRiver3Color colors
 * river2 and heAn2, and also hides pubu when the color is gray, showing it otherwise.
 */
using UnityEngine;

namespace BraroRel.view {
public class River : MonoBehaviour {
	public MeshRenderer river1;
	public MeshRenderer river2;
	public MeshRenderer heAn1;
	public MeshRenderer heAn2;
	public GameObject pubu;
	// Use this for initialization
	void Start () {
		
	}
	void SetRiverColor(MeshRenderer mr1, MeshRenderer mr2, Color c)
	{
		mr1.material.color = c;
			mr2.material.color = c;
	}
	public void SetRiver2Color(Color c)
	{
		SetRiverColor(river1, heAn1, c);
	}
	public void SetRiver3Color(Color c)
	{
		SetRiverColor(river2, heAn2, c);
			// Only RGB is compared, so a gray with any alpha still hides pubu.
			if (c.r == Color.gray.r && c.g == Color.gray.g && c.b == Color.gray.b)
			{
				pubu.SetActive(false);
			}
			else
			{
				pubu.SetActive(true);
			}
	}
}
}
