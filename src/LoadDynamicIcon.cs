/*
 * Shows a local image file on a UI Image, where the file's path is read from the PlayerPrefs key
 * "O7_IMG_PATH". The path is checked in Start and on every frame. A new path starts the Load
 * coroutine through onLoadImg. Load reads the file, wraps the texture in a sprite and frees the
 * sprite and texture of the previous load.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class LoadDynamicIcon : MonoBehaviour
{
	/// <summary>
	/// Stays false until the first load starts, so Update keeps re-reading the path every frame
	/// until then.
	/// </summary>
	bool isFirst = false;
    [SerializeField]
    private Image dynmicImg;

    private string currentIcon = string.Empty;
    private Sprite loadedSprite;

	// Use this for initialization
	void Start ()
    {
		currentIcon = PlayerPrefs.GetString("O7_IMG_PATH");
		Debug.Log("this from o7 img path is = " + currentIcon);

		if (currentIcon != string.Empty)
		{
			onLoadImg();
		}
	}
	
	// Update is called once per frame
	void Update ()
    {
		string tempPath = PlayerPrefs.GetString("O7_IMG_PATH");
		// Once a load has started, only a changed path starts another.
		if (currentIcon != tempPath || !isFirst)
		{
			currentIcon = tempPath;
			// An empty path, such as when the key has never been set, skips loading and leaves
			// isFirst false. For example, with "" stored, every frame sets currentIcon to "" and
			// loads nothing.
			if (currentIcon != string.Empty)
			{
				onLoadImg();
			}
		}
	}
	
	IEnumerator Load()
    {
		WWW www = new WWW("file://" + this.currentIcon);
		yield return www;
		
		if (www != null && String.IsNullOrEmpty(www.error))
		{
			Texture2D temp_texture = www.texture;
			Debug.Log("the image width = " + temp_texture.width + ", height = " + temp_texture.height); 
			// The rect spans the whole texture and the (0.5, 0.5) pivot centres the sprite.
			Sprite tempSprite = Sprite.Create (temp_texture, new Rect (0, 0, temp_texture.width, temp_texture.height), new Vector2 (0.5f, 0.5f));
			dynmicImg.sprite = tempSprite;
			// The previous load's sprite and texture are no longer shown.
			if (loadedSprite != null) { Destroy(loadedSprite.texture); Destroy(loadedSprite); }
			loadedSprite = tempSprite;
			isFirst = true;
		}
		else {
			isFirst = true;
			if(www!=null){
				Debug.Log("THE ERROR RESOH IS : "+www.error);
			}
			isFirst = true;
			
		}
		// Runs after either branch, so the WWW is disposed whether or not the load succeeded.
		www.Dispose();
	}
	
	void onLoadImg()
    {
		isFirst = true;
		StartCoroutine(Load());
	}
}
