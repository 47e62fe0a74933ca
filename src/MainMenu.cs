/*
 * Drives a main menu screen: on wake it fades a black overlay out and asks for a banner ad, and on
 * start it hides settings, rewrites stored preferences and switches ads. Each frame, Escape slides
 * the exit dialog into view, and a left click raycasts from the main camera so buttonFunctions can
 * match the hit collider against the button objects. The public methods repeat the play and store
 * actions for UI event hookups, and SendFeedbackMail goes through an Android Java class.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

		public AudioClip adio;
		public GameObject loading;
		public GameObject playButton;
		public GameObject moreappsButton;
		public GameObject feedbackButton;
		public GameObject exitDialog;
		public GameObject exitDialogYesButton;
		public GameObject exitDialogNoButton;
		public GameObject BlackBg;
		private RaycastHit hit;
		private Ray myRay;
		public GameObject settings;

		void Awake(){
				// The fade ends at alpha 0 over 2 seconds after a 1 second delay, so the overlay
				// is fully clear 3 seconds after Awake.
				LeanTween.alpha (BlackBg.GetComponent<RectTransform> (), 0f, 2f).setDelay (1f);
			AdmobScript.BannerTC ();
		}

		// Use this for initialization
		void Start () {
				settings.SetActive (false);
				// These keys are written every time this scene starts, so they reset to 0 and 1 on
				// each visit to the menu.
				PlayerPrefs.SetInt ("check", 0);
				PlayerPrefs.SetInt ("Vehicle", 1);
				if (PlayerPrefs.GetInt ("start") != 1) {
					PlayerPrefs.SetInt ("start", 1);
				}
				AdsControllerScript.instance.SwitcMainmenuAds ();

		}

		// Update is called once per frame
		void Update () {
				if (Input.GetKey (KeyCode.Escape)) {	
						// A y of 0 brings the dialog on screen; the No button sends it back to y
						// -20.
						iTween.MoveTo (exitDialog, iTween.Hash ("y", 0f, "time", 1f));
				}
				if (Input.GetMouseButtonDown (0)) {
						myRay = Camera.main.ScreenPointToRay (Input.mousePosition);
						// Only objects with colliders can be clicked, and the nearest collider
						// along the ray is the one matched.
						if (Physics.Raycast (myRay, out hit)) {
								buttonFunctions (hit);
						}
				}
		}

		void buttonFunctions(RaycastHit mhit)
		{
				if (mhit.collider.gameObject==playButton.gameObject) {	
						loading.SetActive(true);
						// Alpha 0 hides the play sprite while the loading object shows.
						playButton.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
						GetComponent<AudioSource>().PlayOneShot(adio);
						Application.LoadLevel ("Level Selection");
				}
				if (mhit.collider.gameObject==moreappsButton.gameObject) {
						GetComponent<AudioSource>().PlayOneShot(adio);
						Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				}
				if (mhit.collider.gameObject==feedbackButton.gameObject) {
						GetComponent<AudioSource>().PlayOneShot(adio);
						SendFeedbackMail();
				}
				if (mhit.collider.gameObject==exitDialogYesButton.gameObject) {				
						GetComponent<AudioSource>().PlayOneShot(adio);
						if (Application.platform == RuntimePlatform.WindowsEditor) {
								Application.Quit ();
						} else {
								Application.Quit ();
						}
				}
				if (mhit.collider.gameObject==exitDialogNoButton.gameObject) {
					
						GetComponent<AudioSource>().PlayOneShot(adio);
						iTween.MoveTo(exitDialog,iTween.Hash( "y", -20f, "easeType", iTween.EaseType.easeInBack, "loopType", iTween.LoopType.none, "time", 1f));
				}

		}

		public void SendFeedbackMail(){
				// AndroidJavaClass needs an Android player to reach the Java side.
				AndroidJavaClass EmailCompose = new AndroidJavaClass ("com.oas.emailcompose.EmailActivity");
				AndroidJavaObject EmailInstance = EmailCompose.CallStatic<AndroidJavaObject>("instance");
				EmailInstance.Call ("sendEmail","Garbage Truck Simulator","com.example.garbagetrucksimulator"," 1, 1.0 ","admin@mail.example");
		}


		/// <summary>
		/// This does the same as the raycast play path but leaves the play sprite's colour
		/// unchanged.
		/// </summary>
		public void PlayButton(){
				loading.SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(adio);
				Application.LoadLevel ("Level Selection");
		}

		public void MoreAppsButton(){
				GetComponent<AudioSource>().PlayOneShot(adio);
				Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
		}

		public void RateUsButton(){
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.subway.train.extreme.driveter");
		}


		

}
