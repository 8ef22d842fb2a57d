/*
 * On click, opens lbl as a URL when it is not null.
 */
using UnityEngine;

public class OpenURLOnClick : MonoBehaviour
{
	public string lbl;

	void OnClick()
	{
			if (lbl != null)
			{
				// Open the URL
				Application.OpenURL(lbl);
			}
	}
}
