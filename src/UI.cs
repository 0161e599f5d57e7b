/*
 * Draws the on-screen interface that moves a scene between a central dome overview, per-dome
 * exterior and interior cameras and a free-roaming walk camera, and it shows matching help panels.
 * Start loads the textures and the title font from Resources and writes them into the serialized
 * GUIStyles. It then sets the first state: dome camera mode, general help open and no dome chosen.
 * OnGUI runs on every GUI event and draws the frame, then draws the mode, info and dome buttons,
 * each guarded by public boolean flags. Each click rewrites those flags and sets active on scene
 * objects, so later passes draw the new layout. Many flags come in pairs that the click handlers
 * set opposite to each other, so only one of two buttons sharing a rectangle is drawn at a time.
 */
using UnityEngine;

public class UI : MonoBehaviour {

	/// <summary>
	/// Each dome N has a scene object, an exterior Camera and an interior Camera. The DomevNextcam
	/// object is turned on when a view of that dome is chosen and off when the view returns to the
	/// central camera.
	/// </summary>
	public GameObject Domev1extcam;
	public Camera dome1vextcam;
	public Camera dome1vintcam;

	public GameObject Domev2extcam;
	public Camera dome2vextcam;
	public Camera dome2vintcam;

	public GameObject Domev3extcam;
	public Camera dome3vextcam;
	public Camera dome3vintcam;

	public GameObject Domev4extcam;
	public Camera dome4vextcam;
	public Camera dome4vintcam;

	public GameObject Domev5extcam;
	public Camera dome5vextcam;
	public Camera dome5vintcam;

	public GameObject Domev6extcam;
	public Camera dome6vextcam;
	public Camera dome6vintcam;

	/// <summary>
	/// CentralCam is on for the shared overview and off while a dome view is chosen or walk mode is
	/// active. WalkCam is turned the opposite way when the mode buttons switch modes.
	/// </summary>
	public Camera CentralCam;
	public GameObject WalkCam;

	/// <summary>
	/// Per-dome plant objects are hidden while that dome's own view is chosen and shown again
	/// whenever control returns to the central camera or walk mode.
	/// </summary>
	public GameObject Dome1vplants;
	public GameObject Dome2vplants;
	public GameObject Dome3vplants;
	public GameObject Dome4vplants;
	public GameObject Dome5vplants;
	public GameObject Dome6vplants;

	/// <summary>
	/// These are the images for the walk-mode key diagram. Image 1 is the idle look and image 2 the
	/// pressed look. The mouse set has a third image, which Start assigns to the UImousenon style.
	/// </summary>
	public Texture2D UIcontrolup1;
	public Texture2D UIcontrolup2;
	
	public Texture2D UIcontroldown1;
	public Texture2D UIcontroldown2;
	
	public Texture2D UIcontrolleft1;
	public Texture2D UIcontrolleft2;

	public Texture2D UIcontrolright1;
	public Texture2D UIcontrolright2;
	
	public Texture2D UIcontrolmouse1;
	public Texture2D UIcontrolmouse2;
	public Texture2D UIcontrolmouse3;
	
	/// <summary>
	/// These are the images currently drawn for each key in the diagram. Start points them at the
	/// idle images, and the key handlers in OnGUI swap them when keys go down and up.
	/// </summary>
	public Texture2D UIup;
	public Texture2D UIdown;
	public Texture2D UIleft;
	public Texture2D UIright;
	public Texture2D UImouse;
	
	public Texture2D UIbar;

	/// <summary>
	/// Each three-image set provides normal, hover and pressed backgrounds for the GUIStyles below.
	/// Start pairs them up in that order.
	/// </summary>
	public Texture2D UIbutton1;
	public Texture2D UIbutton2;
	public Texture2D UIbutton3;

	public Texture2D UIcam1;
	public Texture2D UIcam2;
	public Texture2D UIcam3;

	public Texture2D UIcorner;

	public Texture2D UIinfo1;
	public Texture2D UIinfo2;
	public Texture2D UIinfo3;

	public Texture2D UIlogo1;
	public Texture2D UIlogo2;
	public Texture2D UIlogo3;

	public Texture2D UIlongwhtbox;
	public Texture2D UIshortwhtbox;

	public Texture2D UIwalk1;
	public Texture2D UIwalk2;
	public Texture2D UIwalk3;

	/// <summary>
	/// Button styles come in two looks. The plain styles rest on image 1, while the "non" and
	/// "nonactive" variants rest on image 3 and share the same hover image.
	/// </summary>
	public GUIStyle UIbutton;
	public GUIStyle UIbuttonnonactive;
	public GUIStyle UIcambuttonact;
	public GUIStyle UIcambuttonnon;
	public GUIStyle UIinfobutton;
	public GUIStyle UIlogobutton;
	public GUIStyle UIwalkbuttonact;
	public GUIStyle UIwalkbuttonnon;

	/// <summary>
	/// CamNv is true while dome N is the chosen dome. Its Exterior and Interior buttons are drawn
	/// only while it is set, and selecting any dome clears the other five.
	/// </summary>
	public bool Cam1v;
	public bool Cam2v;
	public bool Cam3v;
	public bool Cam4v;
	public bool Cam5v;
	public bool Cam6v;

	/// <summary>
	/// The extact and intact flags mark a dome's exterior or interior view as chosen. The matching
	/// extnon and intnon flags are kept opposite and decide which style of the view button is
	/// drawn.
	/// </summary>
	public bool Cam1vextact;
	public bool Cam1vintact;
	public bool Cam2vextact;
	public bool Cam2vintact;
	public bool Cam3vextact;
	public bool Cam3vintact;
	public bool Cam4vextact;
	public bool Cam4vintact;
	public bool Cam5vextact;
	public bool Cam5vintact;
	public bool Cam6vextact;
	public bool Cam6vintact;

	public bool Cam1vextnon;
	public bool Cam1vintnon;
	public bool Cam2vextnon;
	public bool Cam2vintnon;
	public bool Cam3vextnon;
	public bool Cam3vintnon;
	public bool Cam4vextnon;
	public bool Cam4vintnon;
	public bool Cam5vextnon;
	public bool Cam5vintnon;
	public bool Cam6vextnon;
	public bool Cam6vintnon;

	/// <summary>
	/// CamNvactive and CamNvnonactive are opposite flags that decide which handler draws dome N's
	/// select button. The nonactive handler selects the dome, and the active handler deselects it.
	/// </summary>
	public bool Cam1vactive;
	public bool Cam2vactive;
	public bool Cam3vactive;
	public bool Cam4vactive;
	public bool Cam5vactive;
	public bool Cam6vactive;

	public bool Cam1vnonactive;
	public bool Cam2vnonactive;
	public bool Cam3vnonactive;
	public bool Cam4vnonactive;
	public bool Cam5vnonactive;
	public bool Cam6vnonactive;

