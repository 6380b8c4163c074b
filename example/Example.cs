/*
 * Builds a scene with a Sound checkbox and Low and High checkboxes under Quality, enables it,
 * toggles the named ones and disables it; Main prints what a second, click-free scene starts with.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Example
{
	// Switches a new scene on, clicks the named checkboxes and switches it off; returns them.
	public static UICheckbox[] Play(params string[] clicks)
	{
		GameObject sound = new GameObject("Sound");
		GameObject quality = new GameObject("Quality");
		sound.AddComponent<UICheckbox>();
		sound.AddComponent<UISavedOption>();
		quality.AddComponent<UISavedOption>();
		new GameObject("Low", quality).AddComponent<UICheckbox>();
		new GameObject("High", quality).AddComponent<UICheckbox>();
		GameObject[] scene = { sound, quality };
		foreach (GameObject go in scene)
		{
			go.SetActive(true);
		}
		// Order is Sound, Low, High: each object's own components come before its children's.
		UICheckbox[] checkboxes = scene.SelectMany(go => go.InChildren<UICheckbox>()).ToArray();
		foreach (UICheckbox checkbox in checkboxes.Where(c => clicks.Contains(c.name)))
		{
			checkbox.isChecked = !checkbox.isChecked;
			// Get adds a listener if absent; onClick fires only when something has set it.
			UIEventListener.Get(checkbox.gameObject).onClick?.Invoke(checkbox.gameObject);
		}
		foreach (GameObject go in scene)
		{
			go.SetActive(false);
		}
		return checkboxes;
	}

	public static void Main(string[] args)
	{
		Play(args);
		foreach (UICheckbox checkbox in Play())
		{
			Console.WriteLine(checkbox.name + ": " + checkbox.isChecked);
		}
	}
}
