using UnityEngine;

/// <summary>
/// Applies the saved steering choice under the "Controls" key each time this object is enabled,
/// switching the touch controls and brake side to match.
/// </summary>
public class GetControls : MonoBehaviour {

	public bool useTilt;
	public bool useButton;
	public bool useWheel;
	public GameObject[] LRButtons;
	public GameObject BrakeOnRight, BrakeOnLeft, AccelButton, SteeringWheel;
	// Use this for initialization
	void OnEnable () {
		if (PlayerPrefs.HasKey("Controls")) {
			if (PlayerPrefs.GetString("Controls") == "Tilt") {
				useTilt = true;
				useButton = false;
				useWheel = false;
				for (int i = 0; i<LRButtons.Length; i++) {
					LRButtons [i].SetActive (false);
				}
				BrakeOnLeft.SetActive (true);
				BrakeOnRight.SetActive (false);
				AccelButton.SetActive (true);
				SteeringWheel.SetActive (false);
			} else if (PlayerPrefs.GetString("Controls") == "Buttons") {
				useTilt = false;
				useButton = true;
				useWheel = false;
				for (int i = 0; i<LRButtons.Length; i++) {
					LRButtons [i].SetActive (true);
				}
				BrakeOnLeft.SetActive (false);
				BrakeOnRight.SetActive (true);
				AccelButton.SetActive (true);
				SteeringWheel.SetActive (false);
			}
			else if (PlayerPrefs.GetString("Controls") == "Wheel") {
				useTilt = false;
				useButton = false;
				useWheel = true;
				for (int i = 0; i < LRButtons.Length; i++) {
					LRButtons [i].SetActive (false);
				}
				BrakeOnLeft.SetActive (false);
				BrakeOnRight.SetActive (true);
				AccelButton.SetActive (true);
				SteeringWheel.SetActive (true);
			}
		} else {
			PlayerPrefs.SetString ("Controls", "Tilt");
			useTilt = true;
			useButton = false;
			useWheel = false;
			for (int i = 0; i<LRButtons.Length; i++) {
				LRButtons [i].SetActive (false);
			}
			BrakeOnLeft.SetActive (true);
			BrakeOnRight.SetActive (false);
			AccelButton.SetActive (true);
			SteeringWheel.SetActive (false);
		}
	}
	

}