	/// <summary>
	/// UIactivebool gates the top-right mode buttons and the info buttons. UIcamselect and
	/// UIwalkselect record the current mode. UIcamselectvar and UIwalkselectvar decide which bottom
	/// panel is drawn, and the logo button clears them without changing the mode.
	/// </summary>
	public bool UIactivebool;
	public bool UIcamselectvar;
	public bool UIcamselect;
	public bool UIwalkselect;
	public bool UIwalkselectvar;
	/// <summary>
	/// These opposite flags decide which of the two logo buttons is drawn in the bottom-left
	/// corner.
	/// </summary>
	public bool UIlogobuttonactive;
	public GUIStyle UIlogobuttonnon;
	public bool UIlogobuttonnonactive;

	/// <summary>
	/// This is the dome-mode info toggle. UIinfocam1 draws the button that opens the dome help
	/// panel, and UIinfocam2 draws the one that closes it. Entering walk mode clears both.
	/// </summary>
	public bool UIinfocam1;
	public bool UIinfocam2;

	/// <summary>
	/// This is the walk-mode counterpart of the UIinfocam pair and drives the walk help panel.
	/// Entering dome mode clears both flags.
	/// </summary>
	public bool UIwalkcam1;
	public bool UIwalkcam2;

	public bool UIgeneralcam1;
	public bool UIgeneralcam2;

	/// <summary>
	/// This is the master switch for the bottom panels. The logo button clears it to hide them and
	/// sets it again to bring them back.
	/// </summary>
	public bool UIselector;

	public Font Titlefont;
	public GUIStyle fontstyle;
	/// <summary>
	/// This is the title shown in dome mode. Choosing a dome view replaces it with a line naming
	/// the dome and a size, and returning to the central view restores the plain title.
	/// </summary>
	public string domecameramodestring;

	/// <summary>
	/// Each of these flags draws its help panel at the screen centre. Opening a mode's help panel,
	/// or switching modes, clears generalinfo.
	/// </summary>
	public bool informationwalkcam;
	public bool informationdomecam;
	public bool generalinfo;
	public Texture2D infopromptFR;

	public bool Walkinfo1;
	public bool Walkinfo2;
	public bool Controlinfo1;
	public bool Controlinfo2;
	public bool Hideinfo1;
	public bool Hideinfo2;
	public bool Domeinfo1;
	public bool Domeinfo2;

	public GUIStyle UImousenon;

	/// <summary>
	/// These are label images for the six dome select buttons, drawn in place of button text.
	/// </summary>
	public Texture2D dome1v;
	public Texture2D dome2v;
	public Texture2D dome3v;
	public Texture2D dome4v;
	public Texture2D dome5v;
	public Texture2D dome6v;
	public Texture2D infopromptDM;
	public Texture2D infopromptGI;

	// Use this for initialization
	void Start () {

		// Resources.Load returns null for a path with no asset, so the cast stores null in the
		// field. An asset of a different type at that path would make the cast throw instead.
		dome1v = (Texture2D)Resources.Load ("Images/1vdometext");
		dome2v = (Texture2D)Resources.Load ("Images/2vdometext");
		dome3v = (Texture2D)Resources.Load ("Images/3vdometext");
		dome4v = (Texture2D)Resources.Load ("Images/4vdometext");
		dome5v = (Texture2D)Resources.Load ("Images/5vdometext");
		dome6v = (Texture2D)Resources.Load ("Images/6vdometext");

		infopromptGI = (Texture2D)Resources.Load ("Images/infopromptGI");
		infopromptDM = (Texture2D)Resources.Load ("Images/infopromptDM");
		infopromptFR = (Texture2D)Resources.Load ("Images/infopromptFR");

		UIcontrolup1 = (Texture2D)Resources.Load("Images/UIcontrolup1");
		UIcontrolup2 = (Texture2D)Resources.Load("Images/UIcontrolup2");

		UIcontroldown1 = (Texture2D)Resources.Load("Images/UIcontroldown1");
		UIcontroldown2 = (Texture2D)Resources.Load("Images/UIcontroldown2");

		UIcontrolleft1 = (Texture2D)Resources.Load("Images/UIcontrolleft1");
		UIcontrolleft2 = (Texture2D)Resources.Load("Images/UIcontrolleft2");

		UIcontrolright1 = (Texture2D)Resources.Load("Images/UIcontrolright1");
		UIcontrolright2 = (Texture2D)Resources.Load("Images/UIcontrolright2");

		UIcontrolmouse1 = (Texture2D)Resources.Load("Images/UIcontrolmouse1");
		UIcontrolmouse2 = (Texture2D)Resources.Load("Images/UIcontrolmouse2");
		UIcontrolmouse3 = (Texture2D)Resources.Load("Images/UIcontrolmouse3");

		UIbar = (Texture2D)Resources.Load("Images/UIbar");

		// This font goes into fontstyle, which draws the mode title label at the top left.
		Titlefont = (Font)Resources.Load ("Fonts/Arkitech_Medium");

		UIbutton1 = (Texture2D)Resources.Load("Images/Button1");
		UIbutton2 = (Texture2D)Resources.Load("Images/Button2");
		UIbutton3 = (Texture2D)Resources.Load("Images/Button3");

		UIcam1 = (Texture2D)Resources.Load("Images/UIcam1");
		UIcam2 = (Texture2D)Resources.Load("Images/UIcam2");
		UIcam3 = (Texture2D)Resources.Load("Images/UIcam3");

		UIcorner = (Texture2D)Resources.Load("Images/UIcorner");

		UIinfo1 = (Texture2D)Resources.Load("Images/UIinfo1");
		UIinfo2 = (Texture2D)Resources.Load("Images/UIinfo2");
		UIinfo3 = (Texture2D)Resources.Load("Images/UIinfo3");

		UIlogo1 = (Texture2D)Resources.Load("Images/UIlogo1");
		UIlogo2 = (Texture2D)Resources.Load("Images/UIlogo2");
		UIlogo3 = (Texture2D)Resources.Load("Images/UIlogo3");

		UIlongwhtbox = (Texture2D)Resources.Load("Images/UIlongwhtbox");
		UIshortwhtbox = (Texture2D)Resources.Load("Images/UIshortwhtbox");

		UIwalk1 = (Texture2D)Resources.Load("Images/UIwalk1");
		UIwalk2 = (Texture2D)Resources.Load("Images/UIwalk2");
		UIwalk3 = (Texture2D)Resources.Load("Images/UIwalk3");

		// Start from the idle key images so the diagram shows no key held until input arrives.
		UIup = UIcontrolup1;
		UIdown = UIcontroldown1;
		UIleft = UIcontrolleft1;
		UIright = UIcontrolright1;
		UImouse = UIcontrolmouse1;

		fontstyle.font = Titlefont;
		fontstyle.normal.textColor = Color.black;

		// These writes change the serialized GUIStyle objects themselves, so every GUI.Button that
		// later uses a style shows these images. The normal image is the rest look, hover is the
		// mouse-over look and active is the look while pressed.
		UIbutton.normal.background = UIbutton1;
		UIbutton.hover.background = UIbutton2;
		UIbutton.active.background = UIbutton3;

		// The nonactive variant rests on the pressed image, which gives each toggle a second look
		// while keeping the same hover feedback.
		UIbuttonnonactive.normal.background = UIbutton3;
		UIbuttonnonactive.hover.background = UIbutton2;
		UIbuttonnonactive.active.background = UIbutton3;

		UIbutton.alignment = TextAnchor.MiddleCenter;
		UIbutton.normal.textColor = Color.white;

		UIbuttonnonactive.alignment = TextAnchor.MiddleCenter;
		UIbuttonnonactive.normal.textColor = Color.white;

		UIcambuttonact.normal.background = UIcam1;
		UIcambuttonact.hover.background = UIcam2;
		UIcambuttonact.active.background = UIcam3;

		UIcambuttonnon.normal.background = UIcam3;
		UIcambuttonnon.hover.background = UIcam2;
		UIcambuttonnon.active.background = UIcam3;

		UImousenon.normal.background = UIcontrolmouse3;
		UImousenon.hover.background = UIcontrolmouse2;
		UImousenon.active.background = UIcontrolmouse3;

		UIinfobutton.normal.background = UIinfo1;
		UIinfobutton.hover.background = UIinfo2;
		UIinfobutton.active.background = UIinfo3;

		UIlogobutton.normal.background = UIlogo1;
		UIlogobutton.hover.background = UIlogo2;
		UIlogobutton.active.background = UIlogo3;

		UIlogobuttonnon.normal.background = UIlogo3;
		UIlogobuttonnon.hover.background = UIlogo2;
		UIlogobuttonnon.active.background = UIlogo3;

		UIwalkbuttonact.normal.background = UIwalk1;
		UIwalkbuttonact.hover.background = UIwalk2;
		UIwalkbuttonact.active.background = UIwalk3;

		UIwalkbuttonnon.normal.background = UIwalk3;
		UIwalkbuttonnon.hover.background = UIwalk2;
		UIwalkbuttonnon.active.background = UIwalk3;

		// No dome is chosen at first, so every per-dome pair sits on its non-active side. This
		// lets each select button draw from its nonactive handler.
		Cam1vextnon = true;
		Cam1vintnon = true;
		Cam1vnonactive = true;

		Cam2vextnon = true;
		Cam2vintnon = true;
		Cam2vnonactive = true;

		Cam3vextnon = true;
		Cam3vintnon = true;
		Cam3vnonactive = true;

		Cam4vextnon = true;
		Cam4vintnon = true;
		Cam4vnonactive = true;

		Cam5vextnon = true;
		Cam5vintnon = true;
		Cam5vnonactive = true;

		Cam6vextnon = true;
		Cam6vintnon = true;
		Cam6vnonactive = true;

		// Dome camera mode is the starting mode. The general help panel is open, and the dome
		// panel is visible because both UIselector and UIcamselectvar are set.
		UIcamselect = true;

		UIlogobuttonnonactive = false;
		UIlogobuttonactive = true;

		UIactivebool = true;

		UIinfocam1 = true;
		generalinfo = true;

		UIselector = true;
		UIcamselectvar = true;

		domecameramodestring = "Dome Camera Mode";

		Walkinfo1 = true;
		Controlinfo2 = true;
		Hideinfo2 = true;
		Domeinfo2 = true;

	}


