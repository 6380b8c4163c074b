/*
 * Saves a checkbox state in PlayerPrefs, restoring it on enable and writing it on disable. With
 * its own UICheckbox it stores "true" or "false"; otherwise it stores the name of the checked
 * child and saves again on each child click.
 */
using System.Reflection;
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Saved Option")]
[Obfuscation(Exclude = true)]
public class UISavedOption : MonoBehaviour
{
	public string keyName;

	private string key
	{
		get
		{
			// With keyName empty, objects sharing a name share one saved value.
			return string.IsNullOrEmpty(keyName) ? ("NGUI State: " + base.name) : keyName;
		}
	}

	private void OnEnable()
	{
		string text = PlayerPrefs.GetString(key);
		// A missing or empty value leaves checkboxes unchanged and hooks no click handlers.
		if (!string.IsNullOrEmpty(text))
		{
			UICheckbox component = GetComponent<UICheckbox>();
			if (component != null)
			{
				component.isChecked = (text == "true");
			}
			else
			{
				UICheckbox[] checkboxes = GetComponentsInChildren<UICheckbox>();
				int i = 0;
				for (int length = checkboxes.Length; i < length; i++)
				{
					UICheckbox checkbox = checkboxes[i];
					// Removing before adding keeps Save registered once across repeated enables.
					UIEventListener.Get(checkbox.gameObject).onClick -= Save;
					checkbox.isChecked = (checkbox.name == text);
					if (Utils.debug)
					{
						Debug.Log(text);
					}
					UIEventListener.Get(checkbox.gameObject).onClick += Save;
				}
			}
		}
	}

	private void OnDisable()
	{
		Save(null);
	}

	private void Save(GameObject go)
	{
		UICheckbox component = GetComponent<UICheckbox>();
		if (component != null)
		{
			PlayerPrefs.SetString(key, component.isChecked ? "true" : "false");
		}
		else
		{
			UICheckbox[] checkboxes = GetComponentsInChildren<UICheckbox>();
			int i = 0;
			for (int length = checkboxes.Length; i < length; i++)
			{
				UICheckbox checkbox = checkboxes[i];
				if (checkbox.isChecked)
				{
					// Only the first checked child is stored; if none is checked, the old value
					// stays.
					PlayerPrefs.SetString(key, checkbox.name);
					break;
				}
			}
		}
	}
}
