using UnityEngine;
using System.Collections;

public class SplashVideo : MonoBehaviour {

    public MovieTexture vid32; 
	public MovieTexture vid43; 
	public MovieTexture vid53; 
	public MovieTexture vid54; 
	public MovieTexture vid85; 
	public MovieTexture vid169; 
	
	public GameObject plane;
	
	public AudioClip vidaudio;
		
	void Start (){
            vid32 = Resources.Load<MovieTexture>("Video/vid32");
			vid43 = Resources.Load<MovieTexture>("Video/vid43");
	        vid53 = Resources.Load<MovieTexture>("Video/vid53");
	        vid54 = Resources.Load<MovieTexture>("Video/vid54");
	        vid85 = Resources.Load<MovieTexture>("Video/vid85");
			vid169 = Resources.Load<MovieTexture>("Video/vid169");
            vidaudio = Resources.Load<AudioClip>("Audio/vidaudio");
		
			audio.clip = vidaudio;
			plane.audio.Play ();

	//3:2 device => zoom in on letter-boxed video fomat from center.
	if(Screen.height == Screen.width / 3 * 2){
		// The x scale is the screen's width-to-height ratio, here 3/2 = 1.5.
		plane.transform.localScale = new Vector3(1.5F, 1 , 1 );
		plane.renderer.material.mainTexture = vid32;
		vid32.Play ();
		StartCoroutine(WaitForVideo());
	}
	
	//4:3 device => no zoom in on video fomat.	
	else if(Screen.height == Screen.width / 4 * 3){ 
		plane.transform.localScale = new Vector3(1.34F, 1 , 1 );	
		renderer.material.mainTexture = vid43;
		vid43.Play ();	
		StartCoroutine(WaitForVideo());
	}
	
	//5:3 device => zoom in on letter-boxed video fomat from center.
	else if(Screen.height == Screen.width / 5 * 3){
		plane.transform.localScale = new Vector3(1.67F, 1 , 1 );
		renderer.material.mainTexture = vid53;
		vid53.Play ();
		StartCoroutine(WaitForVideo());
	}
	
	//5:4 device => zoom in on letter-boxed video fomat from center.
	else if(Screen.height == Screen.width / 5 * 4){
		plane.transform.localScale = new Vector3(1.25F, 1 , 1 );
		renderer.material.mainTexture = vid54;
		vid54.Play ();
		StartCoroutine(WaitForVideo());
	}	
	
	//8:5 device => zoom in on letter-boxed video fomat from center.
	else if(Screen.height == Screen.width / 8 * 5){
		plane.transform.localScale = new Vector3(1.6F, 1 , 1 );
		renderer.material.mainTexture = vid85;
		vid85.Play ();
		StartCoroutine(WaitForVideo());
	}

	//16:9 device => zoom in on letter-boxed video fomat from center.
	else if(Screen.height == Screen.width / 16 * 9){
		// 1.78 is 16/9 rounded.
		plane.transform.localScale = new Vector3(1.78F, 1 , 1 );
		renderer.material.mainTexture = vid169;	
		vid169.Play ();
		StartCoroutine(WaitForVideo());
	}
	
	// unknow resolution => 4:3 video fomat.
	
	else if (Screen.width > 500){ 
		plane.transform.localScale = new Vector3(1.34F, 1 , 1 );	
		renderer.material.mainTexture = vid43;
		vid43.Play ();	
		StartCoroutine(WaitForVideo());
	}

	// A narrower screen plays no movie, but still hands over after the wait.
	else {
		StartCoroutine(WaitForVideo());
	}}
    /// <summary>
    /// The wait is a fixed 12 seconds and does not follow the clip's length.
    /// </summary>
    public IEnumerator WaitForVideo(){
		yield return new WaitForSeconds(12);
		plane.audio.Stop ();
		// The level name must match a scene in the build settings.
		Application.LoadLevel("2-Walk");
	}}
