using UnityEngine;

public class CreditManager : MonoBehaviour {

	public int credits;

	/// <summary>
	/// Private, not an engine callback: runs only when sent as a message.
	/// </summary>
	void UpdateCredits () {
		credits = PlayerPrefs.GetInt("Money");
	}
}
