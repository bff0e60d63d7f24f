// Stand-in for 2D Toolkit's sprite animator, outside code that can't be had here: the art is
// missing, so it holds clip names only (none unless the host gives them) and the clip shown.
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	public List<string> clipNames = new List<string>();

	/// <summary>
	/// The clip that the last Play put on screen.
	/// </summary>
	public string shown { get; private set; }

	public int GetClipIdByName(string name)
	{
		return clipNames.IndexOf(name);
	}

	public void Play(string name)
	{
		shown = name;
	}
}
