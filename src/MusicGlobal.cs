/*
 * Static audio flags shared across scenes; musicon and soundfxon start at 1 and gate the music and
 * effect scripts.
 */
using System;
using UnityEngine;

public class MusicGlobal : MonoBehaviour
{
	[NonSerialized] public static int MemoryMusicPlaying;
	[NonSerialized] public static int IamAlive;
	[NonSerialized] public static int musicon =1;
	[NonSerialized] public static int soundfxon =1;
}
