using UnityEngine;
using UnityEngine.SocialPlatforms;
using System.Collections.Generic;
public class Botones_Edy : MonoBehaviour {
	
	public CarControl m_Car;
	public CameraControl MainCamera;

	private static readonly Dictionary<string, string> REVMOB_APP_IDS = new Dictionary<string, string> {
		{ "Android", "YOUR_REVMOB_ANDROID_APP_ID" },
		{ "IOS",     "YOUR_REVMOB_IOS_APP_ID" }
	};

	private void Awake () {
	}

	private void Start () {
	}
	
	private void OnButtonPlay() {
		#if !UNITY_WP8
		Application.LoadLevel("MainMenu");
		#endif
	}

	private void OnCocheVolcao() {

		Debug.Log("Colocar coche");

		m_Car.rigidbody.velocity = Vector3.zero;
		m_Car.rigidbody.angularVelocity = Vector3.zero;
		m_Car.transform.localEulerAngles = new Vector3(0, m_Car.transform.localEulerAngles.y, 0);

		// move it up a little so as to not hit the ground
		m_Car.transform.position += new Vector3(0, 1.6f, 0);
	}

	private void OnCameraChange() {
		MainCamera.Next();
	}

	
	private void OnHandbrake() {
		SendMessage("OnClick");
	}
	
	private void OnButtonAd() {
		Debug.Log("Ad Button");
	}
	
	private void OnButtonRate() {
		Debug.Log("Rate Button");
		Application.OpenURL("");
	}
}
