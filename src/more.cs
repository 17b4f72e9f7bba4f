/*
 * Fetches a promoted game's link and image at start and shows them as GUI buttons. Start downloads
 * two text files, uses the second file's text as the image address, and on success puts that image
 * on this object's renderer and in image. OnGUI opens the link only when IsWebUrl accepts it.
 */
using UnityEngine;
using System.Collections;

public class more : MonoBehaviour {
	
	public string gameurl;
	public string photourl;
	public Texture2D image;
	public GUIStyle mainStyle;
	public Texture2D moreicon;
	private string adstxt = "http://m.elrano.example/ads.txt";
	private string imgtxt = "http://m.elrano.example/photo.txt";
	
	IEnumerator Start ()
	{
		// A placeholder texture stays on the renderer until the image download succeeds.
		renderer.material.mainTexture = new Texture2D (4, 4, TextureFormat.DXT1, false);
		
		WWW adstext = new WWW (adstxt);
		
		yield return adstext;
		
		gameurl = adstext.text;
		
		WWW phototext = new WWW (imgtxt);
		
		yield return phototext;
		
		photourl = phototext.text;
		
		WWW www = new WWW (photourl);
		
		yield return www;
		
		if (www.error != null)
			yield break;
		renderer.material.mainTexture = www.texture;
		
		image = www.texture;

	}
	
	void OnGUI(){
		
		if (GUI.Button(new Rect(10, 220, 200, 200),image,mainStyle)){
			if (IsWebUrl(gameurl)){
				Application.OpenURL(gameurl);
			}
		}
		
		// moreicon is drawn off-screen at x -500 until the image has loaded.
		if(image == null){
			GUI.Button(new Rect(-500,150,200,200),moreicon,mainStyle);
		}else{
			GUI.Button(new Rect(13,150,200,200),moreicon,mainStyle);
			}

		
	}

	private static bool IsWebUrl(string url){
		System.Uri uri;
		// Accepts only absolute http or https addresses, after trimming whitespace; null or a
		// relative path returns false.
		return url != null
			&& System.Uri.TryCreate(url.Trim(), System.UriKind.Absolute, out uri)
			&& (uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps);
	}
	

}