	// Update is called once per frame
	void Update () {


	}
	/// <summary>
	/// OnGUI is called for each GUI event, such as layout, repaint and input, so every draw and
	/// button call below runs several times per frame. A flag changed by a click affects widgets
	/// drawn later in the same pass and all following passes.
	/// </summary>
	void OnGUI () {

		// The white strips overrun both screen edges. On a 1000-pixel-wide screen the rectangle
		// starts at x -50 and is 1200 wide, so it ends at 1150. The strips sit at y 20 at the top
		// and 70 pixels above the bottom.
		GUI.DrawTexture(new Rect(-50,20, Screen.width*1.2f, 50), UIlongwhtbox);
		
		GUI.DrawTexture(new Rect(-50, Screen.height-70, Screen.width * 1.2f, 50), UIlongwhtbox);

		// The height of -25 with y 25 flips the bar image vertically across y 0 to 25. It stops
		// 150 pixels short of the right edge, where the top-right corner image is drawn.
		GUI.DrawTexture(new Rect(0, 25, Screen.width-150, -25), UIbar);

		// The bottom bar starts at x 150, leaving room for the flipped bottom-left corner image
		// drawn across x 0 to 150.
		GUI.DrawTexture(new Rect(150, Screen.height-25, Screen.width-150, 25), UIbar);

		// The height of -60 flips the corner image vertically for the top-right corner. The -150
		// width at x = 150 flips it horizontally for the bottom-left corner.
		GUI.DrawTexture(new Rect(Screen.width - 150, 60, 150,-60), UIcorner);

		GUI.DrawTexture(new Rect(150, Screen.height - 60, -150, 60), UIcorner);


		// Both logo buttons share one 120-pixel square in the bottom-left corner. The non-active
		// handler is checked first, so a click on it sets UIlogobuttonactive and the normal logo
		// button is drawn in the same pass.
		if(UIlogobuttonnonactive) {
			if (GUI.Button(new Rect(0, Screen.height-120, 120, 120), "", UIlogobuttonnon)) {
				UIselector = true;
				// Only the current mode's panel is restored, because UIcamselect and UIwalkselect
				// still record the mode while the panels are hidden.
				if(UIcamselect) {
					UIcamselectvar = true;
				}
				if(UIwalkselect) {
					UIwalkselectvar = true;
				}
				UIlogobuttonnonactive = false;
				UIlogobuttonactive = true;
			}
		}

		if(UIlogobuttonactive) {
			if (GUI.Button(new Rect(0, Screen.height-120, 120, 120), "", UIlogobutton)) {
				// Hiding clears the master switch and both panel flags but leaves the mode flags
				// alone, so the top-right mode buttons and the title stay on screen.
				UIselector = false;
				UIcamselectvar = false;
				UIwalkselectvar = false;
				UIlogobuttonnonactive = true;
				UIlogobuttonactive = false;
			}
		}

		if (informationwalkcam) {
			// The 750 by 450 panel is centred on the screen. On a 1920 by 1080 screen its group
			// starts at (585, 315), and child rectangles are measured from there.
			GUI.BeginGroup(new Rect(Screen.width/2 - 375,Screen.height/2-225,750, 450), "");

			GUI.DrawTexture(new Rect(0,0,750,450), infopromptFR);
			// The Close button is centred horizontally: 315 plus half of its 120 width is 375,
			// which is half the 750 panel width.
			if (GUI.Button (new Rect(315,385,120,50), "Close", UIbutton)){
				// This resets the walk info toggle to its open side, so the next click on the info
				// button opens the panel again.
				UIwalkcam2 = false;
				UIwalkcam1 = true;
				informationwalkcam = false;
			}
			GUI.EndGroup();
		}

		if (informationdomecam) {

			GUI.BeginGroup(new Rect(Screen.width/2 - 375,Screen.height/2-225,750, 450), "");
			
			GUI.DrawTexture(new Rect(0,0,750,450), infopromptDM);
			if (GUI.Button (new Rect(315,385,120,50), "Close", UIbutton)){
				// This resets the dome info toggle the same way, so the info button and the Close
				// button stay in step.
				UIinfocam2 = false;
				UIinfocam1 = true;
				informationdomecam = false;
			}
			GUI.EndGroup();
		}

		// The general help is open from Start. Its Close button only clears the flag, and nothing
		// shown here sets the flag again.
		if (generalinfo) {
			
			GUI.BeginGroup(new Rect(Screen.width/2 - 375,Screen.height/2-225,750, 450), "");
			
			GUI.DrawTexture(new Rect(0,0,750,450), infopromptGI);
			if (GUI.Button (new Rect(315,385,120,50), "Close", UIbutton)){
				generalinfo = false;
			}
			GUI.EndGroup();
		}
		// Start of dome viewer program

		if (UIactivebool) {
			// In walk mode the walk icon at Screen.width - 205 is only a picture. The clickable
			// button at Screen.width - 105 switches back to dome mode.
			if (UIwalkselect) {
				GUI.Label (new Rect (140, 40, Screen.width, 200), 
		           "Free Roaming Camera Mode", fontstyle);
				GUI.DrawTexture(new Rect((Screen.width - 205), 5, 100, 100), UIwalk1);
				if (GUI.Button(new Rect((Screen.width - 105), 5, 100, 100), "", UIcambuttonnon)) {

					// Returning to dome mode clears every dome choice and view flag, so the dome
					// panel reopens with no dome chosen.
					Cam1v = false;
					Cam2v = false;
					Cam3v = false;
					Cam4v = false;
					Cam5v = false;
					Cam6v = false;
					
					Cam1vactive = false;
					Cam1vnonactive = true;
					Cam2vactive = false;
					Cam2vnonactive = true;
					Cam3vactive = false;
					Cam3vnonactive = true;
					Cam4vactive = false;
					Cam4vnonactive = true;
					Cam5vactive = false;
					Cam5vnonactive = true;
					Cam6vactive = false;
					Cam6vnonactive = true;
					
					
					Cam1vextact = false;
					Cam1vextnon = true;
					Cam1vintact = false;
					Cam1vintnon = true;
					Cam2vextact = false;
					Cam2vextnon = true;
					Cam2vintact = false;
					Cam2vintnon = true;
					Cam3vextact = false;
					Cam3vextnon = true;
					Cam3vintact = false;
					Cam3vintnon = true;
					Cam4vextact = false;
					Cam4vextnon = true;
					Cam4vintact = false;
					Cam4vintnon = true;
					Cam5vextact = false;
					Cam5vextnon = true;
					Cam5vintact = false;
					Cam5vintnon = true;
					Cam6vextact = false;
					Cam6vextnon = true;
					Cam6vintact = false;
					Cam6vintnon = true;

					Dome1vplants.active = true;

					UIwalkselect = false;

					// The UIcamselect block comes after this one, so dome-mode controls are
					// already drawn in this same pass.
					UIcamselect = true;
					UIwalkcam1 = false;
					UIwalkcam2 = false;
					UIinfocam1 = true;
					UIinfocam2 = false;

					// The panel flags follow the new mode, but they show only while UIselector is
					// set. A panel hidden with the logo button therefore stays hidden.
					UIwalkselectvar = false;
					UIcamselectvar = true;

					// CentralCam and WalkCam are switched as a pair, so one of them is active
					// after the switch.
					CentralCam.active = true;
					WalkCam.active = false;

					// This closes the walk help and the general help. The dome info toggle was set
					// to its open side above, so dome help starts closed.
					informationwalkcam = false;
					generalinfo = false;
					
				}
			}
			

			// Dome mode mirrors the walk layout. The clickable walk button sits at Screen.width -
			// 205, and the camera icon at Screen.width - 105 is only a picture.
			if (UIcamselect) {

				GUI.Label (new Rect (140, 40, Screen.width, 200), 
		         domecameramodestring, fontstyle);

				if (GUI.Button(new Rect((Screen.width - 205), 5, 100, 100), "", UIwalkbuttonnon)) {
					
					// Switching to walk mode clears every dome choice and view flag.
					Cam1v = false;
					Cam2v = false;
					Cam3v = false;
					Cam4v = false;
					Cam5v = false;
					Cam6v = false;
					
					Cam1vactive = false;
					Cam1vnonactive = true;
					Cam2vactive = false;
					Cam2vnonactive = true;
					Cam3vactive = false;
					Cam3vnonactive = true;
					Cam4vactive = false;
					Cam4vnonactive = true;
					Cam5vactive = false;
					Cam5vnonactive = true;
					Cam6vactive = false;
					Cam6vnonactive = true;
					
					Cam1vextact = false;
					Cam1vextnon = true;
					Cam1vintact = false;
					Cam1vintnon = true;
					Cam2vextact = false;
					Cam2vextnon = true;
					Cam2vintact = false;
					Cam2vintnon = true;
					Cam3vextact = false;
					Cam3vextnon = true;
					Cam3vintact = false;
					Cam3vintnon = true;
					Cam4vextact = false;
					Cam4vextnon = true;
					Cam4vintact = false;
					Cam4vintnon = true;
					Cam5vextact = false;
					Cam5vextnon = true;
					Cam5vintact = false;
					Cam5vintnon = true;
					Cam6vextact = false;
					Cam6vextnon = true;
					Cam6vintact = false;
					Cam6vintnon = true;
					
					// It also shows all plant objects and hides all exterior camera objects, so
					// nothing from a dome view stays on after the change.
					Dome1vplants.active = true;
					Domev1extcam.active = false;
					Dome2vplants.active = true;
					Domev2extcam.active = false;
					Dome3vplants.active = true;
					Domev3extcam.active = false;
					Dome4vplants.active = true;
					Domev4extcam.active = false;
					Dome5vplants.active = true;
					Domev5extcam.active = false;
					Dome6vplants.active = true;
					Domev6extcam.active = false;
					// The title is reset here so that a dome view's name does not reappear on the
					// next return to dome mode.
					domecameramodestring = "Dome Camera Mode";
					
					// UIwalkselect is set after its own block was already checked in this pass, so
					// the walk-mode controls appear from the next pass.
					UIwalkselect = true;
					
					UIcamselect = false;
					UIwalkcam1 = true;
					UIwalkcam2 = false;
					UIinfocam1 = false;
					UIinfocam2 = false;
					
					UIwalkselectvar = true;
					UIcamselectvar = false;
					
					// WalkCam is turned on and CentralCam off, which is the reverse of the switch
					// back to dome mode.
					CentralCam.active = false;
					WalkCam.active = true;

					// This closes the dome help and the general help. The walk info toggle was set
					// to its open side above.
					informationdomecam = false;
					generalinfo = false;
					

				}
				

				GUI.DrawTexture(new Rect((Screen.width-105), 5, 100, 100), UIcam1);
			}
			
			
			// The info buttons all share the square at (5, 5). Each mode switch sets one of
			// UIinfocam1 or UIwalkcam1 and clears the other pair, so one info button of the
			// current mode is drawn.
			if (UIinfocam1) {
				if(GUI.Button(new Rect(5, 5, 75, 75), "", UIinfobutton)) {

					UIinfocam1 = false;
					UIinfocam2 = true;
					// Opening the dome help closes the general help. The walk help flag is already
					// false in dome mode, because entering dome mode clears it.
					informationdomecam = true;

					generalinfo = false;
				}
			}
			if (UIinfocam2) {
				if(GUI.Button(new Rect(5, 5, 75, 75), "", UIinfobutton)) {
					
					UIinfocam2 = false;
					UIinfocam1 = true;
					informationdomecam = false;
				}
			}
			
			// This is the walk-mode equivalent of the dome info toggle: the first click opens the
			// walk help, and the second click closes it.
			if (UIwalkcam1) {
				if(GUI.Button(new Rect(5, 5, 75, 75), "", UIinfobutton)) {
					
					UIwalkcam1 = false;
					UIwalkcam2 = true;
					informationwalkcam = true;

					generalinfo = false;
				}
			}

			if (UIwalkcam2) {
				if(GUI.Button(new Rect(5, 5, 75, 75), "", UIinfobutton)) {

					UIwalkcam2 = false;
					UIwalkcam1 = true;
					informationwalkcam = false;
				}
			}

			if (UIgeneralcam1) {
				if(GUI.Button(new Rect(5, 5, 75, 75), "", UIinfobutton)) {
					
					UIgeneralcam1 = false;
					UIgeneralcam2 = true;
					informationwalkcam = true;
				}
			}
			
			
			if (UIgeneralcam2) {
				if(GUI.Button(new Rect(5, 5, 75, 75), "", UIinfobutton)) {
					
					UIgeneralcam2 = false;
					UIgeneralcam1 = true;
					informationwalkcam = false;
				}
			}
		}

		// The bottom panels are drawn only while the logo button has not hidden them.
		if (UIselector){

			if (UIwalkselectvar) {

				// GetKeyDown and GetKeyUp stay true for the whole frame of the press or release,
				// so each OnGUI pass in that frame writes the same image. The arrow key and the
				// matching WASD key drive one shared image per direction.
				if(Input.GetKeyDown(KeyCode.UpArrow))
					UIup = UIcontrolup2;
				if(Input.GetKeyUp(KeyCode.UpArrow))
					UIup = UIcontrolup1;
				if(Input.GetKeyDown(KeyCode.W))
					UIup = UIcontrolup2;
				if(Input.GetKeyUp(KeyCode.W))
					UIup = UIcontrolup1;

				if(Input.GetKeyDown(KeyCode.DownArrow))
					UIdown = UIcontroldown2;
				if(Input.GetKeyUp(KeyCode.DownArrow))
					UIdown = UIcontroldown1;
				if(Input.GetKeyDown(KeyCode.S))
					UIdown = UIcontroldown2;
				if(Input.GetKeyUp(KeyCode.S))
					UIdown = UIcontroldown1;

				if(Input.GetKeyDown(KeyCode.LeftArrow))
					UIleft = UIcontrolleft2;
				if(Input.GetKeyUp(KeyCode.LeftArrow))
					UIleft = UIcontrolleft1;
				if(Input.GetKeyDown(KeyCode.A))
					UIleft = UIcontrolleft2;
				if(Input.GetKeyUp(KeyCode.A))
					UIleft = UIcontrolleft1;

				if(Input.GetKeyDown(KeyCode.RightArrow))
					UIright = UIcontrolright2;
				if(Input.GetKeyUp(KeyCode.RightArrow))
					UIright = UIcontrolright1;
				if(Input.GetKeyDown(KeyCode.D))
					UIright = UIcontrolright2;
				if(Input.GetKeyUp(KeyCode.D))
					UIright = UIcontrolright1;
	
	        // For a 1080-pixel-high screen this group starts at y 905. The keys form a cross of
	        // 75-pixel cells, with up above down and left and right beside down. The mouse image
	        // is placed at group x Screen.width - 300, which is Screen.width - 160 on screen.
	        GUI.BeginGroup(new Rect(140, (Screen.height-175), Screen.width, 500), "");
				GUI.DrawTexture(new Rect(75, 0, 75, 75), UIup);
				GUI.DrawTexture(new Rect(0, 75, 75, 75), UIleft);
				GUI.DrawTexture(new Rect(150, 75, 75, 75), UIright);
				GUI.DrawTexture(new Rect(75, 75, 75, 75), UIdown);
				GUI.DrawTexture(new Rect((Screen.width-300), 0, 150, 150), UImouse);
	        GUI.EndGroup();
			
		
			
			}
			// End of walkbutton
			
			
		
			if (UIcamselectvar) {
			// The dome select buttons sit in a row at y 100 of this group, 120 pixels apart, so
			// dome N is at x 120 times (N - 1). For example, dome 4 is at 360, which is 500 on
			// screen. A chosen dome's Exterior and Interior buttons stack above its select button
			// at y 0 and 50; dome 1 has only Exterior, at y 50.
			GUI.BeginGroup(new Rect(140, (Screen.height-177), Screen.width, 500), "");
			
				// Selecting a dome sets its CamNv and active flags and clears them for the others.
				// It also resets the other five domes' view flags and scene objects, so a view
				// left open on the previous dome is closed.
				if (Cam1vnonactive) {
					if (GUI.Button (new Rect (0, 100, 120, 50), dome1v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						Cam1v = true;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam1vactive = true;
						Cam1vnonactive = false;
						Cam2vactive = false;
						Cam2vnonactive = true;
						Cam3vactive = false;
						Cam3vnonactive = true;
						Cam4vactive = false;
						Cam4vnonactive = true;
						Cam5vactive = false;
						Cam5vnonactive = true;
						Cam6vactive = false;
						Cam6vnonactive = true;
						
						
						// The chosen dome's own view flags are not reset here. Deselecting a dome,
						// switching domes and switching modes all reset them before a dome can be
						// selected again.
						Cam2vextact = false;
						Cam2vextnon = true;
						Cam2vintact = false;
						Cam2vintnon = true;
						Cam3vextact = false;
						Cam3vextnon = true;
						Cam3vintact = false;
						Cam3vintnon = true;
						Cam4vextact = false;
						Cam4vextnon = true;
						Cam4vintact = false;
						Cam4vintnon = true;
						Cam5vextact = false;
						Cam5vextnon = true;
						Cam5vintact = false;
						Cam5vintnon = true;
						Cam6vextact = false;
						Cam6vextnon = true;
						Cam6vintact = false;
						Cam6vintnon = true;
						
						// CentralCam is turned back on because a view of the previously chosen
						// dome may have turned it off.
						CentralCam.active = true;
						
						Dome2vplants.active = true;
						Domev2extcam.active = false;
						Dome3vplants.active = true;
						Domev3extcam.active = false;
						Dome4vplants.active = true;
						Domev4extcam.active = false;
						Dome5vplants.active = true;
						Domev5extcam.active = false;
						Dome6vplants.active = true;
						Domev6extcam.active = false;
						
					}
				}
				
				// Clicking the chosen dome deselects it. No dome stays chosen, its view flags
				// return to the non-active side, and the central camera and its plants are
				// restored.
				if (Cam1vactive) {
					if (GUI.Button (new Rect (0, 100, 120, 50), dome1v, UIbutton)) {
						
						domecameramodestring = "Dome Camera Mode";
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						
						
						Cam1vactive = false;
						Cam1vnonactive = true;
						Cam1vextact = false;
						Cam1vextnon = true;
						Cam1vintact = false;
						Cam1vintnon = true;
						
						CentralCam.active = true;
						Dome1vplants.active = true;
						Domev1extcam.active = false;
					}
					
					
				}
				
				// Only the chosen dome draws view buttons, and only one of each flag pair is set,
				// so one Exterior button is drawn here.
				if (Cam1v) {
					
					if (Cam1vextact) {
						if (GUI.Button (new Rect (0, 50, 120, 50), "Exterior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam1vextact = false;
							Cam1vextnon = true;
							
							CentralCam.active = true;
							Dome1vplants.active = true;
							Domev1extcam.active = false;
							dome1vintcam.active = false;
							
						}
					}
					
					if (Cam1vextnon) {
						if (GUI.Button (new Rect (0, 50, 120, 50), "Exterior", UIbuttonnonactive)) {
							
							// While a view is chosen, the title names the dome and a size.
							domecameramodestring = "Dome Camera Mode: Dome 1v, 4 metres";
							
							Cam1vextact = true;
							Cam1vextnon = false;
							
							
							
							// Entering a dome view turns off CentralCam and the dome's plant
							// object and turns on its camera object.
							CentralCam.active = false;
							Dome1vplants.active = false;
							Domev1extcam.active = true;
							dome1vintcam.active = true;
						}
					}
				}
				
				// Dome 2 repeats the select and deselect handlers at x 120. Domes 3 to 6 follow
				// the same pattern at x 240, 360, 480 and 600.
				if (Cam2vnonactive) {
					if (GUI.Button (new Rect (120, 100, 120, 50), dome2v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						Cam1v = false;
						Cam2v = true;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam1vactive = false;
						Cam1vnonactive = true;
						Cam2vactive = true;
						Cam2vnonactive = false;
						Cam3vactive = false;
						Cam3vnonactive = true;
						Cam4vactive = false;
						Cam4vnonactive = true;
						Cam5vactive = false;
						Cam5vnonactive = true;
						Cam6vactive = false;
						Cam6vnonactive = true;
						
						
						Cam1vextact = false;
						Cam1vextnon = true;
						Cam1vintact = false;
						Cam1vintnon = true;
						Cam3vextact = false;
						Cam3vextnon = true;
						Cam3vintact = false;
						Cam3vintnon = true;
						Cam4vextact = false;
						Cam4vextnon = true;
						Cam4vintact = false;
						Cam4vintnon = true;
						Cam5vextact = false;
						Cam5vextnon = true;
						Cam5vintact = false;
						Cam5vintnon = true;
						Cam6vextact = false;
						Cam6vextnon = true;
						Cam6vintact = false;
						Cam6vintnon = true;
						
						CentralCam.active = true;
						
						Dome1vplants.active = true;
						Domev1extcam.active = false;
						Dome3vplants.active = true;
						Domev3extcam.active = false;
						Dome4vplants.active = true;
						Domev4extcam.active = false;
						Dome5vplants.active = true;
						Domev5extcam.active = false;
						Dome6vplants.active = true;
						Domev6extcam.active = false;
						
					}
				}
				
				if (Cam2vactive) {
					if (GUI.Button (new Rect (120, 100, 120, 50), dome2v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam2vactive = false;
						Cam2vnonactive = true;
						Cam2vextact = false;
						Cam2vextnon = true;
						Cam2vintact = false;
						Cam2vintnon = true;
						
						CentralCam.active = true;
						Dome2vplants.active = true;
						Domev2extcam.active = false;
					}
					
				}
				
				
				// Each later dome has both Exterior and Interior buttons, at y 0 and y 50 above
				// its select button.
				if (Cam2v) {
					
					if (Cam2vextact) {
						if (GUI.Button (new Rect (120, 0, 120, 50), "Exterior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam2vextact = false;
							Cam2vextnon = true;
							
							CentralCam.active = true;
							Dome2vplants.active = true;
							Domev2extcam.active = false;
						}
					}
					
					// Choosing Exterior also clears Interior, so at most one view is marked
					// chosen. Domev2extcam stays on in both views while the exterior and interior
					// Camera fields are swapped.
					if (Cam2vextnon) {
						if (GUI.Button (new Rect (120, 0, 120, 50), "Exterior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 2v, 6 metres";
							Cam2vextact = true;
							Cam2vextnon = false;
							Cam2vintact = false;
							Cam2vintnon = true;
							
							CentralCam.active = false;
							Dome2vplants.active = false;
							Domev2extcam.active = true;
							dome2vextcam.active = true;
							dome2vintcam.active = false;
						}
					}
					
					// Leaving the chosen view restores the central camera and the plant object and
					// hides the dome's camera object.
					if (Cam2vintact) {
						if (GUI.Button (new Rect (120, 50, 120, 50), "Interior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam2vintact = false;
							Cam2vintnon = true;
							
							CentralCam.active = true;
							Dome2vplants.active = true;
							Domev2extcam.active = false;
						}
					}
					
					// Interior works like Exterior with the two cameras swapped. Pressing Interior
					// while Exterior is chosen moves straight from one view to the other in a
					// single click.
					if (Cam2vintnon) {
						if (GUI.Button (new Rect (120, 50, 120, 50), "Interior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 2v, 6 metres";
							Cam2vextact = false;
							Cam2vextnon = true;
							Cam2vintact = true;
							Cam2vintnon = false;
							
							
							CentralCam.active = false;
							Dome2vplants.active = false;
							Domev2extcam.active = true;
							dome2vextcam.active = false;
							dome2vintcam.active = true;
						}
					}
				}
				
				// Dome 3 follows the same select pattern as dome 2, shifted to x 240.
				if (Cam3vnonactive) {
					if (GUI.Button (new Rect (240, 100, 120, 50), dome3v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						Cam1v = false;
						Cam2v = false;
						Cam3v = true;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam1vactive = false;
						Cam1vnonactive = true;
						Cam2vactive = false;
						Cam2vnonactive = true;
						Cam3vactive = true;
						Cam3vnonactive = false;
						Cam4vactive = false;
						Cam4vnonactive = true;
						Cam5vactive = false;
						Cam5vnonactive = true;
						Cam6vactive = false;
						Cam6vnonactive = true;
						
						Cam1vextact = false;
						Cam1vextnon = true;
						Cam1vintact = false;
						Cam1vintnon = true;
						Cam2vextact = false;
						Cam2vextnon = true;
						Cam2vintact = false;
						Cam2vintnon = true;
						Cam4vextact = false;
						Cam4vextnon = true;
						Cam4vintact = false;
						Cam4vintnon = true;
						Cam5vextact = false;
						Cam5vextnon = true;
						Cam5vintact = false;
						Cam5vintnon = true;
						Cam6vextact = false;
						Cam6vextnon = true;
						Cam6vintact = false;
						Cam6vintnon = true;
						
						CentralCam.active = true;
						
						Dome1vplants.active = true;
						Domev1extcam.active = false;
						Dome2vplants.active = true;
						Domev2extcam.active = false;
						Dome4vplants.active = true;
						Domev4extcam.active = false;
						Dome5vplants.active = true;
						Domev5extcam.active = false;
						Dome6vplants.active = true;
						Domev6extcam.active = false;
						
					}
				}
				
				// This deselect handler has the same form as dome 2's and restores dome 3's plants
				// and the central view.
				if (Cam3vactive) {
					if (GUI.Button (new Rect (240, 100, 120, 50), dome3v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam3vactive = false;
						Cam3vnonactive = true;
						Cam3vextact = false;
						Cam3vextnon = true;
						Cam3vintact = false;
						Cam3vintnon = true;
						
						CentralCam.active = true;
						Dome3vplants.active = true;
						Domev3extcam.active = false;
					}
				}
				if (Cam3v) {
					
					if (Cam3vextact) {
						
						if (GUI.Button (new Rect (240, 0, 120, 50), "Exterior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam3vextact = false;
							Cam3vextnon = true;
							
							CentralCam.active = true;
							Dome3vplants.active = true;
							Domev3extcam.active = false;
						}
					}
					
					// The exterior view title names dome 3 and a size. Interior uses the same
					// text.
					if (Cam3vextnon) {
						if (GUI.Button (new Rect (240, 0, 120, 50), "Exterior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 3v, 9 metres";
							Cam3vextact = true;
							Cam3vextnon = false;
							Cam3vintact = false;
							Cam3vintnon = true;
							
							CentralCam.active = false;
							Dome3vplants.active = false;
							Domev3extcam.active = true;
							dome3vextcam.active = true;
							dome3vintcam.active = false;
						}
					}
					
					if (Cam3vintact) {
						if (GUI.Button (new Rect (240, 50, 120, 50), "Interior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam3vintact = false;
							Cam3vintnon = true;
							
							CentralCam.active = true;
							Dome3vplants.active = true;
							Domev3extcam.active = false;
						}
					}
					
					if (Cam3vintnon) {
						if (GUI.Button (new Rect (240, 50, 120, 50), "Interior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 3v, 9 metres";
							Cam3vextact = false;
							Cam3vextnon = true;
							Cam3vintact = true;
							Cam3vintnon = false;
							
							
							CentralCam.active = false;
							Dome3vplants.active = false;
							Domev3extcam.active = true;
							dome3vextcam.active = false;
							dome3vintcam.active = true;
						}
					}
				}
				
				// Dome 4 follows the same select pattern at x 360.
				if (Cam4vnonactive) {
					if (GUI.Button (new Rect (360, 100, 120, 50), dome4v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = true;
						Cam5v = false;
						Cam6v = false;
						
						Cam1vactive = false;
						Cam1vnonactive = true;
						Cam2vactive = false;
						Cam2vnonactive = true;
						Cam3vactive = false;
						Cam3vnonactive = true;
						Cam4vactive = true;
						Cam4vnonactive = false;
						Cam5vactive = false;
						Cam5vnonactive = true;
						Cam6vactive = false;
						Cam6vnonactive = true;
						
						Cam1vextact = false;
						Cam1vextnon = true;
						Cam1vintact = false;
						Cam1vintnon = true;
						Cam2vextact = false;
						Cam2vextnon = true;
						Cam2vintact = false;
						Cam2vintnon = true;
						Cam3vextact = false;
						Cam3vextnon = true;
						Cam3vintact = false;
						Cam3vintnon = true;
						Cam5vextact = false;
						Cam5vextnon = true;
						Cam5vintact = false;
						Cam5vintnon = true;
						Cam6vextact = false;
						Cam6vextnon = true;
						Cam6vintact = false;
						Cam6vintnon = true;
						
						
						CentralCam.active = true;
						
						Dome1vplants.active = true;
						Domev1extcam.active = false;
						Dome2vplants.active = true;
						Domev2extcam.active = false;
						Dome3vplants.active = true;
						Domev3extcam.active = false;
						Dome5vplants.active = true;
						Domev5extcam.active = false;
						Dome6vplants.active = true;
						Domev6extcam.active = false;
						
					}
				}
				
				if (Cam4vactive) {
					if (GUI.Button (new Rect (360, 100, 120, 50), dome4v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam4vactive = false;
						Cam4vnonactive = true;
						Cam4vextact = false;
						Cam4vextnon = true;
						Cam4vintact = false;
						Cam4vintnon = true;
						
						CentralCam.active = true;
						Dome4vplants.active = true;
						Domev4extcam.active = false;
					}
				}
				
				if (Cam4v) {
					
					if (Cam4vextact) {
						if (GUI.Button (new Rect (360, 0, 120, 50), "Exterior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam4vextact = false;
							Cam4vextnon = true;
							
							CentralCam.active = true;
							Dome4vplants.active = true;
							Domev4extcam.active = false;
						}
					}
					
					// Exterior and Interior again swap the two cameras of dome 4 while keeping the
					// Domev4extcam object on.
					if (Cam4vextnon) {
						if (GUI.Button (new Rect (360, 0, 120, 50), "Exterior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 4v, 12 metres";
							
							Cam4vextact = true;
							Cam4vextnon = false;
							Cam4vintact = false;
							Cam4vintnon = true;
							
							CentralCam.active = false;
							Dome4vplants.active = false;
							Domev4extcam.active = true;
							dome4vextcam.active = true;
							dome4vintcam.active = false;
						}
					}
					
					if (Cam4vintact) {
						if (GUI.Button (new Rect (360, 50, 120, 50), "Interior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam4vintact = false;
							Cam4vintnon = true;
							
							CentralCam.active = true;
							Dome4vplants.active = true;
							Domev4extcam.active = false;
						}
					}
					
					if (Cam4vintnon) {
						if (GUI.Button (new Rect (360, 50, 120, 50), "Interior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 4v, 12 metres";
							
							Cam4vextact = false;
							Cam4vextnon = true;
							Cam4vintact = true;
							Cam4vintnon = false;
							
							CentralCam.active = false;
							Dome4vplants.active = false;
							Domev4extcam.active = true;
							dome4vextcam.active = false;
							dome4vintcam.active = true;
						}
					}
				}
				
				// Dome 5 follows the same select pattern at x 480.
				if (Cam5vnonactive) {
					if (GUI.Button (new Rect (480, 100, 120, 50), dome5v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = true;
						Cam6v = false;
						
						Cam1vactive = false;
						Cam1vnonactive = true;
						Cam2vactive = false;
						Cam2vnonactive = true;
						Cam3vactive = false;
						Cam3vnonactive = true;
						Cam4vactive = false;
						Cam4vnonactive = true;
						Cam5vactive = true;
						Cam5vnonactive = false;
						Cam6vactive = false;
						Cam6vnonactive = true;
						
						Cam1vextact = false;
						Cam1vextnon = true;
						Cam1vintact = false;
						Cam1vintnon = true;
						Cam2vextact = false;
						Cam2vextnon = true;
						Cam2vintact = false;
						Cam2vintnon = true;
						Cam3vextact = false;
						Cam3vextnon = true;
						Cam3vintact = false;
						Cam3vintnon = true;
						Cam4vextact = false;
						Cam4vextnon = true;
						Cam4vintact = false;
						Cam4vintnon = true;
						Cam6vextact = false;
						Cam6vextnon = true;
						Cam6vintact = false;
						Cam6vintnon = true;
						
						CentralCam.active = true;
						
						Dome1vplants.active = true;
						Domev1extcam.active = false;
						Dome2vplants.active = true;
						Domev2extcam.active = false;
						Dome3vplants.active = true;
						Domev3extcam.active = false;
						Dome4vplants.active = true;
						Domev4extcam.active = false;
						Dome6vplants.active = true;
						Domev6extcam.active = false;
						
					}
				}
				
				if (Cam5vactive) {
					if (GUI.Button (new Rect (480, 100, 120, 50), dome5v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam5vactive = false;
						Cam5vnonactive = true;
						Cam5vextact = false;
						Cam5vextnon = true;
						Cam5vintact = false;
						Cam5vintnon = true;
						
						CentralCam.active = true;
						Dome5vplants.active = true;
						Domev5extcam.active = false;
					}
				}
				
				if (Cam5v) {
					
					if (Cam5vextact) {
						if (GUI.Button (new Rect (480, 0, 120, 50), "Exterior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam5vextact = false;
							Cam5vextnon = true;
							
							CentralCam.active = true;
							Dome5vplants.active = true;
							Domev5extcam.active = false;
						}
					}
					
					// Choosing Exterior clears the Interior flag, and the Interior handler below
					// does the reverse.
					if (Cam5vextnon) {
						if (GUI.Button (new Rect (480, 0, 120, 50), "Exterior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 5v, 15 metres";
							
							Cam5vextact = true;
							Cam5vextnon = false;
							Cam5vintact = false;
							Cam5vintnon = true;
							
							
							CentralCam.active = false;
							Dome5vplants.active = false;
							Domev5extcam.active = true;
							dome5vextcam.active = true;
							dome5vintcam.active = false;
						}
					}
					
					if (Cam5vintact) {
						if (GUI.Button (new Rect (480, 50, 120, 50), "Interior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam5vintact = false;
							Cam5vintnon = true;
							
							CentralCam.active = true;
							Dome5vplants.active = true;
							Domev5extcam.active = false;
						}
					}
					
					if (Cam5vintnon) {
						if (GUI.Button (new Rect (480, 50, 120, 50), "Interior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 5v, 15 metres";
							Cam5vextact = false;
							Cam5vextnon = true;
							Cam5vintact = true;
							Cam5vintnon = false;
							
							
							CentralCam.active = false;
							Dome5vplants.active = false;
							Domev5extcam.active = true;
							dome5vextcam.active = false;
							dome5vintcam.active = true;
						}
					}
				}
				
				// Dome 6 is last in the row and ends at x 720 of the group, which is 860 on
				// screen, so a screen narrower than 860 pixels cuts it off.
				if (Cam6vnonactive) {
					if (GUI.Button (new Rect (600, 100, 120, 50), dome6v, UIbutton)) {
						domecameramodestring = "Dome Camera Mode";
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = true;
						
						Cam1vactive = false;
						Cam1vnonactive = true;
						Cam2vactive = false;
						Cam2vnonactive = true;
						Cam3vactive = false;
						Cam3vnonactive = true;
						Cam4vactive = false;
						Cam4vnonactive = true;
						Cam5vactive = false;
						Cam5vnonactive = true;
						Cam6vactive = true;
						Cam6vnonactive = false;
						
						Cam1vextact = false;
						Cam1vextnon = true;
						Cam1vintact = false;
						Cam1vintnon = true;
						Cam2vextact = false;
						Cam2vextnon = true;
						Cam2vintact = false;
						Cam2vintnon = true;
						Cam3vextact = false;
						Cam3vextnon = true;
						Cam3vintact = false;
						Cam3vintnon = true;
						Cam4vextact = false;
						Cam4vextnon = true;
						Cam4vintact = false;
						Cam4vintnon = true;
						Cam5vextact = false;
						Cam5vextnon = true;
						Cam5vintact = false;
						Cam5vintnon = true;
						
						
						CentralCam.active = true;
						
						Dome1vplants.active = true;
						Domev1extcam.active = false;
						Dome2vplants.active = true;
						Domev2extcam.active = false;
						Dome3vplants.active = true;
						Domev3extcam.active = false;
						Dome4vplants.active = true;
						Domev4extcam.active = false;
						Dome5vplants.active = true;
						Domev5extcam.active = false;
						
					}
				}
				
				// This handler makes the same state changes as the other domes' deselect handlers,
				// with the title reset done last.
				if (Cam6vactive) {
					if (GUI.Button (new Rect (600, 100, 120, 50), dome6v, UIbutton)) {
						
						Cam1v = false;
						Cam2v = false;
						Cam3v = false;
						Cam4v = false;
						Cam5v = false;
						Cam6v = false;
						
						Cam6vactive = false;
						Cam6vnonactive = true;
						Cam6vextact = false;
						Cam6vextnon = true;
						Cam6vintact = false;
						Cam6vintnon = true;
						
						CentralCam.active = true;
						Dome6vplants.active = true;
						Domev6extcam.active = false;
						domecameramodestring = "Dome Camera Mode";
					}
				}
				
				
				if (Cam6v) {
					
					if (Cam6vextact) {
						if (GUI.Button (new Rect (600, 0, 120, 50), "Exterior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam6vextact = false;
							Cam6vextnon = true;
							
							CentralCam.active = true;
							Dome6vplants.active = true;
							Domev6extcam.active = false;
						}
					}
					
					// The exterior and interior views of dome 6 follow the same flag swaps as the
					// other domes.
					if (Cam6vextnon) {
						if (GUI.Button (new Rect (600, 0, 120, 50), "Exterior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 6v, 18 metres";
							
							Cam6vextact = true;
							Cam6vextnon = false;
							Cam6vintact = false;
							Cam6vintnon = true;
							
							CentralCam.active = false;
							Dome6vplants.active = false;
							Domev6extcam.active = true;
							dome6vextcam.active = true;
							dome6vintcam.active = false;
						}
					}
					
					if (Cam6vintact) {
						if (GUI.Button (new Rect (600, 50, 120, 50), "Interior", UIbutton)) {
							domecameramodestring = "Dome Camera Mode";
							Cam6vintact = false;
							Cam6vintnon = true;
							
							CentralCam.active = true;
							Dome6vplants.active = true;
							Domev6extcam.active = false;
						}
					}
					
					// Interior clears the Exterior flag and swaps dome 6's two cameras.
					if (Cam6vintnon) {
						if (GUI.Button (new Rect (600, 50, 120, 50), "Interior", UIbuttonnonactive)) {
							domecameramodestring = "Dome Camera Mode: Dome 6v, 18 metres";
							Cam6vextact = false;
							Cam6vextnon = true;
							Cam6vintact = true;
							Cam6vintnon = false;
							
							
							CentralCam.active = false;
							Dome6vplants.active = false;
							Domev6extcam.active = true;
							dome6vextcam.active = false;
							dome6vintcam.active = true;
						}
					}
				}


			// This closes the dome buttons' group. It must stay inside the UIcamselectvar block,
			// or Begin/End calls would be unbalanced in passes where the panel is hidden.
			GUI.EndGroup();
        
			}
		}
	}



}
