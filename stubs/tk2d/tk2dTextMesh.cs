// Stand-in for 2D Toolkit's text mesh, outside code that can't be had here: no font or mesh, only
// the text that the last Commit put on screen.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text;

	/// <summary>
	/// What is on screen: the text as it stood at the last Commit.
	/// </summary>
	public string shown { get; private set; }

	public void Commit()
	{
		shown = text;
	}
}
