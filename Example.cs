using System;
using System.Linq;
using UnityEngine;

public static class Example {

	public static void Main(string[] args) {
		if (args.Length > 0) {
			PlayerPrefs.SetString("Controls", args[0]);
		}
		// Order matters: the first two become LRButtons, the rest one field each.
		GameObject[] parts = Array.ConvertAll(new[] { "LeftButton", "RightButton", "BrakeOnLeft", "BrakeOnRight", "AccelButton", "SteeringWheel" }, name => new GameObject(name));
		GetControls controls = new GameObject("Controls").AddComponent<GetControls>();
		controls.LRButtons = parts[..2];
		controls.BrakeOnLeft = parts[2];
		controls.BrakeOnRight = parts[3];
		controls.AccelButton = parts[4];
		controls.SteeringWheel = parts[5];
		// OnEnable is sent by hand, after the fields are set, since AddComponent here calls no
		// callbacks.
		controls.gameObject.SendMessage("OnEnable");
		Console.WriteLine(PlayerPrefs.GetString("Controls") + ": " + string.Join(" ", parts.Where(part => part.activeSelf).Select(part => part.name)));

		CreditManager creditManager = new GameObject("CreditManager").AddComponent<CreditManager>();
		GameObject video = new("VideoButton"), exit = new("ExitButton");
		video.AddComponent<OnClickAd>();
		exit.AddComponent<OnClickAd>().isExit = true;
		video.SendMessage("Start");
		exit.SendMessage("Start");
		// One credits line per press, so tests can index output by press.
		foreach (GameObject button in new[] { video, video, video, exit, exit }) {
			button.SendMessage("OnClick");
			Console.WriteLine("Credits " + creditManager.credits);
		}

		OpenURLOnClick link = new GameObject("Link").AddComponent<OpenURLOnClick>();
		link.lbl = args.Length > 1 ? args[1] : null;
		link.gameObject.SendMessage("OnClick");
	}
}
